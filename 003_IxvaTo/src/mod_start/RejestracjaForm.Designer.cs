using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace IxvaTo.mod_start
{
    public partial class RejestracjaForm : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RejestracjaForm));
            this.firstNameLabel = new System.Windows.Forms.Label();
            this.firstNameLabel2 = new System.Windows.Forms.Label();
            this.cityLabel = new System.Windows.Forms.Label();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.addressHeaderLabel = new System.Windows.Forms.Label();
            this.contactHeaderLabel = new System.Windows.Forms.Label();
            this.companyBox = new System.Windows.Forms.TextBox();
            this.firstName = new System.Windows.Forms.TextBox();
            this.cityBox = new System.Windows.Forms.TextBox();
            this.cityBox2 = new System.Windows.Forms.TextBox();
            this.contactPhone = new System.Windows.Forms.TextBox();
            this.emailBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.submitButton = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.houseNumberLabel = new System.Windows.Forms.Label();
            this.houseNumberBox = new System.Windows.Forms.TextBox();
            this.companyLabel = new System.Windows.Forms.Label();
            this.streetBox = new System.Windows.Forms.TextBox();
            this.zipLabel = new System.Windows.Forms.Label();
            this.cityLabel2 = new System.Windows.Forms.Label();
            this.houseNumberLabel2 = new System.Windows.Forms.Label();
            this.streetLabel = new System.Windows.Forms.Label();
            this.firstNameCaptionLabel = new System.Windows.Forms.Label();
            this.clearButton = new System.Windows.Forms.Button();
            this.faxLabel = new System.Windows.Forms.Label();
            this.companyName = new System.Windows.Forms.TextBox();
            this.keyBox = new System.Windows.Forms.TextBox();
            this.roomTypeLabel = new System.Windows.Forms.Label();
            this.codeBox = new System.Windows.Forms.TextBox();
            this.orderTypeCombo = new System.Windows.Forms.ComboBox();
            this.orderTypeLabel = new System.Windows.Forms.Label();
            this.helpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.infoLabel = new System.Windows.Forms.Label();
            this.countryLabel2 = new System.Windows.Forms.Label();
            this.countryCombo = new System.Windows.Forms.ComboBox();
            this.termsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.acceptTermsCheck = new System.Windows.Forms.CheckBox();
            this.busyPanel = new System.Windows.Forms.Panel();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.successTextLabel = new System.Windows.Forms.Label();
            this.logoBox = new System.Windows.Forms.PictureBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.saveButtonTextLabel = new System.Windows.Forms.Label();
            this.okButtonTextLabel = new System.Windows.Forms.Label();
            this.registerButtonTextLabel = new System.Windows.Forms.Label();
            this.keyTextLabel = new System.Windows.Forms.Label();
            this.detailsPanel = new System.Windows.Forms.Panel();
            this.loginGroup = new System.Windows.Forms.GroupBox();
            this.countryCombo2 = new System.Windows.Forms.ComboBox();
            this.countryLabel = new System.Windows.Forms.Label();
            this.dateHintLabel = new System.Windows.Forms.Label();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.repeatPasswordLabel = new System.Windows.Forms.Label();
            this.passwordBox = new System.Windows.Forms.TextBox();
            this.addressNoteBox = new System.Windows.Forms.TextBox();
            this.addressGroup = new System.Windows.Forms.GroupBox();
            this.companyBox2 = new System.Windows.Forms.TextBox();
            this.companyTaxIdBox = new System.Windows.Forms.TextBox();
            this.address1Box = new System.Windows.Forms.TextBox();
            this.address2Box = new System.Windows.Forms.TextBox();
            this.spareLabel = new System.Windows.Forms.Label();
            this.address1Label = new System.Windows.Forms.Label();
            this.spareHintLabel = new System.Windows.Forms.Label();
            this.address2Label = new System.Windows.Forms.Label();
            this.postCodeLabel = new System.Windows.Forms.Label();
            this.townLabel = new System.Windows.Forms.Label();
            this.defaultLastName = new System.Windows.Forms.TextBox();
            this.defaultFirstName = new System.Windows.Forms.TextBox();
            this.regionLabel = new System.Windows.Forms.Label();
            this.countryNameLabel = new System.Windows.Forms.Label();
            this.noteLabel = new System.Windows.Forms.Label();
            this.pageSubtitleLabel = new System.Windows.Forms.Label();
            this.termsHeadingLabel = new System.Windows.Forms.Label();
            this.pageTitleLabel = new System.Windows.Forms.Label();
            this.termsTextLabel = new System.Windows.Forms.Label();
            this.summaryGroup = new System.Windows.Forms.GroupBox();
            this.nightsLabel = new System.Windows.Forms.Label();
            this.failureLabel = new System.Windows.Forms.Label();
            this.guestsLabel = new System.Windows.Forms.Label();
            this.guestsHintLabel = new System.Windows.Forms.Label();
            this.roomLabel = new System.Windows.Forms.Label();
            this.countryErrorLabel = new System.Windows.Forms.Label();
            this.priceLabel = new System.Windows.Forms.Label();
            this.priceHintLabel = new System.Windows.Forms.Label();
            this.abortLabel = new System.Windows.Forms.Label();
            this.confirmQuestionLabel = new System.Windows.Forms.Label();
            this.totalLabel = new System.Windows.Forms.Label();
            this.successCaptionLabel = new System.Windows.Forms.Label();
            this.confirmLabel = new System.Windows.Forms.Label();
            this.errorPrefixLabel = new System.Windows.Forms.Label();
            this.captionTitleLabel = new System.Windows.Forms.Label();
            this.failureCaptionLabel = new System.Windows.Forms.Label();
            this.option0Label = new System.Windows.Forms.Label();
            this.option16Label = new System.Windows.Forms.Label();
            this.option60Label = new System.Windows.Forms.Label();
            this.option127Label = new System.Windows.Forms.Label();
            this.option10Label = new System.Windows.Forms.Label();
            this.option28Label = new System.Windows.Forms.Label();
            this.option100Label = new System.Windows.Forms.Label();
            this.pollTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.busyPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoBox)).BeginInit();
            this.detailsPanel.SuspendLayout();
            this.loginGroup.SuspendLayout();
            this.addressGroup.SuspendLayout();
            this.summaryGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // firstNameLabel
            // 
            this.firstNameLabel.AccessibleDescription = null;
            this.firstNameLabel.AccessibleName = null;
            resources.ApplyResources(this.firstNameLabel, XorResourceDecoder.DecryptResourceText(2032119268, 1462446257, 1850775124));
            this.errorProvider.SetError(this.firstNameLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(643429791, 1462446231, 1850775136)));
            this.firstNameLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.firstNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1368922413, 1462446309, 1850775152)))));
            this.errorProvider.SetIconPadding(this.firstNameLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(42833658, 1462446391, 1850775148)))));
            this.firstNameLabel.Name = XorResourceDecoder.DecryptResourceText(1112109713, 1462446377, 1850775124);
            // 
            // firstNameLabel2
            // 
            this.firstNameLabel2.AccessibleDescription = null;
            this.firstNameLabel2.AccessibleName = null;
            resources.ApplyResources(this.firstNameLabel2, XorResourceDecoder.DecryptResourceText(2064954328, 1462446365, 1850775126));
            this.errorProvider.SetError(this.firstNameLabel2, resources.GetString(XorResourceDecoder.DecryptResourceText(969874660, 1462446461, 1850775138)));
            this.firstNameLabel2.Font = null;
            this.errorProvider.SetIconAlignment(this.firstNameLabel2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1847416987, 1462446413, 1850775154)))));
            this.errorProvider.SetIconPadding(this.firstNameLabel2, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(974131854, 1462446489, 1850775150)))));
            this.firstNameLabel2.Name = XorResourceDecoder.DecryptResourceText(2146838996, 1462446477, 1850775126);
            // 
            // cityLabel
            // 
            this.cityLabel.AccessibleDescription = null;
            this.cityLabel.AccessibleName = null;
            resources.ApplyResources(this.cityLabel, XorResourceDecoder.DecryptResourceText(1030595627, 1462446561, 1850775126));
            this.errorProvider.SetError(this.cityLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1795049860, 1462446529, 1850775138)));
            this.cityLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.cityLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1588310603, 1462445585, 1850775154)))));
            this.errorProvider.SetIconPadding(this.cityLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(142496723, 1462445693, 1850775150)))));
            this.cityLabel.Name = XorResourceDecoder.DecryptResourceText(1501608605, 1462445649, 1850775126);
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AccessibleDescription = null;
            this.descriptionLabel.AccessibleName = null;
            resources.ApplyResources(this.descriptionLabel, XorResourceDecoder.DecryptResourceText(1320233697, 1462445633, 1850775122));
            this.errorProvider.SetError(this.descriptionLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1454084456, 1462445757, 1850775134)));
            this.descriptionLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.descriptionLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1086841443, 1462445705, 1850775150)))));
            this.errorProvider.SetIconPadding(this.descriptionLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(850007939, 1462445777, 1850775146)))));
            this.descriptionLabel.Name = XorResourceDecoder.DecryptResourceText(314067238, 1462445761, 1850775122);
            // 
            // addressHeaderLabel
            // 
            this.addressHeaderLabel.AccessibleDescription = null;
            this.addressHeaderLabel.AccessibleName = null;
            resources.ApplyResources(this.addressHeaderLabel, XorResourceDecoder.DecryptResourceText(1119246047, 1462445881, 1850775130));
            this.errorProvider.SetError(this.addressHeaderLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(2139905666, 1462445853, 1850775142)));
            this.addressHeaderLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.addressHeaderLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1007972271, 1462445905, 1850775158)))));
            this.errorProvider.SetIconPadding(this.addressHeaderLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(854955476, 1462445985, 1850775154)))));
            this.addressHeaderLabel.Name = XorResourceDecoder.DecryptResourceText(858322962, 1462445977, 1850775130);
            // 
            // contactHeaderLabel
            // 
            this.contactHeaderLabel.AccessibleDescription = null;
            this.contactHeaderLabel.AccessibleName = null;
            resources.ApplyResources(this.contactHeaderLabel, XorResourceDecoder.DecryptResourceText(1516239786, 1462445965, 1850775126));
            this.errorProvider.SetError(this.contactHeaderLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1961873156, 1462446061, 1850775138)));
            this.contactHeaderLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.contactHeaderLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(897042512, 1462445117, 1850775154)))));
            this.errorProvider.SetIconPadding(this.contactHeaderLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(2012146843, 1462445065, 1850775150)))));
            this.contactHeaderLabel.Name = XorResourceDecoder.DecryptResourceText(1616676495, 1462445181, 1850775126);
            // 
            // companyBox
            // 
            this.companyBox.AccessibleDescription = null;
            this.companyBox.AccessibleName = null;
            resources.ApplyResources(this.companyBox, XorResourceDecoder.DecryptResourceText(649345367, 1462445151, 1850775132));
            this.companyBox.BackgroundImage = null;
            this.errorProvider.SetError(this.companyBox, resources.GetString(XorResourceDecoder.DecryptResourceText(121811176, 1462445221, 1850775144)));
            this.companyBox.Font = null;
            this.errorProvider.SetIconAlignment(this.companyBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1743861037, 1462445283, 1850775160)))));
            this.errorProvider.SetIconPadding(this.companyBox, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(368000622, 1462445365, 1850775156)))));
            this.companyBox.Name = XorResourceDecoder.DecryptResourceText(1087151444, 1462445335, 1850775132);
            // 
            // firstName
            // 
            this.firstName.AccessibleDescription = null;
            this.firstName.AccessibleName = null;
            resources.ApplyResources(this.firstName, XorResourceDecoder.DecryptResourceText(872782985, 1462445327, 1850775130));
            this.firstName.BackgroundImage = null;
            this.errorProvider.SetError(this.firstName, resources.GetString(XorResourceDecoder.DecryptResourceText(235612949, 1462445395, 1850775142)));
            this.firstName.Font = null;
            this.errorProvider.SetIconAlignment(this.firstName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(402579174, 1462445479, 1850775158)))));
            this.errorProvider.SetIconPadding(this.firstName, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1983519192, 1462445559, 1850775154)))));
            this.firstName.Name = XorResourceDecoder.DecryptResourceText(339508941, 1462445551, 1850775130);
            this.firstName.TextChanged += new System.EventHandler(this.ResetDuplicateWarning);
            this.firstName.Leave += new System.EventHandler(this.SaveFirstName);
            // 
            // cityBox
            // 
            this.cityBox.AccessibleDescription = null;
            this.cityBox.AccessibleName = null;
            resources.ApplyResources(this.cityBox, XorResourceDecoder.DecryptResourceText(731573874, 1462445511, 1850775130));
            this.cityBox.BackgroundImage = null;
            this.errorProvider.SetError(this.cityBox, resources.GetString(XorResourceDecoder.DecryptResourceText(1465843185, 1462444587, 1850775142)));
            this.cityBox.Font = null;
            this.errorProvider.SetIconAlignment(this.cityBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(633484261, 1462444671, 1850775158)))));
            this.errorProvider.SetIconPadding(this.cityBox, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1412189757, 1462444623, 1850775154)))));
            this.cityBox.Name = XorResourceDecoder.DecryptResourceText(943145436, 1462444711, 1850775130);
            this.cityBox.TextChanged += new System.EventHandler(this.ResetDuplicateWarning);
            this.cityBox.Leave += new System.EventHandler(this.SaveLastName);
            // 
            // cityBox2
            // 
            this.cityBox2.AccessibleDescription = null;
            this.cityBox2.AccessibleName = null;
            resources.ApplyResources(this.cityBox2, XorResourceDecoder.DecryptResourceText(268919378, 1462444699, 1850775126));
            this.cityBox2.BackgroundImage = null;
            this.errorProvider.SetError(this.cityBox2, resources.GetString(XorResourceDecoder.DecryptResourceText(1073166927, 1462444795, 1850775138)));
            this.cityBox2.Font = null;
            this.errorProvider.SetIconAlignment(this.cityBox2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(126302311, 1462444747, 1850775154)))));
            this.errorProvider.SetIconPadding(this.cityBox2, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(2094171103, 1462444823, 1850775150)))));
            this.cityBox2.Name = XorResourceDecoder.DecryptResourceText(968901956, 1462444811, 1850775126);
            this.cityBox2.TextChanged += new System.EventHandler(this.ResetDuplicateWarning);
            // 
            // contactPhone
            // 
            this.contactPhone.AccessibleDescription = null;
            this.contactPhone.AccessibleName = null;
            resources.ApplyResources(this.contactPhone, XorResourceDecoder.DecryptResourceText(552030392, 1462444913, 1850775112));
            this.contactPhone.BackgroundImage = null;
            this.errorProvider.SetError(this.contactPhone, resources.GetString(XorResourceDecoder.DecryptResourceText(1090625058, 1462444907, 1850775124)));
            this.contactPhone.Font = null;
            this.errorProvider.SetIconAlignment(this.contactPhone, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(903506337, 1462444877, 1850775140)))));
            this.errorProvider.SetIconPadding(this.contactPhone, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(965157947, 1462444947, 1850775136)))));
            this.contactPhone.Name = XorResourceDecoder.DecryptResourceText(1298340668, 1462444953, 1850775112);
            this.contactPhone.Leave += new System.EventHandler(this.SavePhone);
            // 
            // emailBox
            // 
            this.emailBox.AccessibleDescription = null;
            this.emailBox.AccessibleName = null;
            resources.ApplyResources(this.emailBox, XorResourceDecoder.DecryptResourceText(1761114359, 1462444939, 1850775116));
            this.emailBox.BackgroundImage = null;
            this.errorProvider.SetError(this.emailBox, resources.GetString(XorResourceDecoder.DecryptResourceText(225657058, 1462445025, 1850775128)));
            this.emailBox.Font = null;
            this.errorProvider.SetIconAlignment(this.emailBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(246903549, 1462445007, 1850775144)))));
            this.errorProvider.SetIconPadding(this.emailBox, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1268295462, 1462444049, 1850775140)))));
            this.emailBox.Name = XorResourceDecoder.DecryptResourceText(1805081140, 1462444035, 1850775116);
            this.emailBox.Leave += new System.EventHandler(this.SaveEmail);
            // 
            // okButton
            // 
            this.okButton.AccessibleDescription = null;
            this.okButton.AccessibleName = null;
            resources.ApplyResources(this.okButton, XorResourceDecoder.DecryptResourceText(1042604128, 1462444145, 1850775120));
            this.okButton.BackgroundImage = null;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.errorProvider.SetError(this.okButton, resources.GetString(XorResourceDecoder.DecryptResourceText(846609564, 1462444115, 1850775132)));
            this.okButton.Font = null;
            this.errorProvider.SetIconAlignment(this.okButton, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(340264151, 1462444221, 1850775148)))));
            this.errorProvider.SetIconPadding(this.okButton, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(247862313, 1462444171, 1850775144)))));
            this.okButton.Name = XorResourceDecoder.DecryptResourceText(1698080332, 1462444281, 1850775120);
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // submitButton
            // 
            this.submitButton.AccessibleDescription = null;
            this.submitButton.AccessibleName = null;
            resources.ApplyResources(this.submitButton, XorResourceDecoder.DecryptResourceText(78722125, 1462444271, 1850775120));
            this.submitButton.BackgroundImage = null;
            this.errorProvider.SetError(this.submitButton, resources.GetString(XorResourceDecoder.DecryptResourceText(739376541, 1462444233, 1850775132)));
            this.submitButton.Font = null;
            this.errorProvider.SetIconAlignment(this.submitButton, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(797883997, 1462444315, 1850775148)))));
            this.errorProvider.SetIconPadding(this.submitButton, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1628528124, 1462444385, 1850775144)))));
            this.submitButton.Name = XorResourceDecoder.DecryptResourceText(1732709431, 1462444375, 1850775120);
            this.submitButton.UseVisualStyleBackColor = true;
            this.submitButton.Click += new System.EventHandler(this.OnOkClick);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            resources.ApplyResources(this.errorProvider, XorResourceDecoder.DecryptResourceText(1499832803, 1462444467, 1850775134));
            // 
            // houseNumberLabel
            // 
            this.houseNumberLabel.AccessibleDescription = null;
            this.houseNumberLabel.AccessibleName = null;
            resources.ApplyResources(this.houseNumberLabel, XorResourceDecoder.DecryptResourceText(683618415, 1462444451, 1850775122));
            this.errorProvider.SetError(this.houseNumberLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1895150280, 1462444447, 1850775134)));
            this.houseNumberLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.houseNumberLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(428888046, 1462444523, 1850775150)))));
            this.errorProvider.SetIconPadding(this.houseNumberLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(2102640551, 1462451763, 1850775146)))));
            this.houseNumberLabel.Name = XorResourceDecoder.DecryptResourceText(1627758678, 1462451747, 1850775122);
            // 
            // houseNumberBox
            // 
            this.houseNumberBox.AccessibleDescription = null;
            this.houseNumberBox.AccessibleName = null;
            resources.ApplyResources(this.houseNumberBox, XorResourceDecoder.DecryptResourceText(966297916, 1462451735, 1850775126));
            this.houseNumberBox.BackgroundImage = null;
            this.errorProvider.SetError(this.houseNumberBox, resources.GetString(XorResourceDecoder.DecryptResourceText(410779351, 1462451831, 1850775138)));
            this.houseNumberBox.Font = null;
            this.errorProvider.SetIconAlignment(this.houseNumberBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(312006159, 1462451783, 1850775154)))));
            this.errorProvider.SetIconPadding(this.houseNumberBox, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(768954879, 1462451859, 1850775150)))));
            this.houseNumberBox.Name = XorResourceDecoder.DecryptResourceText(348324901, 1462451847, 1850775126);
            this.houseNumberBox.Leave += new System.EventHandler(this.SaveStreet);
            // 
            // companyLabel
            // 
            this.companyLabel.AccessibleDescription = null;
            this.companyLabel.AccessibleName = null;
            resources.ApplyResources(this.companyLabel, XorResourceDecoder.DecryptResourceText(1143005474, 1462451943, 1850775138));
            this.errorProvider.SetError(this.companyLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(383399594, 1462452019, 1850775150)));
            this.companyLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.companyLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1028334389, 1462451983, 1850775166)))));
            this.errorProvider.SetIconPadding(this.companyLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1077341554, 1462452039, 1850775162)))));
            this.companyLabel.Name = XorResourceDecoder.DecryptResourceText(2061406553, 1462452135, 1850775138);
            // 
            // streetBox
            // 
            this.streetBox.AccessibleDescription = null;
            this.streetBox.AccessibleName = null;
            resources.ApplyResources(this.streetBox, XorResourceDecoder.DecryptResourceText(2062006003, 1462452107, 1850775142));
            this.streetBox.BackgroundImage = null;
            this.errorProvider.SetError(this.streetBox, resources.GetString(XorResourceDecoder.DecryptResourceText(1660346628, 1462452187, 1850775154)));
            this.streetBox.Font = null;
            this.errorProvider.SetIconAlignment(this.streetBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(311012865, 1462451227, 1850775042)))));
            this.errorProvider.SetIconPadding(this.streetBox, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(284305551, 1462451287, 1850775166)))));
            this.streetBox.Name = XorResourceDecoder.DecryptResourceText(1249434490, 1462451387, 1850775142);
            this.streetBox.Leave += new System.EventHandler(this.SaveCity);
            // 
            // zipLabel
            // 
            this.zipLabel.AccessibleDescription = null;
            this.zipLabel.AccessibleName = null;
            resources.ApplyResources(this.zipLabel, XorResourceDecoder.DecryptResourceText(916232883, 1462451367, 1850775118));
            this.errorProvider.SetError(this.zipLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(294240395, 1462451359, 1850775130)));
            this.zipLabel.Font = null;
            this.zipLabel.ForeColor = System.Drawing.Color.Red;
            this.errorProvider.SetIconAlignment(this.zipLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(402889327, 1462451431, 1850775146)))));
            this.errorProvider.SetIconPadding(this.zipLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1554054257, 1462451403, 1850775142)))));
            this.zipLabel.Name = XorResourceDecoder.DecryptResourceText(2010799199, 1462451511, 1850775118);
            this.zipLabel.UseCompatibleTextRendering = true;
            // 
            // cityLabel2
            // 
            this.cityLabel2.AccessibleDescription = null;
            this.cityLabel2.AccessibleName = null;
            resources.ApplyResources(this.cityLabel2, XorResourceDecoder.DecryptResourceText(1735421826, 1462451489, 1850775116));
            this.errorProvider.SetError(this.cityLabel2, resources.GetString(XorResourceDecoder.DecryptResourceText(206474079, 1462451487, 1850775128)));
            this.cityLabel2.Font = null;
            this.cityLabel2.ForeColor = System.Drawing.Color.Red;
            this.errorProvider.SetIconAlignment(this.cityLabel2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(531922767, 1462451557, 1850775144)))));
            this.errorProvider.SetIconPadding(this.cityLabel2, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(2109499809, 1462451535, 1850775140)))));
            this.cityLabel2.Name = XorResourceDecoder.DecryptResourceText(1825080727, 1462451641, 1850775116);
            this.cityLabel2.UseCompatibleTextRendering = true;
            // 
            // houseNumberLabel2
            // 
            this.houseNumberLabel2.AccessibleDescription = null;
            this.houseNumberLabel2.AccessibleName = null;
            resources.ApplyResources(this.houseNumberLabel2, XorResourceDecoder.DecryptResourceText(1705406510, 1462451627, 1850775116));
            this.errorProvider.SetError(this.houseNumberLabel2, resources.GetString(XorResourceDecoder.DecryptResourceText(987491276, 1462451585, 1850775128)));
            this.houseNumberLabel2.Font = null;
            this.houseNumberLabel2.ForeColor = System.Drawing.Color.Red;
            this.errorProvider.SetIconAlignment(this.houseNumberLabel2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(613976268, 1462451695, 1850775144)))));
            this.errorProvider.SetIconPadding(this.houseNumberLabel2, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(71284279, 1462450737, 1850775140)))));
            this.houseNumberLabel2.Name = XorResourceDecoder.DecryptResourceText(1376390256, 1462450723, 1850775116);
            this.houseNumberLabel2.UseCompatibleTextRendering = true;
            // 
            // streetLabel
            // 
            this.streetLabel.AccessibleDescription = null;
            this.streetLabel.AccessibleName = null;
            resources.ApplyResources(this.streetLabel, XorResourceDecoder.DecryptResourceText(1791779270, 1462450733, 1850775116));
            this.errorProvider.SetError(this.streetLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1101917918, 1462450699, 1850775128)));
            this.streetLabel.Font = null;
            this.streetLabel.ForeColor = System.Drawing.Color.Red;
            this.errorProvider.SetIconAlignment(this.streetLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1298782085, 1462450769, 1850775144)))));
            this.errorProvider.SetIconPadding(this.streetLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(823720952, 1462450875, 1850775140)))));
            this.streetLabel.Name = XorResourceDecoder.DecryptResourceText(719213369, 1462450853, 1850775116);
            this.streetLabel.UseCompatibleTextRendering = true;
            // 
            // firstNameCaptionLabel
            // 
            this.firstNameCaptionLabel.AccessibleDescription = null;
            this.firstNameCaptionLabel.AccessibleName = null;
            resources.ApplyResources(this.firstNameCaptionLabel, XorResourceDecoder.DecryptResourceText(651718051, 1462450839, 1850775116));
            this.errorProvider.SetError(this.firstNameCaptionLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(371711978, 1462450829, 1850775128)));
            this.firstNameCaptionLabel.Font = null;
            this.firstNameCaptionLabel.ForeColor = System.Drawing.Color.Red;
            this.errorProvider.SetIconAlignment(this.firstNameCaptionLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(171357812, 1462450907, 1850775144)))));
            this.errorProvider.SetIconPadding(this.firstNameCaptionLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1384589017, 1462451005, 1850775140)))));
            this.firstNameCaptionLabel.Name = XorResourceDecoder.DecryptResourceText(771337756, 1462450991, 1850775116);
            this.firstNameCaptionLabel.UseCompatibleTextRendering = true;
            // 
            // clearButton
            // 
            this.clearButton.AccessibleDescription = null;
            this.clearButton.AccessibleName = null;
            resources.ApplyResources(this.clearButton, XorResourceDecoder.DecryptResourceText(1530677937, 1462450969, 1850775116));
            this.clearButton.BackgroundImage = null;
            this.errorProvider.SetError(this.clearButton, resources.GetString(XorResourceDecoder.DecryptResourceText(715956764, 1462451063, 1850775128)));
            this.errorProvider.SetIconAlignment(this.clearButton, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1814090178, 1462451037, 1850775144)))));
            this.errorProvider.SetIconPadding(this.clearButton, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1407113041, 1462451111, 1850775140)))));
            this.clearButton.Name = XorResourceDecoder.DecryptResourceText(1396797352, 1462451089, 1850775116);
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.OnRegisterClick);
            // 
            // faxLabel
            // 
            this.faxLabel.AccessibleDescription = null;
            this.faxLabel.AccessibleName = null;
            resources.ApplyResources(this.faxLabel, XorResourceDecoder.DecryptResourceText(1808708078, 1462451073, 1850775122));
            this.errorProvider.SetError(this.faxLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1648419009, 1462451197, 1850775134)));
            this.faxLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.faxLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1255765766, 1462451145, 1850775150)))));
            this.errorProvider.SetIconPadding(this.faxLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(2062796473, 1462450193, 1850775146)))));
            this.faxLabel.Name = XorResourceDecoder.DecryptResourceText(212936285, 1462450177, 1850775122);
            // 
            // companyName
            // 
            this.companyName.AccessibleDescription = null;
            this.companyName.AccessibleName = null;
            resources.ApplyResources(this.companyName, XorResourceDecoder.DecryptResourceText(768937498, 1462450189, 1850775118));
            this.companyName.BackgroundImage = null;
            this.errorProvider.SetError(this.companyName, resources.GetString(XorResourceDecoder.DecryptResourceText(215343701, 1462450277, 1850775130)));
            this.companyName.Font = null;
            this.errorProvider.SetIconAlignment(this.companyName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(139619331, 1462450253, 1850775146)))));
            this.errorProvider.SetIconPadding(this.companyName, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(430523879, 1462450321, 1850775142)))));
            this.companyName.Name = XorResourceDecoder.DecryptResourceText(1093823892, 1462450333, 1850775118);
            // 
            // keyBox
            // 
            this.keyBox.AccessibleDescription = null;
            this.keyBox.AccessibleName = null;
            resources.ApplyResources(this.keyBox, XorResourceDecoder.DecryptResourceText(894118579, 1462450423, 1850775124));
            this.keyBox.BackColor = System.Drawing.Color.White;
            this.keyBox.BackgroundImage = null;
            this.errorProvider.SetError(this.keyBox, resources.GetString(XorResourceDecoder.DecryptResourceText(270539324, 1462450389, 1850775136)));
            this.keyBox.ForeColor = System.Drawing.Color.Red;
            this.errorProvider.SetIconAlignment(this.keyBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1538058175, 1462450475, 1850775152)))));
            this.errorProvider.SetIconPadding(this.keyBox, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(117430697, 1462450549, 1850775148)))));
            this.keyBox.Name = XorResourceDecoder.DecryptResourceText(410418361, 1462450543, 1850775124);
            this.keyBox.ReadOnly = true;
            // 
            // roomTypeLabel
            // 
            this.roomTypeLabel.AccessibleDescription = null;
            this.roomTypeLabel.AccessibleName = null;
            resources.ApplyResources(this.roomTypeLabel, XorResourceDecoder.DecryptResourceText(1125007748, 1462450501, 1850775128));
            this.errorProvider.SetError(this.roomTypeLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(15381414, 1462450607, 1850775140)));
            this.roomTypeLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.roomTypeLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(957061007, 1462450657, 1850775156)))));
            this.errorProvider.SetIconPadding(this.roomTypeLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(525044987, 1462449719, 1850775152)))));
            this.roomTypeLabel.Name = XorResourceDecoder.DecryptResourceText(2139731573, 1462449709, 1850775128);
            // 
            // codeBox
            // 
            this.codeBox.AccessibleDescription = null;
            this.codeBox.AccessibleName = null;
            resources.ApplyResources(this.codeBox, XorResourceDecoder.DecryptResourceText(2136265958, 1462449695, 1850775116));
            this.codeBox.BackgroundImage = null;
            this.errorProvider.SetError(this.codeBox, resources.GetString(XorResourceDecoder.DecryptResourceText(1070686377, 1462449781, 1850775128)));
            this.codeBox.Font = null;
            this.errorProvider.SetIconAlignment(this.codeBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(670974093, 1462449731, 1850775144)))));
            this.errorProvider.SetIconPadding(this.codeBox, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(213872200, 1462449829, 1850775140)))));
            this.codeBox.Name = XorResourceDecoder.DecryptResourceText(374919294, 1462449815, 1850775116);
            // 
            // orderTypeCombo
            // 
            this.orderTypeCombo.AccessibleDescription = null;
            this.orderTypeCombo.AccessibleName = null;
            resources.ApplyResources(this.orderTypeCombo, XorResourceDecoder.DecryptResourceText(337769290, 1462449905, 1850775132));
            this.orderTypeCombo.BackgroundImage = null;
            this.errorProvider.SetError(this.orderTypeCombo, resources.GetString(XorResourceDecoder.DecryptResourceText(1819476331, 1462449887, 1850775144)));
            this.orderTypeCombo.Font = null;
            this.orderTypeCombo.FormattingEnabled = true;
            this.errorProvider.SetIconAlignment(this.orderTypeCombo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(2009419390, 1462449941, 1850775160)))));
            this.errorProvider.SetIconPadding(this.orderTypeCombo, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(937892415, 1462450031, 1850775156)))));
            System.Windows.Forms.ComboBox.ObjectCollection orderTypeItems = this.orderTypeCombo.Items;
            object[] orderTypeValues = new object[3];
            orderTypeValues[0] = resources.GetString(XorResourceDecoder.DecryptResourceText(1050137593, 1462450101, 1850775144));
            orderTypeValues[1] = resources.GetString(XorResourceDecoder.DecryptResourceText(395742173, 1462450049, 1850775150));
            orderTypeValues[2] = resources.GetString(XorResourceDecoder.DecryptResourceText(279307348, 1462450157, 1850775150));
            orderTypeItems.AddRange(orderTypeValues);
            this.orderTypeCombo.Name = XorResourceDecoder.DecryptResourceText(1590184897, 1462450127, 1850775132);
            // 
            // orderTypeLabel
            // 
            this.orderTypeLabel.AccessibleDescription = null;
            this.orderTypeLabel.AccessibleName = null;
            resources.ApplyResources(this.orderTypeLabel, XorResourceDecoder.DecryptResourceText(1719476123, 1462449185, 1850775124));
            this.errorProvider.SetError(this.orderTypeLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1154788858, 1462449159, 1850775136)));
            this.orderTypeLabel.ForeColor = System.Drawing.Color.Red;
            this.errorProvider.SetIconAlignment(this.orderTypeLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(789102370, 1462449237, 1850775152)))));
            this.errorProvider.SetIconPadding(this.orderTypeLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(754350863, 1462449319, 1850775148)))));
            this.orderTypeLabel.Name = XorResourceDecoder.DecryptResourceText(378997288, 1462449305, 1850775124);
            // 
            // helpLinkLabel
            // 
            this.helpLinkLabel.AccessibleDescription = null;
            this.helpLinkLabel.AccessibleName = null;
            resources.ApplyResources(this.helpLinkLabel, XorResourceDecoder.DecryptResourceText(1817648248, 1462449401, 1850775138));
            this.errorProvider.SetError(this.helpLinkLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(6408886, 1462449349, 1850775150)));
            this.helpLinkLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.helpLinkLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(996796918, 1462449409, 1850775166)))));
            this.errorProvider.SetIconPadding(this.helpLinkLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1846998395, 1462449497, 1850775162)))));
            this.helpLinkLabel.Name = XorResourceDecoder.DecryptResourceText(1513031400, 1462449593, 1850775138);
            this.helpLinkLabel.TabStop = true;
            this.helpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnTermsLinkClicked);
            // 
            // infoLabel
            // 
            this.infoLabel.AccessibleDescription = null;
            this.infoLabel.AccessibleName = null;
            resources.ApplyResources(this.infoLabel, XorResourceDecoder.DecryptResourceText(132844227, 1462449553, 1850775130));
            this.errorProvider.SetError(this.infoLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(141161423, 1462449653, 1850775142)));
            this.infoLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.infoLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1845824615, 1462449609, 1850775158)))));
            this.errorProvider.SetIconPadding(this.infoLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1567981818, 1462448665, 1850775154)))));
            this.infoLabel.Name = XorResourceDecoder.DecryptResourceText(1234536741, 1462448753, 1850775130);
            // 
            // countryLabel2
            // 
            this.countryLabel2.AccessibleDescription = null;
            this.countryLabel2.AccessibleName = null;
            resources.ApplyResources(this.countryLabel2, XorResourceDecoder.DecryptResourceText(2071504530, 1462448749, 1850775134));
            this.errorProvider.SetError(this.countryLabel2, resources.GetString(XorResourceDecoder.DecryptResourceText(852294289, 1462448821, 1850775146)));
            this.countryLabel2.Font = null;
            this.errorProvider.SetIconAlignment(this.countryLabel2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(681602293, 1462448781, 1850775162)))));
            this.errorProvider.SetIconPadding(this.countryLabel2, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(324501431, 1462448833, 1850775158)))));
            this.countryLabel2.Name = XorResourceDecoder.DecryptResourceText(804947933, 1462448957, 1850775134);
            // 
            // countryCombo
            // 
            this.countryCombo.AccessibleDescription = null;
            this.countryCombo.AccessibleName = null;
            resources.ApplyResources(this.countryCombo, XorResourceDecoder.DecryptResourceText(1136349405, 1462448923, 1850775128));
            this.countryCombo.BackgroundImage = null;
            this.countryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider.SetError(this.countryCombo, resources.GetString(XorResourceDecoder.DecryptResourceText(1758641550, 1462449021, 1850775140)));
            this.countryCombo.Font = null;
            this.countryCombo.FormattingEnabled = true;
            this.errorProvider.SetIconAlignment(this.countryCombo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(28781871, 1462449079, 1850775156)))));
            this.errorProvider.SetIconPadding(this.countryCombo, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1618825641, 1462449029, 1850775152)))));
            this.countryCombo.Name = XorResourceDecoder.DecryptResourceText(1218683083, 1462449123, 1850775128);
            // 
            // termsLinkLabel
            // 
            this.termsLinkLabel.AccessibleDescription = null;
            this.termsLinkLabel.AccessibleName = null;
            resources.ApplyResources(this.termsLinkLabel, XorResourceDecoder.DecryptResourceText(578224940, 1462449115, 1850775130));
            this.errorProvider.SetError(this.termsLinkLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1274311699, 1462448191, 1850775142)));
            this.termsLinkLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.termsLinkLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(522914582, 1462448243, 1850775158)))));
            this.errorProvider.SetIconPadding(this.termsLinkLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(424910209, 1462448195, 1850775154)))));
            this.termsLinkLabel.Name = XorResourceDecoder.DecryptResourceText(1230312384, 1462448315, 1850775130);
            this.termsLinkLabel.TabStop = true;
            this.termsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnPrivacyLinkClicked);
            // 
            // acceptTermsCheck
            // 
            this.acceptTermsCheck.AccessibleDescription = null;
            this.acceptTermsCheck.AccessibleName = null;
            resources.ApplyResources(this.acceptTermsCheck, XorResourceDecoder.DecryptResourceText(48536074, 1462448275, 1850775130));
            this.acceptTermsCheck.BackgroundImage = null;
            this.acceptTermsCheck.Checked = true;
            this.acceptTermsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.errorProvider.SetError(this.acceptTermsCheck, resources.GetString(XorResourceDecoder.DecryptResourceText(906602002, 1462448375, 1850775142)));
            this.acceptTermsCheck.Font = null;
            this.errorProvider.SetIconAlignment(this.acceptTermsCheck, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1824582852, 1462448331, 1850775158)))));
            this.errorProvider.SetIconPadding(this.acceptTermsCheck, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1364809945, 1462448411, 1850775154)))));
            this.acceptTermsCheck.Name = XorResourceDecoder.DecryptResourceText(1177990908, 1462448499, 1850775130);
            this.acceptTermsCheck.UseVisualStyleBackColor = true;
            // 
            // busyPanel
            // 
            this.busyPanel.AccessibleDescription = null;
            this.busyPanel.AccessibleName = null;
            resources.ApplyResources(this.busyPanel, XorResourceDecoder.DecryptResourceText(560042249, 1462448511, 1850775118));
            this.busyPanel.BackColor = System.Drawing.Color.DodgerBlue;
            this.busyPanel.BackgroundImage = null;
            this.busyPanel.Controls.Add(this.bottomPanel);
            this.errorProvider.SetError(this.busyPanel, resources.GetString(XorResourceDecoder.DecryptResourceText(583194006, 1462448471, 1850775130)));
            this.busyPanel.Font = null;
            this.errorProvider.SetIconAlignment(this.busyPanel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(619645648, 1462448575, 1850775146)))));
            this.errorProvider.SetIconPadding(this.busyPanel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(448720593, 1462448515, 1850775142)))));
            this.busyPanel.Name = XorResourceDecoder.DecryptResourceText(2068760056, 1462448527, 1850775118);
            // 
            // bottomPanel
            // 
            this.bottomPanel.AccessibleDescription = null;
            this.bottomPanel.AccessibleName = null;
            resources.ApplyResources(this.bottomPanel, XorResourceDecoder.DecryptResourceText(475152914, 1462448635, 1850775118));
            this.bottomPanel.BackColor = System.Drawing.Color.White;
            this.bottomPanel.BackgroundImage = null;
            this.bottomPanel.Controls.Add(this.successTextLabel);
            this.bottomPanel.Controls.Add(this.logoBox);
            this.bottomPanel.Controls.Add(this.statusLabel);
            this.errorProvider.SetError(this.bottomPanel, resources.GetString(XorResourceDecoder.DecryptResourceText(273733773, 1462448595, 1850775130)));
            this.bottomPanel.Font = null;
            this.errorProvider.SetIconAlignment(this.bottomPanel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(958087211, 1462455867, 1850775146)))));
            this.errorProvider.SetIconPadding(this.bottomPanel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1853119506, 1462455839, 1850775142)))));
            this.bottomPanel.Name = XorResourceDecoder.DecryptResourceText(2035278064, 1462455819, 1850775118);
            // 
            // successTextLabel
            // 
            this.successTextLabel.AccessibleDescription = null;
            this.successTextLabel.AccessibleName = null;
            resources.ApplyResources(this.successTextLabel, XorResourceDecoder.DecryptResourceText(642695390, 1462455931, 1850775122));
            this.successTextLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.successTextLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1807492576, 1462455895, 1850775134)));
            this.successTextLabel.Font = null;
            this.successTextLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.successTextLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(822753568, 1462455971, 1850775150)))));
            this.errorProvider.SetIconPadding(this.successTextLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1519016647, 1462455947, 1850775146)))));
            this.successTextLabel.Name = XorResourceDecoder.DecryptResourceText(1040522682, 1462456059, 1850775122);
            // 
            // logoBox
            // 
            this.logoBox.AccessibleDescription = null;
            this.logoBox.AccessibleName = null;
            resources.ApplyResources(this.logoBox, XorResourceDecoder.DecryptResourceText(774406074, 1462456045, 1850775124));
            this.logoBox.BackgroundImage = null;
            this.errorProvider.SetError(this.logoBox, resources.GetString(XorResourceDecoder.DecryptResourceText(308853833, 1462456115, 1850775136)));
            this.logoBox.Font = null;
            this.errorProvider.SetIconAlignment(this.logoBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(2089575349, 1462456065, 1850775152)))));
            this.errorProvider.SetIconPadding(this.logoBox, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(781877975, 1462456147, 1850775148)))));
            this.logoBox.ImageLocation = null;
            this.logoBox.Name = XorResourceDecoder.DecryptResourceText(1094046309, 1462456133, 1850775124);
            this.logoBox.TabStop = false;
            // 
            // statusLabel
            // 
            this.statusLabel.AccessibleDescription = null;
            this.statusLabel.AccessibleName = null;
            resources.ApplyResources(this.statusLabel, XorResourceDecoder.DecryptResourceText(528975058, 1462456251, 1850775120));
            this.errorProvider.SetError(this.statusLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1462373705, 1462456213, 1850775132)));
            this.statusLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.statusLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(553599870, 1462456295, 1850775148)))));
            this.errorProvider.SetIconPadding(this.statusLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(586266533, 1462456269, 1850775144)))));
            this.statusLabel.Name = XorResourceDecoder.DecryptResourceText(1109535559, 1462455331, 1850775120);
            // 
            // saveButtonTextLabel
            // 
            this.saveButtonTextLabel.AccessibleDescription = null;
            this.saveButtonTextLabel.AccessibleName = null;
            resources.ApplyResources(this.saveButtonTextLabel, XorResourceDecoder.DecryptResourceText(917640127, 1462455313, 1850775120));
            this.saveButtonTextLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.saveButtonTextLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1335910158, 1462455411, 1850775132)));
            this.saveButtonTextLabel.Font = null;
            this.saveButtonTextLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.saveButtonTextLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(2058285113, 1462455389, 1850775148)))));
            this.errorProvider.SetIconPadding(this.saveButtonTextLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1981679592, 1462455467, 1850775144)))));
            this.saveButtonTextLabel.Name = XorResourceDecoder.DecryptResourceText(465016129, 1462455449, 1850775120);
            // 
            // okButtonTextLabel
            // 
            this.okButtonTextLabel.AccessibleDescription = null;
            this.okButtonTextLabel.AccessibleName = null;
            resources.ApplyResources(this.okButtonTextLabel, XorResourceDecoder.DecryptResourceText(776420734, 1462455439, 1850775120));
            this.okButtonTextLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.okButtonTextLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(29655651, 1462455529, 1850775132)));
            this.okButtonTextLabel.Font = null;
            this.okButtonTextLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.okButtonTextLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(685073282, 1462455611, 1850775148)))));
            this.errorProvider.SetIconPadding(this.okButtonTextLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1033078881, 1462455553, 1850775144)))));
            this.okButtonTextLabel.Name = XorResourceDecoder.DecryptResourceText(1963726247, 1462455671, 1850775120);
            // 
            // registerButtonTextLabel
            // 
            this.registerButtonTextLabel.AccessibleDescription = null;
            this.registerButtonTextLabel.AccessibleName = null;
            resources.ApplyResources(this.registerButtonTextLabel, XorResourceDecoder.DecryptResourceText(1217524370, 1462455653, 1850775120));
            this.registerButtonTextLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.registerButtonTextLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(839461009, 1462455623, 1850775132)));
            this.registerButtonTextLabel.Font = null;
            this.registerButtonTextLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.registerButtonTextLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1815927544, 1462455697, 1850775148)))));
            this.errorProvider.SetIconPadding(this.registerButtonTextLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1056412071, 1462455807, 1850775144)))));
            this.registerButtonTextLabel.Name = XorResourceDecoder.DecryptResourceText(794908782, 1462455789, 1850775120);
            // 
            // keyTextLabel
            // 
            this.keyTextLabel.AccessibleDescription = null;
            this.keyTextLabel.AccessibleName = null;
            resources.ApplyResources(this.keyTextLabel, XorResourceDecoder.DecryptResourceText(1943893245, 1462455747, 1850775120));
            this.keyTextLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.keyTextLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1497788454, 1462454845, 1850775132)));
            this.keyTextLabel.Font = null;
            this.keyTextLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.keyTextLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(130902067, 1462454799, 1850775148)))));
            this.errorProvider.SetIconPadding(this.keyTextLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1917379437, 1462454869, 1850775144)))));
            this.keyTextLabel.Name = XorResourceDecoder.DecryptResourceText(1551967786, 1462454859, 1850775120);
            // 
            // detailsPanel
            // 
            this.detailsPanel.AccessibleDescription = null;
            this.detailsPanel.AccessibleName = null;
            resources.ApplyResources(this.detailsPanel, XorResourceDecoder.DecryptResourceText(1468365865, 1462454967, 1850775118));
            this.detailsPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.detailsPanel.BackgroundImage = null;
            this.detailsPanel.Controls.Add(this.saveButtonTextLabel);
            this.detailsPanel.Controls.Add(this.okButton);
            this.detailsPanel.Controls.Add(this.submitButton);
            this.detailsPanel.Controls.Add(this.okButtonTextLabel);
            this.detailsPanel.Controls.Add(this.keyTextLabel);
            this.detailsPanel.Controls.Add(this.clearButton);
            this.detailsPanel.Controls.Add(this.registerButtonTextLabel);
            this.errorProvider.SetError(this.detailsPanel, resources.GetString(XorResourceDecoder.DecryptResourceText(1402623508, 1462454959, 1850775130)));
            this.detailsPanel.Font = null;
            this.errorProvider.SetIconAlignment(this.detailsPanel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1040160987, 1462455031, 1850775146)))));
            this.errorProvider.SetIconPadding(this.detailsPanel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(586046469, 1462455003, 1850775142)))));
            this.detailsPanel.Name = XorResourceDecoder.DecryptResourceText(1850173815, 1462454983, 1850775118);
            // 
            // loginGroup
            // 
            this.loginGroup.AccessibleDescription = null;
            this.loginGroup.AccessibleName = null;
            resources.ApplyResources(this.loginGroup, XorResourceDecoder.DecryptResourceText(1334337809, 1462455093, 1850775120));
            this.loginGroup.BackColor = System.Drawing.Color.Lavender;
            this.loginGroup.BackgroundImage = null;
            this.loginGroup.Controls.Add(this.countryCombo2);
            this.loginGroup.Controls.Add(this.countryLabel);
            this.loginGroup.Controls.Add(this.cityBox2);
            this.loginGroup.Controls.Add(this.streetBox);
            this.loginGroup.Controls.Add(this.houseNumberBox);
            this.loginGroup.Controls.Add(this.companyLabel);
            this.loginGroup.Controls.Add(this.houseNumberLabel);
            this.loginGroup.Controls.Add(this.descriptionLabel);
            this.loginGroup.Controls.Add(this.cityLabel);
            this.loginGroup.Controls.Add(this.firstNameLabel2);
            this.loginGroup.Controls.Add(this.cityBox);
            this.loginGroup.Controls.Add(this.firstName);
            this.loginGroup.Controls.Add(this.zipLabel);
            this.loginGroup.Controls.Add(this.cityLabel2);
            this.loginGroup.Controls.Add(this.dateHintLabel);
            this.loginGroup.Controls.Add(this.streetLabel);
            this.loginGroup.Controls.Add(this.houseNumberLabel2);
            this.errorProvider.SetError(this.loginGroup, resources.GetString(XorResourceDecoder.DecryptResourceText(930911702, 1462455063, 1850775132)));
            this.loginGroup.Font = null;
            this.errorProvider.SetIconAlignment(this.loginGroup, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1606000877, 1462455137, 1850775148)))));
            this.errorProvider.SetIconPadding(this.loginGroup, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(721586726, 1462455119, 1850775144)))));
            this.loginGroup.Name = XorResourceDecoder.DecryptResourceText(1387688091, 1462455229, 1850775120);
            this.loginGroup.TabStop = false;
            // 
            // countryCombo2
            // 
            this.countryCombo2.AccessibleDescription = null;
            this.countryCombo2.AccessibleName = null;
            resources.ApplyResources(this.countryCombo2, XorResourceDecoder.DecryptResourceText(1166144874, 1462455191, 1850775124));
            this.countryCombo2.BackgroundImage = null;
            this.countryCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider.SetError(this.countryCombo2, resources.GetString(XorResourceDecoder.DecryptResourceText(1547736814, 1462455285, 1850775136)));
            this.countryCombo2.Font = null;
            this.countryCombo2.FormattingEnabled = true;
            this.errorProvider.SetIconAlignment(this.countryCombo2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(134505775, 1462455243, 1850775152)))));
            this.errorProvider.SetIconPadding(this.countryCombo2, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1506802455, 1462454293, 1850775148)))));
            this.countryCombo2.Name = XorResourceDecoder.DecryptResourceText(1263707621, 1462454287, 1850775124);
            // 
            // countryLabel
            // 
            this.countryLabel.AccessibleDescription = null;
            this.countryLabel.AccessibleName = null;
            resources.ApplyResources(this.countryLabel, XorResourceDecoder.DecryptResourceText(447212742, 1462454373, 1850775128));
            this.errorProvider.SetError(this.countryLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(889331653, 1462454351, 1850775140)));
            this.errorProvider.SetIconAlignment(this.countryLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(558727828, 1462454401, 1850775156)))));
            this.errorProvider.SetIconPadding(this.countryLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1196816011, 1462454487, 1850775152)))));
            this.countryLabel.Name = XorResourceDecoder.DecryptResourceText(446993816, 1462454477, 1850775128);
            // 
            // dateHintLabel
            // 
            this.dateHintLabel.AccessibleDescription = null;
            this.dateHintLabel.AccessibleName = null;
            resources.ApplyResources(this.dateHintLabel, XorResourceDecoder.DecryptResourceText(1442593102, 1462454585, 1850775118));
            this.errorProvider.SetError(this.dateHintLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(274026580, 1462454545, 1850775130)));
            this.dateHintLabel.Font = null;
            this.dateHintLabel.ForeColor = System.Drawing.Color.Red;
            this.errorProvider.SetIconAlignment(this.dateHintLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(867189235, 1462454649, 1850775146)))));
            this.errorProvider.SetIconPadding(this.dateHintLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(697705829, 1462454621, 1850775142)))));
            this.dateHintLabel.Name = XorResourceDecoder.DecryptResourceText(839362565, 1462454601, 1850775118);
            this.dateHintLabel.UseCompatibleTextRendering = true;
            // 
            // passwordLabel
            // 
            this.passwordLabel.AccessibleDescription = null;
            this.passwordLabel.AccessibleName = null;
            resources.ApplyResources(this.passwordLabel, XorResourceDecoder.DecryptResourceText(1870894967, 1462454695, 1850775128));
            this.errorProvider.SetError(this.passwordLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(855961381, 1462454665, 1850775140)));
            this.passwordLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.passwordLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1159514049, 1462454723, 1850775156)))));
            this.errorProvider.SetIconPadding(this.passwordLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1595962750, 1462453777, 1850775152)))));
            this.passwordLabel.Name = XorResourceDecoder.DecryptResourceText(1529130689, 1462453775, 1850775128);
            // 
            // repeatPasswordLabel
            // 
            this.repeatPasswordLabel.AccessibleDescription = null;
            this.repeatPasswordLabel.AccessibleName = null;
            resources.ApplyResources(this.repeatPasswordLabel, XorResourceDecoder.DecryptResourceText(53069616, 1462453857, 1850775124));
            this.errorProvider.SetError(this.repeatPasswordLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1272459390, 1462453831, 1850775136)));
            this.repeatPasswordLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.repeatPasswordLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(774646691, 1462453909, 1850775152)))));
            this.errorProvider.SetIconPadding(this.repeatPasswordLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(501869326, 1462453991, 1850775148)))));
            this.repeatPasswordLabel.Name = XorResourceDecoder.DecryptResourceText(1293800465, 1462453977, 1850775124);
            // 
            // passwordBox
            // 
            this.passwordBox.AccessibleDescription = null;
            this.passwordBox.AccessibleName = null;
            resources.ApplyResources(this.passwordBox, XorResourceDecoder.DecryptResourceText(1357940702, 1462454067, 1850775124));
            this.passwordBox.BackgroundImage = null;
            this.errorProvider.SetError(this.passwordBox, resources.GetString(XorResourceDecoder.DecryptResourceText(997490059, 1462454033, 1850775136)));
            this.passwordBox.Font = null;
            this.errorProvider.SetIconAlignment(this.passwordBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1591525816, 1462454119, 1850775152)))));
            this.errorProvider.SetIconPadding(this.passwordBox, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1182783546, 1462454193, 1850775148)))));
            this.passwordBox.Name = XorResourceDecoder.DecryptResourceText(838426007, 1462454187, 1850775124);
            // 
            // addressNoteBox
            // 
            this.addressNoteBox.AccessibleDescription = null;
            this.addressNoteBox.AccessibleName = null;
            resources.ApplyResources(this.addressNoteBox, XorResourceDecoder.DecryptResourceText(438272348, 1462454151, 1850775134));
            this.addressNoteBox.BackgroundImage = null;
            this.errorProvider.SetError(this.addressNoteBox, resources.GetString(XorResourceDecoder.DecryptResourceText(81038708, 1462454255, 1850775146)));
            this.addressNoteBox.Font = null;
            this.errorProvider.SetIconAlignment(this.addressNoteBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1780385180, 1462453287, 1850775162)))));
            this.errorProvider.SetIconPadding(this.addressNoteBox, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(506469278, 1462453371, 1850775158)))));
            this.addressNoteBox.Name = XorResourceDecoder.DecryptResourceText(1303775558, 1462453335, 1850775134);
            // 
            // addressGroup
            // 
            this.addressGroup.AccessibleDescription = null;
            this.addressGroup.AccessibleName = null;
            resources.ApplyResources(this.addressGroup, XorResourceDecoder.DecryptResourceText(763718994, 1462453317, 1850775120));
            this.addressGroup.BackColor = System.Drawing.Color.Ivory;
            this.addressGroup.BackgroundImage = null;
            this.addressGroup.Controls.Add(this.companyBox2);
            this.addressGroup.Controls.Add(this.companyTaxIdBox);
            this.addressGroup.Controls.Add(this.address1Box);
            this.addressGroup.Controls.Add(this.address2Box);
            this.addressGroup.Controls.Add(this.passwordLabel);
            this.addressGroup.Controls.Add(this.spareLabel);
            this.addressGroup.Controls.Add(this.repeatPasswordLabel);
            this.addressGroup.Controls.Add(this.address1Label);
            this.addressGroup.Controls.Add(this.spareHintLabel);
            this.addressGroup.Controls.Add(this.passwordBox);
            this.addressGroup.Controls.Add(this.address2Label);
            this.addressGroup.Controls.Add(this.addressNoteBox);
            this.addressGroup.Controls.Add(this.countryLabel2);
            this.addressGroup.Controls.Add(this.termsLinkLabel);
            this.addressGroup.Controls.Add(this.postCodeLabel);
            this.addressGroup.Controls.Add(this.countryCombo);
            this.addressGroup.Controls.Add(this.acceptTermsCheck);
            this.addressGroup.Controls.Add(this.faxLabel);
            this.addressGroup.Controls.Add(this.townLabel);
            this.addressGroup.Controls.Add(this.defaultLastName);
            this.addressGroup.Controls.Add(this.defaultFirstName);
            this.addressGroup.Controls.Add(this.companyName);
            this.addressGroup.Controls.Add(this.regionLabel);
            this.addressGroup.Controls.Add(this.countryNameLabel);
            this.addressGroup.Controls.Add(this.noteLabel);
            this.addressGroup.Controls.Add(this.pageSubtitleLabel);
            this.addressGroup.Controls.Add(this.termsHeadingLabel);
            this.errorProvider.SetError(this.addressGroup, resources.GetString(XorResourceDecoder.DecryptResourceText(1891143234, 1462453415, 1850775132)));
            this.addressGroup.Font = null;
            this.errorProvider.SetIconAlignment(this.addressGroup, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1314256987, 1462453489, 1850775148)))));
            this.errorProvider.SetIconPadding(this.addressGroup, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1390454562, 1462453471, 1850775144)))));
            this.addressGroup.Name = XorResourceDecoder.DecryptResourceText(1572183842, 1462453453, 1850775120);
            this.addressGroup.TabStop = false;
            // 
            // companyBox2
            // 
            this.companyBox2.AccessibleDescription = null;
            this.companyBox2.AccessibleName = null;
            resources.ApplyResources(this.companyBox2, XorResourceDecoder.DecryptResourceText(2081805689, 1462453565, 1850775122));
            this.companyBox2.BackgroundImage = null;
            this.errorProvider.SetError(this.companyBox2, resources.GetString(XorResourceDecoder.DecryptResourceText(194775453, 1462453529, 1850775134)));
            this.companyBox2.Font = null;
            this.errorProvider.SetIconAlignment(this.companyBox2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(549022452, 1462453605, 1850775150)))));
            this.errorProvider.SetIconPadding(this.companyBox2, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1938349386, 1462453581, 1850775146)))));
            this.companyBox2.Name = XorResourceDecoder.DecryptResourceText(194954239, 1462453693, 1850775122);
            this.companyBox2.Leave += new System.EventHandler(this.FillEmail);
            // 
            // companyTaxIdBox
            // 
            this.companyTaxIdBox.AccessibleDescription = null;
            this.companyTaxIdBox.AccessibleName = null;
            resources.ApplyResources(this.companyTaxIdBox, XorResourceDecoder.DecryptResourceText(1941373573, 1462453673, 1850775118));
            this.companyTaxIdBox.BackgroundImage = null;
            this.errorProvider.SetError(this.companyTaxIdBox, resources.GetString(XorResourceDecoder.DecryptResourceText(1434398633, 1462453633, 1850775130)));
            this.companyTaxIdBox.Font = null;
            this.errorProvider.SetIconAlignment(this.companyTaxIdBox, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(105366568, 1462453737, 1850775146)))));
            this.errorProvider.SetIconPadding(this.companyTaxIdBox, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1390374011, 1462453709, 1850775142)))));
            this.companyTaxIdBox.Name = XorResourceDecoder.DecryptResourceText(131298292, 1462452793, 1850775118);
            this.companyTaxIdBox.Leave += new System.EventHandler(this.FillPhone);
            // 
            // address1Box
            // 
            this.address1Box.AccessibleDescription = null;
            this.address1Box.AccessibleName = null;
            resources.ApplyResources(this.address1Box, XorResourceDecoder.DecryptResourceText(781552995, 1462452757, 1850775134));
            this.address1Box.BackgroundImage = null;
            this.errorProvider.SetError(this.address1Box, resources.GetString(XorResourceDecoder.DecryptResourceText(1617454312, 1462452861, 1850775146)));
            this.address1Box.Font = null;
            this.errorProvider.SetIconAlignment(this.address1Box, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(895647644, 1462452917, 1850775162)))));
            this.errorProvider.SetIconPadding(this.address1Box, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1678597752, 1462452873, 1850775158)))));
            this.address1Box.Name = XorResourceDecoder.DecryptResourceText(64641788, 1462452965, 1850775134);
            this.address1Box.Leave += new System.EventHandler(this.FillCity);
            // 
            // address2Box
            // 
            this.address2Box.AccessibleDescription = null;
            this.address2Box.AccessibleName = null;
            resources.ApplyResources(this.address2Box, XorResourceDecoder.DecryptResourceText(1613483127, 1462452945, 1850775118));
            this.address2Box.BackgroundImage = null;
            this.errorProvider.SetError(this.address2Box, resources.GetString(XorResourceDecoder.DecryptResourceText(1492792710, 1462452937, 1850775130)));
            this.address2Box.Font = null;
            this.errorProvider.SetIconAlignment(this.address2Box, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(735126836, 1462453009, 1850775146)))));
            this.errorProvider.SetIconPadding(this.address2Box, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(2033296693, 1462453109, 1850775142)))));
            this.address2Box.Name = XorResourceDecoder.DecryptResourceText(1327962946, 1462453089, 1850775118);
            this.address2Box.Leave += new System.EventHandler((sender, args) =>
            {
                if (this.houseNumberBox.Text == XorResourceDecoder.DecryptResourceText(252530112, 1462462723, 1850775106))
                {
                    this.houseNumberBox.Text = this.address2Box.Text;
                }
            });
            // 
            // spareLabel
            // 
            this.spareLabel.AccessibleDescription = null;
            this.spareLabel.AccessibleName = null;
            resources.ApplyResources(this.spareLabel, XorResourceDecoder.DecryptResourceText(155827631, 1462453101, 1850775118));
            this.errorProvider.SetError(this.spareLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1074012920, 1462453061, 1850775130)));
            this.spareLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.spareLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(469621487, 1462453165, 1850775146)))));
            this.errorProvider.SetIconPadding(this.spareLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1457722309, 1462453233, 1850775142)))));
            this.spareLabel.Name = XorResourceDecoder.DecryptResourceText(1061265577, 1462453245, 1850775118);
            // 
            // address1Label
            // 
            this.address1Label.AccessibleDescription = null;
            this.address1Label.AccessibleName = null;
            resources.ApplyResources(this.address1Label, XorResourceDecoder.DecryptResourceText(242141824, 1462453213, 1850775138));
            this.errorProvider.SetError(this.address1Label, resources.GetString(XorResourceDecoder.DecryptResourceText(855155860, 1462452265, 1850775150)));
            this.address1Label.Font = null;
            this.errorProvider.SetIconAlignment(this.address1Label, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(906215399, 1462452325, 1850775166)))));
            this.errorProvider.SetIconPadding(this.address1Label, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(516570059, 1462452413, 1850775162)))));
            this.address1Label.Name = XorResourceDecoder.DecryptResourceText(938657339, 1462452381, 1850775138);
            // 
            // spareHintLabel
            // 
            this.spareHintLabel.AccessibleDescription = null;
            this.spareHintLabel.AccessibleName = null;
            resources.ApplyResources(this.spareHintLabel, XorResourceDecoder.DecryptResourceText(1145231521, 1462452361, 1850775118));
            this.errorProvider.SetError(this.spareHintLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(814656194, 1462452449, 1850775130)));
            this.spareHintLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.spareHintLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(345602676, 1462452425, 1850775146)))));
            this.errorProvider.SetIconPadding(this.spareHintLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(599171921, 1462452525, 1850775142)))));
            this.spareHintLabel.Name = XorResourceDecoder.DecryptResourceText(1850097284, 1462452505, 1850775118);
            // 
            // address2Label
            // 
            this.address2Label.AccessibleDescription = null;
            this.address2Label.AccessibleName = null;
            resources.ApplyResources(this.address2Label, XorResourceDecoder.DecryptResourceText(1947226218, 1462452489, 1850775122));
            this.errorProvider.SetError(this.address2Label, resources.GetString(XorResourceDecoder.DecryptResourceText(488099368, 1462452581, 1850775134)));
            this.address2Label.Font = null;
            this.errorProvider.SetIconAlignment(this.address2Label, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1480208367, 1462452657, 1850775150)))));
            this.errorProvider.SetIconPadding(this.address2Label, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(380559096, 1462452633, 1850775146)))));
            this.address2Label.Name = XorResourceDecoder.DecryptResourceText(354634625, 1462452617, 1850775122);
            // 
            // postCodeLabel
            // 
            this.postCodeLabel.AccessibleDescription = null;
            this.postCodeLabel.AccessibleName = null;
            resources.ApplyResources(this.postCodeLabel, XorResourceDecoder.DecryptResourceText(1896599783, 1462452733, 1850775126));
            this.errorProvider.SetError(this.postCodeLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(332524028, 1462452701, 1850775138)));
            this.postCodeLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.postCodeLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1911894783, 1462459949, 1850775154)))));
            this.errorProvider.SetIconPadding(this.postCodeLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(860480876, 1462460025, 1850775150)))));
            this.postCodeLabel.Name = XorResourceDecoder.DecryptResourceText(969457431, 1462460013, 1850775126);
            // 
            // townLabel
            // 
            this.townLabel.AccessibleDescription = null;
            this.townLabel.AccessibleName = null;
            resources.ApplyResources(this.townLabel, XorResourceDecoder.DecryptResourceText(1749905475, 1462459979, 1850775128));
            this.errorProvider.SetError(this.townLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1683458482, 1462460077, 1850775140)));
            this.townLabel.Font = null;
            this.errorProvider.SetIconAlignment(this.townLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1340831982, 1462460135, 1850775156)))));
            this.errorProvider.SetIconPadding(this.townLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1730644283, 1462460213, 1850775152)))));
            this.townLabel.Name = XorResourceDecoder.DecryptResourceText(1030517460, 1462460179, 1850775128);
            this.townLabel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ImportRegistrationFile);
            // 
            // defaultLastName
            // 
            this.defaultLastName.AccessibleDescription = null;
            this.defaultLastName.AccessibleName = null;
            resources.ApplyResources(this.defaultLastName, XorResourceDecoder.DecryptResourceText(845440467, 1462460161, 1850775120));
            this.defaultLastName.BackgroundImage = null;
            this.errorProvider.SetError(this.defaultLastName, resources.GetString(XorResourceDecoder.DecryptResourceText(1743755438, 1462460259, 1850775132)));
            this.defaultLastName.Font = null;
            this.errorProvider.SetIconAlignment(this.defaultLastName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1374704867, 1462460237, 1850775148)))));
            this.errorProvider.SetIconPadding(this.defaultLastName, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(409850845, 1462460315, 1850775144)))));
            this.defaultLastName.Name = XorResourceDecoder.DecryptResourceText(777547838, 1462460297, 1850775120);
            this.defaultLastName.TextChanged += new System.EventHandler(this.ResetDuplicateWarning);
            this.defaultLastName.Leave += new System.EventHandler(this.FillLastName);
            // 
            // defaultFirstName
            // 
            this.defaultFirstName.AccessibleDescription = null;
            this.defaultFirstName.AccessibleName = null;
            resources.ApplyResources(this.defaultFirstName, XorResourceDecoder.DecryptResourceText(1028638136, 1462460395, 1850775132));
            this.defaultFirstName.BackgroundImage = null;
            this.errorProvider.SetError(this.defaultFirstName, resources.GetString(XorResourceDecoder.DecryptResourceText(780183618, 1462459441, 1850775144)));
            this.defaultFirstName.Font = null;
            this.errorProvider.SetIconAlignment(this.defaultFirstName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1824353114, 1462459407, 1850775160)))));
            this.errorProvider.SetIconPadding(this.defaultFirstName, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(2060925692, 1462459457, 1850775156)))));
            this.defaultFirstName.Name = XorResourceDecoder.DecryptResourceText(1935265853, 1462459555, 1850775132);
            this.defaultFirstName.TextChanged += new System.EventHandler(this.ResetDuplicateWarning);
            this.defaultFirstName.Leave += new System.EventHandler(this.FillFirstName);
            // 
            // regionLabel
            // 
            this.regionLabel.AccessibleDescription = null;
            this.regionLabel.AccessibleName = null;
            resources.ApplyResources(this.regionLabel, XorResourceDecoder.DecryptResourceText(935763137, 1462459565, 1850775116));
            this.errorProvider.SetError(this.regionLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1972817611, 1462459531, 1850775128)));
            this.regionLabel.Font = null;
            this.regionLabel.ForeColor = System.Drawing.Color.Red;
            this.errorProvider.SetIconAlignment(this.regionLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1258683490, 1462459601, 1850775144)))));
            this.errorProvider.SetIconPadding(this.regionLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1973440701, 1462459707, 1850775140)))));
            this.regionLabel.Name = XorResourceDecoder.DecryptResourceText(1745430174, 1462459685, 1850775116);
            this.regionLabel.UseCompatibleTextRendering = true;
            // 
            // countryNameLabel
            // 
            this.countryNameLabel.AccessibleDescription = null;
            this.countryNameLabel.AccessibleName = null;
            resources.ApplyResources(this.countryNameLabel, XorResourceDecoder.DecryptResourceText(963803708, 1462459671, 1850775116));
            this.errorProvider.SetError(this.countryNameLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1003071222, 1462459661, 1850775128)));
            this.countryNameLabel.Font = null;
            this.countryNameLabel.ForeColor = System.Drawing.Color.Red;
            this.errorProvider.SetIconAlignment(this.countryNameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1218852756, 1462459739, 1850775144)))));
            this.errorProvider.SetIconPadding(this.countryNameLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(84183213, 1462459837, 1850775140)))));
            this.countryNameLabel.Name = XorResourceDecoder.DecryptResourceText(1508774525, 1462459823, 1850775116);
            this.countryNameLabel.UseCompatibleTextRendering = true;
            // 
            // noteLabel
            // 
            this.noteLabel.AccessibleDescription = null;
            this.noteLabel.AccessibleName = null;
            resources.ApplyResources(this.noteLabel, XorResourceDecoder.DecryptResourceText(1285845121, 1462459801, 1850775116));
            this.errorProvider.SetError(this.noteLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1014130972, 1462459895, 1850775128)));
            this.noteLabel.Font = null;
            this.noteLabel.ForeColor = System.Drawing.Color.Red;
            this.errorProvider.SetIconAlignment(this.noteLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1621920792, 1462459869, 1850775144)))));
            this.errorProvider.SetIconPadding(this.noteLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(2014693459, 1462458919, 1850775140)))));
            this.noteLabel.Name = XorResourceDecoder.DecryptResourceText(916536538, 1462458897, 1850775116);
            this.noteLabel.UseCompatibleTextRendering = true;
            // 
            // pageSubtitleLabel
            // 
            this.pageSubtitleLabel.AccessibleDescription = null;
            this.pageSubtitleLabel.AccessibleName = null;
            resources.ApplyResources(this.pageSubtitleLabel, XorResourceDecoder.DecryptResourceText(112589859, 1462458883, 1850775116));
            this.errorProvider.SetError(this.pageSubtitleLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(744503039, 1462459001, 1850775128)));
            this.pageSubtitleLabel.Font = null;
            this.pageSubtitleLabel.ForeColor = System.Drawing.Color.Red;
            this.errorProvider.SetIconAlignment(this.pageSubtitleLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(462599415, 1462458951, 1850775144)))));
            this.errorProvider.SetIconPadding(this.pageSubtitleLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(344739034, 1462459049, 1850775140)))));
            this.pageSubtitleLabel.Name = XorResourceDecoder.DecryptResourceText(1258597859, 1462459035, 1850775116);
            this.pageSubtitleLabel.UseCompatibleTextRendering = true;
            // 
            // termsHeadingLabel
            // 
            this.termsHeadingLabel.AccessibleDescription = null;
            this.termsHeadingLabel.AccessibleName = null;
            resources.ApplyResources(this.termsHeadingLabel, XorResourceDecoder.DecryptResourceText(1356131707, 1462459013, 1850775116));
            this.errorProvider.SetError(this.termsHeadingLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(466842387, 1462459107, 1850775128)));
            this.termsHeadingLabel.Font = null;
            this.termsHeadingLabel.ForeColor = System.Drawing.Color.Red;
            this.errorProvider.SetIconAlignment(this.termsHeadingLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1518779508, 1462459081, 1850775144)))));
            this.errorProvider.SetIconPadding(this.termsHeadingLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(954460656, 1462459155, 1850775140)))));
            this.termsHeadingLabel.Name = XorResourceDecoder.DecryptResourceText(1518823730, 1462459165, 1850775116);
            this.termsHeadingLabel.UseCompatibleTextRendering = true;
            // 
            // pageTitleLabel
            // 
            this.pageTitleLabel.AccessibleDescription = null;
            this.pageTitleLabel.AccessibleName = null;
            resources.ApplyResources(this.pageTitleLabel, XorResourceDecoder.DecryptResourceText(527970810, 1462459151, 1850775116));
            this.errorProvider.SetError(this.pageTitleLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(418174788, 1462459237, 1850775128)));
            this.pageTitleLabel.Font = null;
            this.pageTitleLabel.ForeColor = System.Drawing.Color.Red;
            this.errorProvider.SetIconAlignment(this.pageTitleLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1635177120, 1462459315, 1850775144)))));
            this.errorProvider.SetIconPadding(this.pageTitleLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1565042851, 1462459285, 1850775140)))));
            this.pageTitleLabel.Name = XorResourceDecoder.DecryptResourceText(1115617775, 1462459271, 1850775116);
            this.pageTitleLabel.UseCompatibleTextRendering = true;
            // 
            // termsTextLabel
            // 
            this.termsTextLabel.AccessibleDescription = null;
            this.termsTextLabel.AccessibleName = null;
            resources.ApplyResources(this.termsTextLabel, XorResourceDecoder.DecryptResourceText(2131932194, 1462459377, 1850775116));
            this.errorProvider.SetError(this.termsTextLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(950563188, 1462459375, 1850775128)));
            this.termsTextLabel.Font = null;
            this.termsTextLabel.ForeColor = System.Drawing.Color.Red;
            this.errorProvider.SetIconAlignment(this.termsTextLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(664291142, 1462458421, 1850775144)))));
            this.errorProvider.SetIconPadding(this.termsTextLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(678403423, 1462458399, 1850775140)))));
            this.termsTextLabel.Name = XorResourceDecoder.DecryptResourceText(1009075615, 1462458377, 1850775116);
            this.termsTextLabel.UseCompatibleTextRendering = true;
            // 
            // summaryGroup
            // 
            this.summaryGroup.AccessibleDescription = null;
            this.summaryGroup.AccessibleName = null;
            resources.ApplyResources(this.summaryGroup, XorResourceDecoder.DecryptResourceText(1457053447, 1462458495, 1850775120));
            this.summaryGroup.BackColor = System.Drawing.Color.Honeydew;
            this.summaryGroup.BackgroundImage = null;
            this.summaryGroup.Controls.Add(this.firstNameLabel);
            this.summaryGroup.Controls.Add(this.termsTextLabel);
            this.summaryGroup.Controls.Add(this.contactPhone);
            this.summaryGroup.Controls.Add(this.contactHeaderLabel);
            this.summaryGroup.Controls.Add(this.companyBox);
            this.summaryGroup.Controls.Add(this.addressHeaderLabel);
            this.summaryGroup.Controls.Add(this.firstNameCaptionLabel);
            this.summaryGroup.Controls.Add(this.emailBox);
            this.summaryGroup.Controls.Add(this.pageTitleLabel);
            this.errorProvider.SetError(this.summaryGroup, resources.GetString(XorResourceDecoder.DecryptResourceText(1266390117, 1462458457, 1850775132)));
            this.summaryGroup.Font = null;
            this.summaryGroup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.errorProvider.SetIconAlignment(this.summaryGroup, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1330199344, 1462458539, 1850775148)))));
            this.errorProvider.SetIconPadding(this.summaryGroup, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(2110286745, 1462458609, 1850775144)))));
            this.summaryGroup.Name = XorResourceDecoder.DecryptResourceText(2137603511, 1462458599, 1850775120);
            this.summaryGroup.TabStop = false;
            // 
            // nightsLabel
            // 
            this.nightsLabel.AccessibleDescription = null;
            this.nightsLabel.AccessibleName = null;
            resources.ApplyResources(this.nightsLabel, XorResourceDecoder.DecryptResourceText(40234985, 1462458583, 1850775122));
            this.nightsLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.nightsLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1712891248, 1462458675, 1850775134)));
            this.nightsLabel.Font = null;
            this.nightsLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.nightsLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(950712900, 1462458655, 1850775150)))));
            this.errorProvider.SetIconPadding(this.nightsLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(282753002, 1462458727, 1850775146)))));
            this.nightsLabel.Name = XorResourceDecoder.DecryptResourceText(125577730, 1462458711, 1850775122);
            // 
            // failureLabel
            // 
            this.failureLabel.AccessibleDescription = null;
            this.failureLabel.AccessibleName = null;
            resources.ApplyResources(this.failureLabel, XorResourceDecoder.DecryptResourceText(1042259272, 1462458695, 1850775122));
            this.failureLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.failureLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1417386222, 1462458787, 1850775134)));
            this.failureLabel.Font = null;
            this.failureLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.failureLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(468811234, 1462458767, 1850775150)))));
            this.errorProvider.SetIconPadding(this.failureLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(686879800, 1462458839, 1850775146)))));
            this.failureLabel.Name = XorResourceDecoder.DecryptResourceText(1521806119, 1462458823, 1850775122);
            // 
            // guestsLabel
            // 
            this.guestsLabel.AccessibleDescription = null;
            this.guestsLabel.AccessibleName = null;
            resources.ApplyResources(this.guestsLabel, XorResourceDecoder.DecryptResourceText(786075106, 1462457911, 1850775122));
            this.guestsLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.guestsLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(2089233962, 1462457875, 1850775134)));
            this.guestsLabel.Font = null;
            this.guestsLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.guestsLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1987684884, 1462457983, 1850775150)))));
            this.errorProvider.SetIconPadding(this.guestsLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1933816824, 1462457927, 1850775146)))));
            this.guestsLabel.Name = XorResourceDecoder.DecryptResourceText(1255522262, 1462458039, 1850775122);
            // 
            // guestsHintLabel
            // 
            this.guestsHintLabel.AccessibleDescription = null;
            this.guestsHintLabel.AccessibleName = null;
            resources.ApplyResources(this.guestsHintLabel, XorResourceDecoder.DecryptResourceText(85463066, 1462458023, 1850775122));
            this.guestsHintLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.guestsHintLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(2101600149, 1462457987, 1850775134)));
            this.guestsHintLabel.Font = null;
            this.guestsHintLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.guestsHintLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1701659138, 1462458095, 1850775150)))));
            this.errorProvider.SetIconPadding(this.guestsHintLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(303913512, 1462458167, 1850775146)))));
            this.guestsHintLabel.Name = XorResourceDecoder.DecryptResourceText(887439602, 1462458151, 1850775122);
            // 
            // roomLabel
            // 
            this.roomLabel.AccessibleDescription = null;
            this.roomLabel.AccessibleName = null;
            resources.ApplyResources(this.roomLabel, XorResourceDecoder.DecryptResourceText(1204774441, 1462458135, 1850775122));
            this.roomLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.roomLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1866679333, 1462458227, 1850775134)));
            this.roomLabel.Font = null;
            this.roomLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.roomLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(30583619, 1462458207, 1850775150)))));
            this.errorProvider.SetIconPadding(this.roomLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1824748719, 1462458279, 1850775146)))));
            this.roomLabel.Name = XorResourceDecoder.DecryptResourceText(466901922, 1462458263, 1850775122);
            // 
            // countryErrorLabel
            // 
            this.countryErrorLabel.AccessibleDescription = null;
            this.countryErrorLabel.AccessibleName = null;
            resources.ApplyResources(this.countryErrorLabel, XorResourceDecoder.DecryptResourceText(624192846, 1462458247, 1850775122));
            this.countryErrorLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.countryErrorLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(226374690, 1462458339, 1850775134)));
            this.countryErrorLabel.Font = null;
            this.countryErrorLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.countryErrorLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1714706253, 1462458319, 1850775150)))));
            this.errorProvider.SetIconPadding(this.countryErrorLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(586905592, 1462457367, 1850775146)))));
            this.countryErrorLabel.Name = XorResourceDecoder.DecryptResourceText(814080856, 1462457351, 1850775122);
            // 
            // priceLabel
            // 
            this.priceLabel.AccessibleDescription = null;
            this.priceLabel.AccessibleName = null;
            resources.ApplyResources(this.priceLabel, XorResourceDecoder.DecryptResourceText(845060493, 1462457463, 1850775122));
            this.priceLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.priceLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(741274151, 1462457427, 1850775134)));
            this.priceLabel.Font = null;
            this.priceLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.priceLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(688231780, 1462457535, 1850775150)))));
            this.errorProvider.SetIconPadding(this.priceLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1008347317, 1462457479, 1850775146)))));
            this.priceLabel.Name = XorResourceDecoder.DecryptResourceText(1836330790, 1462457591, 1850775122);
            // 
            // priceHintLabel
            // 
            this.priceHintLabel.AccessibleDescription = null;
            this.priceHintLabel.AccessibleName = null;
            resources.ApplyResources(this.priceHintLabel, XorResourceDecoder.DecryptResourceText(1285446292, 1462457575, 1850775122));
            this.priceHintLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.priceHintLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1340036595, 1462457539, 1850775134)));
            this.priceHintLabel.Font = null;
            this.priceHintLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.priceHintLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1727416900, 1462457647, 1850775150)))));
            this.errorProvider.SetIconPadding(this.priceHintLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1333624248, 1462457719, 1850775146)))));
            this.priceHintLabel.Name = XorResourceDecoder.DecryptResourceText(531690913, 1462457703, 1850775122);
            // 
            // abortLabel
            // 
            this.abortLabel.AccessibleDescription = null;
            this.abortLabel.AccessibleName = null;
            resources.ApplyResources(this.abortLabel, XorResourceDecoder.DecryptResourceText(1701920818, 1462457687, 1850775122));
            this.abortLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.abortLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(835194664, 1462457779, 1850775134)));
            this.abortLabel.Font = null;
            this.abortLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.abortLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1067870464, 1462457759, 1850775150)))));
            this.errorProvider.SetIconPadding(this.abortLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(202311081, 1462457831, 1850775146)))));
            this.abortLabel.Name = XorResourceDecoder.DecryptResourceText(3030225, 1462457815, 1850775122);
            // 
            // confirmQuestionLabel
            // 
            this.confirmQuestionLabel.AccessibleDescription = null;
            this.confirmQuestionLabel.AccessibleName = null;
            resources.ApplyResources(this.confirmQuestionLabel, XorResourceDecoder.DecryptResourceText(702209547, 1462457799, 1850775122));
            this.confirmQuestionLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.confirmQuestionLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(217099384, 1462456867, 1850775134)));
            this.confirmQuestionLabel.Font = null;
            this.confirmQuestionLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.confirmQuestionLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(65686830, 1462456847, 1850775150)))));
            this.errorProvider.SetIconPadding(this.confirmQuestionLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1638933094, 1462456919, 1850775146)))));
            this.confirmQuestionLabel.Name = XorResourceDecoder.DecryptResourceText(806128605, 1462456903, 1850775122);
            // 
            // totalLabel
            // 
            this.totalLabel.AccessibleDescription = null;
            this.totalLabel.AccessibleName = null;
            resources.ApplyResources(this.totalLabel, XorResourceDecoder.DecryptResourceText(947056666, 1462457015, 1850775122));
            this.totalLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.totalLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(749109165, 1462456979, 1850775134)));
            this.totalLabel.Font = null;
            this.totalLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.totalLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1250688925, 1462457087, 1850775150)))));
            this.errorProvider.SetIconPadding(this.totalLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1977732795, 1462457031, 1850775146)))));
            this.totalLabel.Name = XorResourceDecoder.DecryptResourceText(1251415206, 1462457143, 1850775122);
            // 
            // successCaptionLabel
            // 
            this.successCaptionLabel.AccessibleDescription = null;
            this.successCaptionLabel.AccessibleName = null;
            resources.ApplyResources(this.successCaptionLabel, XorResourceDecoder.DecryptResourceText(1590545749, 1462457127, 1850775122));
            this.successCaptionLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.successCaptionLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(92982851, 1462457091, 1850775134)));
            this.successCaptionLabel.Font = null;
            this.successCaptionLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.successCaptionLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1502986749, 1462457199, 1850775150)))));
            this.errorProvider.SetIconPadding(this.successCaptionLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(683471861, 1462457271, 1850775146)))));
            this.successCaptionLabel.Name = XorResourceDecoder.DecryptResourceText(634213889, 1462457255, 1850775122);
            // 
            // confirmLabel
            // 
            this.confirmLabel.AccessibleDescription = null;
            this.confirmLabel.AccessibleName = null;
            resources.ApplyResources(this.confirmLabel, XorResourceDecoder.DecryptResourceText(1824276663, 1462457239, 1850775122));
            this.confirmLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.confirmLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1759062887, 1462457331, 1850775134)));
            this.confirmLabel.Font = null;
            this.confirmLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.confirmLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(2058206032, 1462457311, 1850775150)))));
            this.errorProvider.SetIconPadding(this.confirmLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(965422982, 1462456359, 1850775146)))));
            this.confirmLabel.Name = XorResourceDecoder.DecryptResourceText(969948939, 1462456343, 1850775122);
            // 
            // errorPrefixLabel
            // 
            this.errorPrefixLabel.AccessibleDescription = null;
            this.errorPrefixLabel.AccessibleName = null;
            resources.ApplyResources(this.errorPrefixLabel, XorResourceDecoder.DecryptResourceText(1374329, 1462456327, 1850775122));
            this.errorPrefixLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.errorPrefixLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(2001616635, 1462456419, 1850775134)));
            this.errorPrefixLabel.Font = null;
            this.errorPrefixLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.errorPrefixLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1415448778, 1462456399, 1850775150)))));
            this.errorProvider.SetIconPadding(this.errorPrefixLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(609865581, 1462456471, 1850775146)))));
            this.errorPrefixLabel.Name = XorResourceDecoder.DecryptResourceText(494506995, 1462456455, 1850775122);
            // 
            // captionTitleLabel
            // 
            this.captionTitleLabel.AccessibleDescription = null;
            this.captionTitleLabel.AccessibleName = null;
            resources.ApplyResources(this.captionTitleLabel, XorResourceDecoder.DecryptResourceText(1681452477, 1462456567, 1850775122));
            this.captionTitleLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.captionTitleLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(1151508085, 1462456531, 1850775134)));
            this.captionTitleLabel.Font = null;
            this.captionTitleLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.captionTitleLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1663561845, 1462456639, 1850775150)))));
            this.errorProvider.SetIconPadding(this.captionTitleLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(263522304, 1462456583, 1850775146)))));
            this.captionTitleLabel.Name = XorResourceDecoder.DecryptResourceText(1543193075, 1462456695, 1850775122);
            // 
            // failureCaptionLabel
            // 
            this.failureCaptionLabel.AccessibleDescription = null;
            this.failureCaptionLabel.AccessibleName = null;
            resources.ApplyResources(this.failureCaptionLabel, XorResourceDecoder.DecryptResourceText(1668435210, 1462456679, 1850775122));
            this.failureCaptionLabel.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.failureCaptionLabel, resources.GetString(XorResourceDecoder.DecryptResourceText(524108597, 1462456643, 1850775134)));
            this.failureCaptionLabel.Font = null;
            this.failureCaptionLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.failureCaptionLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1950985032, 1462456751, 1850775150)))));
            this.errorProvider.SetIconPadding(this.failureCaptionLabel, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(390399207, 1462456823, 1850775146)))));
            this.failureCaptionLabel.Name = XorResourceDecoder.DecryptResourceText(358948317, 1462456807, 1850775122);
            // 
            // option0Label
            // 
            this.option0Label.AccessibleDescription = null;
            this.option0Label.AccessibleName = null;
            resources.ApplyResources(this.option0Label, XorResourceDecoder.DecryptResourceText(940963093, 1462456791, 1850775122));
            this.option0Label.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.option0Label, resources.GetString(XorResourceDecoder.DecryptResourceText(1259226911, 1462464051, 1850775134)));
            this.option0Label.Font = null;
            this.option0Label.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.option0Label, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(568438895, 1462464031, 1850775150)))));
            this.errorProvider.SetIconPadding(this.option0Label, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1320476822, 1462464103, 1850775146)))));
            this.option0Label.Name = XorResourceDecoder.DecryptResourceText(456966308, 1462464087, 1850775122);
            // 
            // option16Label
            // 
            this.option16Label.AccessibleDescription = null;
            this.option16Label.AccessibleName = null;
            resources.ApplyResources(this.option16Label, XorResourceDecoder.DecryptResourceText(486704978, 1462464071, 1850775122));
            this.option16Label.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.option16Label, resources.GetString(XorResourceDecoder.DecryptResourceText(525843674, 1462464163, 1850775134)));
            this.option16Label.Font = null;
            this.option16Label.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.option16Label, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1332184485, 1462464143, 1850775150)))));
            this.errorProvider.SetIconPadding(this.option16Label, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(591684410, 1462464215, 1850775146)))));
            this.option16Label.Name = XorResourceDecoder.DecryptResourceText(1621241033, 1462464199, 1850775122);
            // 
            // option60Label
            // 
            this.option60Label.AccessibleDescription = null;
            this.option60Label.AccessibleName = null;
            resources.ApplyResources(this.option60Label, XorResourceDecoder.DecryptResourceText(954481858, 1462464311, 1850775122));
            this.option60Label.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.option60Label, resources.GetString(XorResourceDecoder.DecryptResourceText(48525803, 1462464275, 1850775134)));
            this.option60Label.Font = null;
            this.option60Label.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.option60Label, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(478485108, 1462464383, 1850775150)))));
            this.errorProvider.SetIconPadding(this.option60Label, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(28392552, 1462464327, 1850775146)))));
            this.option60Label.Name = XorResourceDecoder.DecryptResourceText(2086259823, 1462464439, 1850775122);
            // 
            // option127Label
            // 
            this.option127Label.AccessibleDescription = null;
            this.option127Label.AccessibleName = null;
            resources.ApplyResources(this.option127Label, XorResourceDecoder.DecryptResourceText(1851314280, 1462464423, 1850775122));
            this.option127Label.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.option127Label, resources.GetString(XorResourceDecoder.DecryptResourceText(1110346488, 1462464387, 1850775134)));
            this.option127Label.Font = null;
            this.option127Label.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.option127Label, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1844968179, 1462464495, 1850775150)))));
            this.errorProvider.SetIconPadding(this.option127Label, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1399127743, 1462463543, 1850775146)))));
            this.option127Label.Name = XorResourceDecoder.DecryptResourceText(1183282034, 1462463527, 1850775122);
            // 
            // option10Label
            // 
            this.option10Label.AccessibleDescription = null;
            this.option10Label.AccessibleName = null;
            resources.ApplyResources(this.option10Label, XorResourceDecoder.DecryptResourceText(1814834594, 1462463511, 1850775122));
            this.option10Label.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.option10Label, resources.GetString(XorResourceDecoder.DecryptResourceText(402281419, 1462463603, 1850775134)));
            this.option10Label.Font = null;
            this.option10Label.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.option10Label, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1006944896, 1462463583, 1850775150)))));
            this.errorProvider.SetIconPadding(this.option10Label, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(1887806475, 1462463655, 1850775146)))));
            this.option10Label.Name = XorResourceDecoder.DecryptResourceText(1372961321, 1462463639, 1850775122);
            // 
            // option28Label
            // 
            this.option28Label.AccessibleDescription = null;
            this.option28Label.AccessibleName = null;
            resources.ApplyResources(this.option28Label, XorResourceDecoder.DecryptResourceText(1652785924, 1462463623, 1850775122));
            this.option28Label.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.option28Label, resources.GetString(XorResourceDecoder.DecryptResourceText(416625989, 1462463715, 1850775134)));
            this.option28Label.Font = null;
            this.option28Label.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.option28Label, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(953117234, 1462463695, 1850775150)))));
            this.errorProvider.SetIconPadding(this.option28Label, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(309691035, 1462463767, 1850775146)))));
            this.option28Label.Name = XorResourceDecoder.DecryptResourceText(1557087782, 1462463751, 1850775122);
            // 
            // option100Label
            // 
            this.option100Label.AccessibleDescription = null;
            this.option100Label.AccessibleName = null;
            resources.ApplyResources(this.option100Label, XorResourceDecoder.DecryptResourceText(278670297, 1462463863, 1850775122));
            this.option100Label.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider.SetError(this.option100Label, resources.GetString(XorResourceDecoder.DecryptResourceText(1870871755, 1462463827, 1850775134)));
            this.option100Label.Font = null;
            this.option100Label.ForeColor = System.Drawing.Color.Fuchsia;
            this.errorProvider.SetIconAlignment(this.option100Label, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject(XorResourceDecoder.DecryptResourceText(225313059, 1462463935, 1850775150)))));
            this.errorProvider.SetIconPadding(this.option100Label, ((int)(resources.GetObject(XorResourceDecoder.DecryptResourceText(374726567, 1462463879, 1850775146)))));
            this.option100Label.Name = XorResourceDecoder.DecryptResourceText(345130039, 1462463991, 1850775122);
            // 
            // pollTimer
            // 
            this.pollTimer.Interval = 2000;
            // 
            // RejestracjaForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, XorResourceDecoder.DecryptResourceText(1005215577, 1462463997, 1850775112));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.CancelButton = this.okButton;
            this.Controls.Add(this.nightsLabel);
            this.Controls.Add(this.failureLabel);
            this.Controls.Add(this.guestsLabel);
            this.Controls.Add(this.guestsHintLabel);
            this.Controls.Add(this.roomLabel);
            this.Controls.Add(this.countryErrorLabel);
            this.Controls.Add(this.priceLabel);
            this.Controls.Add(this.priceHintLabel);
            this.Controls.Add(this.abortLabel);
            this.Controls.Add(this.option100Label);
            this.Controls.Add(this.confirmQuestionLabel);
            this.Controls.Add(this.option28Label);
            this.Controls.Add(this.totalLabel);
            this.Controls.Add(this.option10Label);
            this.Controls.Add(this.successCaptionLabel);
            this.Controls.Add(this.option127Label);
            this.Controls.Add(this.confirmLabel);
            this.Controls.Add(this.option60Label);
            this.Controls.Add(this.errorPrefixLabel);
            this.Controls.Add(this.option16Label);
            this.Controls.Add(this.captionTitleLabel);
            this.Controls.Add(this.option0Label);
            this.Controls.Add(this.failureCaptionLabel);
            this.Controls.Add(this.busyPanel);
            this.Controls.Add(this.keyBox);
            this.Controls.Add(this.summaryGroup);
            this.Controls.Add(this.detailsPanel);
            this.Controls.Add(this.addressGroup);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.helpLinkLabel);
            this.Controls.Add(this.roomTypeLabel);
            this.Controls.Add(this.orderTypeLabel);
            this.Controls.Add(this.codeBox);
            this.Controls.Add(this.orderTypeCombo);
            this.Controls.Add(this.loginGroup);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = XorResourceDecoder.DecryptResourceText(671468810, 1462463967, 1850775132);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.busyPanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoBox)).EndInit();
            this.detailsPanel.ResumeLayout(false);
            this.loginGroup.ResumeLayout(false);
            this.loginGroup.PerformLayout();
            this.addressGroup.ResumeLayout(false);
            this.addressGroup.PerformLayout();
            this.summaryGroup.ResumeLayout(false);
            this.summaryGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
