/*
 * Builds the form's control tree, applies localized resources to each control and wires their
 * events to handlers defined elsewhere in the class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;

namespace IxvaTo
{
    /// <summary>
    /// Grupowa rezerwacja pokoi
    /// </summary>
    public partial class Grupowa2Form : Form
    {

        /// <summary>
        /// Layout and initialization stay suspended while properties are set; both resume only at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Grupowa2Form));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            priceLabel1 = new Label();
            errorProvider = new ErrorProvider(components);
            PerPersonRadio = new RadioButton();
            dailyRadio = new RadioButton();
            resetPaymentsButton = new Button();
            statusList = new ListBox();
            ChildrenCountBox = new TextBox();
            AdultsCountBox = new TextBox();
            NightsBox = new TextBox();
            BedsBox = new TextBox();
            ExtraBedsBox = new TextBox();
            RoomCountBox = new TextBox();
            formCheckBox = new CheckBox();
            outerTabs = new TabControl();
            generalPage = new TabPage();
            clientGroup = new GroupBox();
            clearClientButton = new Button();
            RoomRequiredLabel = new Label();
            emailLink = new LinkLabel();
            emailBox = new TextBox();
            phoneBox = new TextBox();
            companyBox = new TextBox();
            SurnameBox = new TextBox();
            editClientButton = new Button();
            newClientButton = new Button();
            clientLabel1 = new Label();
            clientLabel2 = new Label();
            clientLabel3 = new Label();
            statusGroup = new GroupBox();
            clearButton = new Button();
            checkoutButton = new Button();
            statusErrorLabel = new Label();
            datesGroup = new GroupBox();
            datesLabel1 = new Label();
            endDatePicker = new DateTimePicker();
            datesLabel2 = new Label();
            startDatePicker = new DateTimePicker();
            datesLabel3 = new Label();
            durationUpDown = new NumericUpDown();
            mainTabs = new TabControl();
            pricesPage = new TabPage();
            AdultsUpDown = new NumericUpDown();
            ChildrenUpDown = new NumericUpDown();
            InfantsUpDown = new NumericUpDown();
            DayCountBox = new NumericUpDown();
            cancelledCheck = new CheckBox();
            confirmedCheck = new CheckBox();
            priceLabel2 = new Label();
            paymentModePanel = new Panel();
            packageRadio = new RadioButton();
            packageCombo = new ComboBox();
            deadlinePicker = new DateTimePicker();
            deadlineLabel = new Label();
            warningLabel2 = new Label();
            showAllButton = new Button();
            AutoSumCheck = new CheckBox();
            priceLabel3 = new Label();
            priceLabel4 = new Label();
            priceLabel5 = new Label();
            ServiceTotalBox = new TextBox();
            priceLabel6 = new Label();
            deductionBox2 = new TextBox();
            AveragePriceBox = new TextBox();
            MealsBox = new TextBox();
            priceLabel7 = new Label();
            priceLabel8 = new Label();
            priceLabel9 = new Label();
            TotalPriceBox = new TextBox();
            priceLabel10 = new Label();
            detailLabelOne = new Label();
            ExtraPriceBox = new Label();
            detailLabelTwo = new Label();
            DiscountBox = new Label();
            detailLabelThree = new Label();
            BasePriceBox = new Label();
            detailPictureBox = new PictureBox();
            TaxBox = new TextBox();
            ServiceCountBox = new Label();
            priceLabel11 = new Label();
            detailLabelFive = new Label();
            priceLabel12 = new Label();
            PaidBox = new Label();
            totalLabel = new Label();
            priceLabel13 = new Label();
            DiscountCountBox = new Label();
            priceLabel14 = new Label();
            priceLabel15 = new Label();
            priceLabel16 = new Label();
            priceLabel17 = new Label();
            commentLabel = new Label();
            priceLabel18 = new Label();
            separatorPictureBox = new PictureBox();
            documentsPage = new TabPage();
            documentGrid = new DataGridView();
            documentsToolStrip = new ToolStrip();
            invoiceSplitButton = new ToolStripSplitButton();
            invoiceAdvanceItem = new ToolStripMenuItem();
            invoiceItem = new ToolStripMenuItem();
            invoiceDetailedItem = new ToolStripMenuItem();
            separator1 = new ToolStripSeparator();
            receiptSplitButton = new ToolStripSplitButton();
            receiptAdvanceItem = new ToolStripMenuItem();
            receiptItem = new ToolStripMenuItem();
            separator2 = new ToolStripSeparator();
            proformaSplitButton = new ToolStripSplitButton();
            proformaAdvanceItem = new ToolStripMenuItem();
            proformaItem = new ToolStripMenuItem();
            separator3 = new ToolStripSeparator();
            paragonSplitButton = new ToolStripSplitButton();
            paragonItem = new ToolStripMenuItem();
            paragonDetailedItem = new ToolStripMenuItem();
            separator4 = new ToolStripSeparator();
            editDocumentButton = new ToolStripButton();
            extraPage1 = new TabPage();
            extraPage2 = new TabPage();
            extraPage3 = new TabPage();
            otherPage = new TabPage();
            removeButton = new Button();
            reservationPinBox = new TextBox();
            pinLabel = new Label();
            firstKeyBox = new TextBox();
            keyLabel = new Label();
            removeOtherButton = new Button();
            otherInfoLabel = new Label();
            field3Box = new MaskedTextBox();
            field1Box = new MaskedTextBox();
            field2Box = new TextBox();
            otherLabel1 = new Label();
            otherLabel2 = new Label();
            otherLabel3 = new Label();
            otherLabel4 = new Label();
            cardCombo = new ComboBox();
            companyPage = new TabPage();
            commentBox = new TextBox();
            commentCaptionLabel = new Label();
            errorLabel2 = new Label();
            companyLabel = new Label();
            roomsGroup = new GroupBox();
            datesPanel = new Panel();
            loadingLabel = new Label();
            loadingPictureBox = new PictureBox();
            notFoundLabel = new Label();
            RoomSymbolLabel = new Label();
            TotalMismatchLabel = new Label();
            RoomNameLabel = new Label();
            RoomRequiredMessageLabel = new Label();
            saveErrorLabel = new Label();
            failureLabel = new Label();
            confirmTextLabel2 = new Label();
            roomNameLabel = new Label();
            errorTextLabel = new Label();
            extraConfirmLabel = new Label();
            AssortPromptLabel = new Label();
            WarningTextLabel = new Label();
            confirmTextLabel = new Label();
            questionLabel = new Label();
            textLabel1 = new Label();
            ErrorMessageLabel = new Label();
            textLabel2 = new Label();
            textLabel3 = new Label();
            textLabel4 = new Label();
            textLabel5 = new Label();
            textLabel6 = new Label();
            textLabel7 = new Label();
            textLabel8 = new Label();
            textLabel9 = new Label();
            textLabel10 = new Label();
            confirmQuestionLabel = new Label();
            QuestionCaptionLabel = new Label();
            textLabel11 = new Label();
            textLabel12 = new Label();
            StatusPromptLabel = new Label();
            textLabel13 = new Label();
            errorLabel = new Label();
            textLabel14 = new Label();
            textLabel15 = new Label();
            roomLabel = new Label();
            messageLabel = new Label();
            textLabel16 = new Label();
            ConfirmCaptionLabel = new Label();
            textLabel17 = new Label();
            textLabel18 = new Label();
            warningLabel = new Label();
            textLabel19 = new Label();
            textLabel20 = new Label();
            captionLabel = new Label();
            textLabel21 = new Label();
            textLabel22 = new Label();
            textLabel23 = new Label();
            filterPanel = new Panel();
            groupFilterCombo = new ComboBox();
            filterLabel = new Label();
            SearchBox = new TextBox();
            clearSelectionLink = new LinkLabel();
            selectAllLink = new LinkLabel();
            roomsErrorLabel = new Label();
            noteGroup = new GroupBox();
            titleLabel = new Label();
            payButton = new Button();
            noteLabel = new Label();
            NoteBox = new TextBox();
            hasDiscount = new CheckBox();
            ExpectedDatePicker = new DateTimePicker();
            textLabel24 = new Label();
            textLabel25 = new Label();
            SummaryGrid = new DataGridView();
            textLabel26 = new Label();
            textLabel27 = new Label();
            textLabel28 = new Label();
            assortMenu = new ContextMenuStrip(components);
            statusOneItem = new ToolStripMenuItem();
            statusTwoItem = new ToolStripMenuItem();
            menuSeparator1 = new ToolStripSeparator();
            statusThreeItem = new ToolStripMenuItem();
            menuSeparator2 = new ToolStripSeparator();
            showTabItem = new ToolStripMenuItem();
            assortRoomsButton = new Button();
            refreshButton = new Button();
            ConfirmButton = new Button();
            AssortButton = new Button();
            helpButton = new Button();
            switchTabButton = new Button();
            infoButton = new Button();
            historyButton = new Button();
            clientSuggestMenu = new ContextMenuStrip(components);
            HintTooltip = new ToolTip(components);
            refreshTimer = new Timer(components);
            debounceTimer = new Timer(components);
            SplitAssortButton = new SplitButtonDemo.SplitButton();
            companyLookup = new LookupComboBox();
            gridView = new MyDataGridView();
            ((ISupportInitialize)errorProvider).BeginInit();
            outerTabs.SuspendLayout();
            generalPage.SuspendLayout();
            clientGroup.SuspendLayout();
            statusGroup.SuspendLayout();
            datesGroup.SuspendLayout();
            ((ISupportInitialize)durationUpDown).BeginInit();
            mainTabs.SuspendLayout();
            pricesPage.SuspendLayout();
            ((ISupportInitialize)AdultsUpDown).BeginInit();
            ((ISupportInitialize)ChildrenUpDown).BeginInit();
            ((ISupportInitialize)InfantsUpDown).BeginInit();
            ((ISupportInitialize)DayCountBox).BeginInit();
            paymentModePanel.SuspendLayout();
            ((ISupportInitialize)detailPictureBox).BeginInit();
            ((ISupportInitialize)separatorPictureBox).BeginInit();
            documentsPage.SuspendLayout();
            ((ISupportInitialize)documentGrid).BeginInit();
            documentsToolStrip.SuspendLayout();
            otherPage.SuspendLayout();
            companyPage.SuspendLayout();
            roomsGroup.SuspendLayout();
            datesPanel.SuspendLayout();
            ((ISupportInitialize)loadingPictureBox).BeginInit();
            filterPanel.SuspendLayout();
            noteGroup.SuspendLayout();
            ((ISupportInitialize)SummaryGrid).BeginInit();
            assortMenu.SuspendLayout();
            ((ISupportInitialize)gridView).BeginInit();
            SuspendLayout();
            // priceLabel1
            resources.ApplyResources(priceLabel1, MenuTableReader.Read(773932243, 519966454, 1887299107));
            priceLabel1.Name = MenuTableReader.Read(1450835320, 519966434, 1887299107);
            // errorProvider
            errorProvider.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;
            errorProvider.ContainerControl = this;
            // PerPersonRadio
            resources.ApplyResources(PerPersonRadio, MenuTableReader.Read(1411151100, 519966444, 1887299105));
            PerPersonRadio.Checked = true;
            PerPersonRadio.Name = MenuTableReader.Read(316200196, 519966366, 1887299105);
            PerPersonRadio.TabStop = true;
            HintTooltip.SetToolTip(PerPersonRadio, resources.GetString(MenuTableReader.Read(1111213879, 519966392, 1887299121)));
            PerPersonRadio.UseVisualStyleBackColor = true;
            PerPersonRadio.CheckedChanged += new EventHandler(OnPaymentModeChanged);
            // dailyRadio
            resources.ApplyResources(dailyRadio, MenuTableReader.Read(1207617166, 519966376, 1887299135));
            dailyRadio.Name = MenuTableReader.Read(1570234365, 519966040, 1887299135);
            HintTooltip.SetToolTip(dailyRadio, resources.GetString(MenuTableReader.Read(307532847, 519966072, 1887299087)));
            dailyRadio.UseVisualStyleBackColor = true;
            dailyRadio.CheckedChanged += new EventHandler(OnPaymentModeChanged);
            // resetPaymentsButton
            resetPaymentsButton.BackColor = Color.DarkSeaGreen;
            resources.ApplyResources(resetPaymentsButton, MenuTableReader.Read(1483383863, 519965968, 1887299127));
            resetPaymentsButton.Name = MenuTableReader.Read(1510629043, 519965960, 1887299127);
            HintTooltip.SetToolTip(resetPaymentsButton, resources.GetString(MenuTableReader.Read(288886334, 519966160, 1887299079)));
            resetPaymentsButton.UseVisualStyleBackColor = false;
            resetPaymentsButton.Click += new EventHandler(OnResetPayments);
            // statusList
            resources.ApplyResources(statusList, MenuTableReader.Read(573418568, 519966146, 1887299105));
            statusList.BackColor = Color.White;
            statusList.FormattingEnabled = true;
            statusList.Name = MenuTableReader.Read(834552436, 519966156, 1887299105);
            HintTooltip.SetToolTip(statusList, resources.GetString(MenuTableReader.Read(1876145019, 519966190, 1887299121)));
            // ChildrenCountBox
            resources.ApplyResources(ChildrenCountBox, MenuTableReader.Read(253570329, 519966110, 1887299135));
            ChildrenCountBox.BackColor = Color.FromArgb(192, 255, 192);
            ChildrenCountBox.Name = MenuTableReader.Read(1443997387, 519966094, 1887299135);
            // AdultsCountBox
            resources.ApplyResources(AdultsCountBox, MenuTableReader.Read(1409885298, 519966142, 1887299135));
            AdultsCountBox.BackColor = Color.FromArgb(255, 255, 192);
            AdultsCountBox.Name = MenuTableReader.Read(1418139181, 519966126, 1887299135);
            // NightsBox
            resources.ApplyResources(NightsBox, MenuTableReader.Read(655192718, 519965762, 1887299131));
            NightsBox.BackColor = Color.FromArgb(192, 255, 255);
            NightsBox.Name = MenuTableReader.Read(1104778487, 519965814, 1887299131);
            // BedsBox
            resources.ApplyResources(BedsBox, MenuTableReader.Read(719472093, 519965802, 1887299131));
            BedsBox.BackColor = Color.FromArgb(192, 255, 192);
            BedsBox.Name = MenuTableReader.Read(295809903, 519965726, 1887299131);
            // ExtraBedsBox
            resources.ApplyResources(ExtraBedsBox, MenuTableReader.Read(1340800469, 519965710, 1887299135));
            ExtraBedsBox.BackColor = Color.FromArgb(192, 255, 255);
            ExtraBedsBox.Name = MenuTableReader.Read(1222259295, 519965758, 1887299135);
            // RoomCountBox
            resources.ApplyResources(RoomCountBox, MenuTableReader.Read(1243975257, 519965906, 1887299131));
            RoomCountBox.BackColor = Color.FromArgb(255, 255, 192);
            RoomCountBox.Name = MenuTableReader.Read(2053493702, 519965894, 1887299131);
            // formCheckBox
            resources.ApplyResources(formCheckBox, MenuTableReader.Read(2071986264, 519965942, 1887299135));
            formCheckBox.Name = MenuTableReader.Read(1558973203, 519965926, 1887299135);
            formCheckBox.UseVisualStyleBackColor = true;
            // outerTabs
            resources.ApplyResources(outerTabs, MenuTableReader.Read(42284846, 519965848, 1887299129));
            outerTabs.Controls.Add(generalPage);
            outerTabs.Name = MenuTableReader.Read(838580954, 519965874, 1887299129);
            outerTabs.SelectedIndex = 0;
            outerTabs.SelectedIndexChanged += new EventHandler(OnSilentEventB);
            // generalPage
            generalPage.Controls.Add(clientGroup);
            generalPage.Controls.Add(statusGroup);
            generalPage.Controls.Add(datesGroup);
            generalPage.Controls.Add(mainTabs);
            generalPage.Controls.Add(roomsGroup);
            generalPage.Controls.Add(roomsErrorLabel);
            generalPage.Controls.Add(noteGroup);
            generalPage.Controls.Add(textLabel24);
            generalPage.Controls.Add(textLabel25);
            generalPage.Controls.Add(SummaryGrid);
            generalPage.Controls.Add(textLabel26);
            generalPage.Controls.Add(textLabel27);
            generalPage.Controls.Add(textLabel28);
            resources.ApplyResources(generalPage, MenuTableReader.Read(1412474061, 519965858, 1887299135));
            generalPage.Name = MenuTableReader.Read(582174502, 519965522, 1887299135);
            generalPage.UseVisualStyleBackColor = true;
            // clientGroup
            clientGroup.BackColor = Color.FromArgb(230, 255, 230);
            clientGroup.Controls.Add(clearClientButton);
            clientGroup.Controls.Add(RoomRequiredLabel);
            clientGroup.Controls.Add(emailLink);
            clientGroup.Controls.Add(emailBox);
            clientGroup.Controls.Add(phoneBox);
            clientGroup.Controls.Add(companyBox);
            clientGroup.Controls.Add(SurnameBox);
            clientGroup.Controls.Add(editClientButton);
            clientGroup.Controls.Add(newClientButton);
            clientGroup.Controls.Add(clientLabel1);
            clientGroup.Controls.Add(clientLabel2);
            clientGroup.Controls.Add(clientLabel3);
            resources.ApplyResources(clientGroup, MenuTableReader.Read(888319285, 519965504, 1887299133));
            clientGroup.Name = MenuTableReader.Read(894151422, 519965558, 1887299133);
            clientGroup.TabStop = false;
            // clearClientButton
            resources.ApplyResources(clearClientButton, MenuTableReader.Read(668877390, 519965536, 1887299105));
            clearClientButton.Name = MenuTableReader.Read(323334791, 519965458, 1887299105);
            HintTooltip.SetToolTip(clearClientButton, resources.GetString(MenuTableReader.Read(303879925, 519965452, 1887299121)));
            clearClientButton.UseVisualStyleBackColor = true;
            clearClientButton.Click += new EventHandler(OnClearClientClick);
            // RoomRequiredLabel
            resources.ApplyResources(RoomRequiredLabel, MenuTableReader.Read(698299051, 519965482, 1887299125));
            RoomRequiredLabel.ForeColor = Color.Red;
            RoomRequiredLabel.Name = MenuTableReader.Read(7974087, 519965632, 1887299125);
            // emailLink
            resources.ApplyResources(emailLink, MenuTableReader.Read(111142966, 519965682, 1887299105));
            emailLink.Name = MenuTableReader.Read(1002452268, 519965692, 1887299105);
            emailLink.TabStop = true;
            emailLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnEmailLinkClicked);
            // emailBox
            resources.ApplyResources(emailBox, MenuTableReader.Read(38340083, 519965678, 1887299105));
            emailBox.Name = MenuTableReader.Read(1922815584, 519965592, 1887299105);
            // phoneBox
            resources.ApplyResources(phoneBox, MenuTableReader.Read(1787631115, 519965582, 1887299133));
            phoneBox.Name = MenuTableReader.Read(1249852504, 519965628, 1887299133);
            // companyBox
            companyBox.BackColor = Color.FromArgb(230, 255, 230);
            resources.ApplyResources(companyBox, MenuTableReader.Read(2066643626, 519965614, 1887299105));
            companyBox.Name = MenuTableReader.Read(415329408, 519965272, 1887299105);
            companyBox.ReadOnly = true;
            // SurnameBox
            SurnameBox.BackColor = SystemColors.Info;
            resources.ApplyResources(SurnameBox, MenuTableReader.Read(461234809, 519965260, 1887299131));
            SurnameBox.Name = MenuTableReader.Read(1469934421, 519965280, 1887299131);
            SurnameBox.TextChanged += new EventHandler(OnClearClientClick2);
            SurnameBox.Leave += new EventHandler(OnSuggestMenuClosing);
            // editClientButton
            resources.ApplyResources(editClientButton, MenuTableReader.Read(1632102847, 519965206, 1887299133));
            editClientButton.Name = MenuTableReader.Read(1765727527, 519965188, 1887299133);
            HintTooltip.SetToolTip(editClientButton, resources.GetString(MenuTableReader.Read(1102413277, 519965226, 1887299085)));
            editClientButton.UseVisualStyleBackColor = true;
            editClientButton.Click += new EventHandler(OnEditClientClick);
            // newClientButton
            resources.ApplyResources(newClientButton, MenuTableReader.Read(1306903789, 519965402, 1887299135));
            newClientButton.Name = MenuTableReader.Read(1868114599, 519965386, 1887299135);
            HintTooltip.SetToolTip(newClientButton, resources.GetString(MenuTableReader.Read(342665814, 519965418, 1887299087)));
            newClientButton.UseVisualStyleBackColor = true;
            newClientButton.Click += new EventHandler(OnNewClientClick);
            // clientLabel1
            resources.ApplyResources(clientLabel1, MenuTableReader.Read(985342941, 519965332, 1887299105));
            clientLabel1.Name = MenuTableReader.Read(511382716, 519965318, 1887299105);
            // clientLabel2
            resources.ApplyResources(clientLabel2, MenuTableReader.Read(334800438, 519965344, 1887299121));
            clientLabel2.Name = MenuTableReader.Read(389833587, 519964994, 1887299121);
            // clientLabel3
            resources.ApplyResources(clientLabel3, MenuTableReader.Read(1073285307, 519965044, 1887299129));
            clientLabel3.Name = MenuTableReader.Read(836651521, 519965038, 1887299129);
            // statusGroup
            statusGroup.BackColor = Color.LightYellow;
            statusGroup.Controls.Add(clearButton);
            statusGroup.Controls.Add(checkoutButton);
            statusGroup.Controls.Add(statusList);
            statusGroup.Controls.Add(statusErrorLabel);
            resources.ApplyResources(statusGroup, MenuTableReader.Read(740059246, 519964956, 1887299133));
            statusGroup.Name = MenuTableReader.Read(1230648670, 519964978, 1887299133);
            statusGroup.TabStop = false;
            // clearButton
            resources.ApplyResources(clearButton, MenuTableReader.Read(1716131796, 519964960, 1887299133));
            clearButton.Image = IxvaTo.Properties.Resources.button_ok;
            clearButton.Name = MenuTableReader.Read(408143995, 519965142, 1887299133);
            clearButton.UseVisualStyleBackColor = true;
            clearButton.Click += new EventHandler(OnClientChanged);
            // checkoutButton
            resources.ApplyResources(checkoutButton, MenuTableReader.Read(821274587, 519965128, 1887299129));
            checkoutButton.Image = IxvaTo.Properties.Resources.button_ok;
            checkoutButton.Name = MenuTableReader.Read(1922532278, 519965154, 1887299129);
            checkoutButton.UseVisualStyleBackColor = true;
            checkoutButton.Click += new EventHandler(OnForceFilterClick);
            // statusErrorLabel
            resources.ApplyResources(statusErrorLabel, MenuTableReader.Read(1698384824, 519965166, 1887299107));
            statusErrorLabel.ForeColor = Color.Red;
            statusErrorLabel.Name = MenuTableReader.Read(1603615280, 519965082, 1887299107);
            // datesGroup
            datesGroup.BackColor = Color.FromArgb(240, 233, 240);
            datesGroup.Controls.Add(datesLabel1);
            datesGroup.Controls.Add(endDatePicker);
            datesGroup.Controls.Add(datesLabel2);
            datesGroup.Controls.Add(startDatePicker);
            datesGroup.Controls.Add(datesLabel3);
            datesGroup.Controls.Add(durationUpDown);
            resources.ApplyResources(datesGroup, MenuTableReader.Read(175521075, 519965064, 1887299133));
            datesGroup.Name = MenuTableReader.Read(1813851079, 519965118, 1887299133);
            datesGroup.TabStop = false;
            // datesLabel1
            resources.ApplyResources(datesLabel1, MenuTableReader.Read(1787010774, 519965096, 1887299105));
            datesLabel1.Name = MenuTableReader.Read(1106308943, 519964762, 1887299105);
            // endDatePicker
            resources.ApplyResources(endDatePicker, MenuTableReader.Read(1504629311, 519964790, 1887299123));
            endDatePicker.Name = MenuTableReader.Read(100621019, 519964690, 1887299123);
            endDatePicker.ValueChanged += new EventHandler(OnCheckOutChanged);
            // datesLabel2
            resources.ApplyResources(datesLabel2, MenuTableReader.Read(1804244215, 519964700, 1887299105));
            datesLabel2.Name = MenuTableReader.Read(1738636168, 519964686, 1887299105);
            // startDatePicker
            resources.ApplyResources(startDatePicker, MenuTableReader.Read(850030038, 519964714, 1887299123));
            startDatePicker.Name = MenuTableReader.Read(923499986, 519964870, 1887299123);
            startDatePicker.ValueChanged += new EventHandler(OnCheckInChanged);
            // datesLabel3
            resources.ApplyResources(datesLabel3, MenuTableReader.Read(916297225, 519964912, 1887299105));
            datesLabel3.Name = MenuTableReader.Read(1318799165, 519964898, 1887299105);
            // durationUpDown
            resources.ApplyResources(durationUpDown, MenuTableReader.Read(1075509021, 519964910, 1887299107));
            durationUpDown.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            durationUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            durationUpDown.Name = MenuTableReader.Read(1413748797, 519964826, 1887299107);
            durationUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            durationUpDown.ValueChanged += new EventHandler(OnDurationChanged);
            durationUpDown.KeyUp += new KeyEventHandler(OnDurationKeyUp);
            // mainTabs
            resources.ApplyResources(mainTabs, MenuTableReader.Read(547078601, 519964806, 1887299107));
            mainTabs.Controls.Add(pricesPage);
            mainTabs.Controls.Add(documentsPage);
            mainTabs.Controls.Add(extraPage1);
            mainTabs.Controls.Add(extraPage2);
            mainTabs.Controls.Add(extraPage3);
            mainTabs.Controls.Add(otherPage);
            mainTabs.Controls.Add(companyPage);
            mainTabs.Name = MenuTableReader.Read(1284126066, 519964850, 1887299107);
            mainTabs.SelectedIndex = 0;
            mainTabs.SelectedIndexChanged += new EventHandler(OnDocumentTabChanged);
            // pricesPage
            pricesPage.BackColor = Color.Lavender;
            pricesPage.Controls.Add(AdultsUpDown);
            pricesPage.Controls.Add(ChildrenUpDown);
            pricesPage.Controls.Add(InfantsUpDown);
            pricesPage.Controls.Add(DayCountBox);
            pricesPage.Controls.Add(cancelledCheck);
            pricesPage.Controls.Add(confirmedCheck);
            pricesPage.Controls.Add(priceLabel2);
            pricesPage.Controls.Add(paymentModePanel);
            pricesPage.Controls.Add(deadlinePicker);
            pricesPage.Controls.Add(deadlineLabel);
            pricesPage.Controls.Add(warningLabel2);
            pricesPage.Controls.Add(showAllButton);
            pricesPage.Controls.Add(AutoSumCheck);
            pricesPage.Controls.Add(priceLabel3);
            pricesPage.Controls.Add(priceLabel4);
            pricesPage.Controls.Add(priceLabel5);
            pricesPage.Controls.Add(ServiceTotalBox);
            pricesPage.Controls.Add(priceLabel6);
            pricesPage.Controls.Add(deductionBox2);
            pricesPage.Controls.Add(AveragePriceBox);
            pricesPage.Controls.Add(MealsBox);
            pricesPage.Controls.Add(priceLabel7);
            pricesPage.Controls.Add(priceLabel8);
            pricesPage.Controls.Add(priceLabel9);
            pricesPage.Controls.Add(TotalPriceBox);
            pricesPage.Controls.Add(priceLabel10);
            pricesPage.Controls.Add(detailLabelOne);
            pricesPage.Controls.Add(ExtraPriceBox);
            pricesPage.Controls.Add(detailLabelTwo);
            pricesPage.Controls.Add(DiscountBox);
            pricesPage.Controls.Add(detailLabelThree);
            pricesPage.Controls.Add(BasePriceBox);
            pricesPage.Controls.Add(detailPictureBox);
            pricesPage.Controls.Add(TaxBox);
            pricesPage.Controls.Add(ServiceCountBox);
            pricesPage.Controls.Add(priceLabel11);
            pricesPage.Controls.Add(detailLabelFive);
            pricesPage.Controls.Add(priceLabel12);
            pricesPage.Controls.Add(PaidBox);
            pricesPage.Controls.Add(totalLabel);
            pricesPage.Controls.Add(priceLabel13);
            pricesPage.Controls.Add(DiscountCountBox);
            pricesPage.Controls.Add(priceLabel14);
            pricesPage.Controls.Add(priceLabel15);
            pricesPage.Controls.Add(priceLabel16);
            pricesPage.Controls.Add(priceLabel1);
            pricesPage.Controls.Add(priceLabel17);
            pricesPage.Controls.Add(commentLabel);
            pricesPage.Controls.Add(priceLabel18);
            pricesPage.Controls.Add(resetPaymentsButton);
            pricesPage.Controls.Add(separatorPictureBox);
            resources.ApplyResources(pricesPage, MenuTableReader.Read(432540037, 519964834, 1887299135));
            pricesPage.Name = MenuTableReader.Read(250250173, 519964498, 1887299135);
            // AdultsUpDown
            resources.ApplyResources(AdultsUpDown, MenuTableReader.Read(1389286447, 519964480, 1887299133));
            AdultsUpDown.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            AdultsUpDown.Name = MenuTableReader.Read(1204460026, 519964534, 1887299133);
            AdultsUpDown.Leave += new EventHandler(OnSeniorsChanged);
            // ChildrenUpDown
            resources.ApplyResources(ChildrenUpDown, MenuTableReader.Read(707781059, 519964516, 1887299133));
            ChildrenUpDown.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            ChildrenUpDown.Name = MenuTableReader.Read(1919961974, 519964442, 1887299133);
            ChildrenUpDown.Leave += new EventHandler(OnInfantsChanged);
            // InfantsUpDown
            resources.ApplyResources(InfantsUpDown, MenuTableReader.Read(737568121, 519964424, 1887299133));
            InfantsUpDown.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            InfantsUpDown.Name = MenuTableReader.Read(1877423165, 519964478, 1887299133);
            InfantsUpDown.Leave += new EventHandler(OnChildrenChanged);
            // DayCountBox
            resources.ApplyResources(DayCountBox, MenuTableReader.Read(1052127443, 519964624, 1887299129));
            DayCountBox.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            DayCountBox.Name = MenuTableReader.Read(193079218, 519964618, 1887299129);
            DayCountBox.Leave += new EventHandler(OnAdultsChanged);
            // cancelledCheck
            resources.ApplyResources(cancelledCheck, MenuTableReader.Read(343665483, 519964642, 1887299127));
            cancelledCheck.Name = MenuTableReader.Read(1117271334, 519964570, 1887299127);
            cancelledCheck.UseVisualStyleBackColor = true;
            // confirmedCheck
            resources.ApplyResources(confirmedCheck, MenuTableReader.Read(226539181, 519964598, 1887299123));
            confirmedCheck.Name = MenuTableReader.Read(1894979741, 519964242, 1887299123);
            confirmedCheck.UseVisualStyleBackColor = true;
            confirmedCheck.CheckedChanged += new EventHandler(OnShowOptionalFieldsChanged);
            // priceLabel2
            resources.ApplyResources(priceLabel2, MenuTableReader.Read(1456346862, 519964252, 1887299105));
            priceLabel2.Name = MenuTableReader.Read(1157657719, 519964238, 1887299105);
            // paymentModePanel
            paymentModePanel.BackColor = Color.LightSteelBlue;
            paymentModePanel.Controls.Add(dailyRadio);
            paymentModePanel.Controls.Add(PerPersonRadio);
            paymentModePanel.Controls.Add(packageRadio);
            paymentModePanel.Controls.Add(packageCombo);
            resources.ApplyResources(paymentModePanel, MenuTableReader.Read(840978178, 519964282, 1887299107));
            paymentModePanel.Name = MenuTableReader.Read(819756763, 519964262, 1887299107);
            // packageRadio
            resources.ApplyResources(packageRadio, MenuTableReader.Read(1352526039, 519964180, 1887299133));
            packageRadio.Name = MenuTableReader.Read(2124895940, 519964170, 1887299133);
            HintTooltip.SetToolTip(packageRadio, resources.GetString(MenuTableReader.Read(17657814, 519964200, 1887299085)));
            packageRadio.UseVisualStyleBackColor = true;
            packageRadio.CheckedChanged += new EventHandler(OnPaymentModeChanged);
            // packageCombo
            resources.ApplyResources(packageCombo, MenuTableReader.Read(909763111, 519964362, 1887299121));
            packageCombo.FormattingEnabled = true;
            packageCombo.Name = MenuTableReader.Read(655680495, 519964388, 1887299121);
            packageCombo.SelectedIndexChanged += new EventHandler(OnRecalculateAll);
            // deadlinePicker
            deadlinePicker.Checked = false;
            resources.ApplyResources(deadlinePicker, MenuTableReader.Read(384014867, 519964318, 1887299129));
            deadlinePicker.Name = MenuTableReader.Read(15968397, 519964336, 1887299129);
            deadlinePicker.ShowCheckBox = true;
            // deadlineLabel
            resources.ApplyResources(deadlineLabel, MenuTableReader.Read(942581852, 519963990, 1887299085));
            deadlineLabel.Name = MenuTableReader.Read(624425847, 519964020, 1887299085);
            HintTooltip.SetToolTip(deadlineLabel, resources.GetString(MenuTableReader.Read(304521459, 519963914, 1887299101)));
            // warningLabel2
            resources.ApplyResources(warningLabel2, MenuTableReader.Read(710884589, 519963940, 1887299121));
            warningLabel2.ForeColor = Color.Red;
            warningLabel2.Name = MenuTableReader.Read(32220362, 519964102, 1887299121);
            // showAllButton
            showAllButton.BackColor = SystemColors.Control;
            resources.ApplyResources(showAllButton, MenuTableReader.Read(270800247, 519964142, 1887299079));
            showAllButton.ForeColor = Color.DarkRed;
            showAllButton.Name = MenuTableReader.Read(1842608245, 519964086, 1887299079);
            HintTooltip.SetToolTip(showAllButton, resources.GetString(MenuTableReader.Read(1623115713, 519963726, 1887299095)));
            showAllButton.UseVisualStyleBackColor = false;
            showAllButton.Click += new EventHandler(OnShowAllClick);
            // AutoSumCheck
            resources.ApplyResources(AutoSumCheck, MenuTableReader.Read(1486299589, 519963772, 1887299133));
            AutoSumCheck.Name = MenuTableReader.Read(629886037, 519963666, 1887299133);
            HintTooltip.SetToolTip(AutoSumCheck, resources.GetString(MenuTableReader.Read(839274758, 519963696, 1887299085)));
            AutoSumCheck.UseVisualStyleBackColor = true;
            // priceLabel3
            resources.ApplyResources(priceLabel3, MenuTableReader.Read(1666421610, 519963682, 1887299105));
            priceLabel3.Name = MenuTableReader.Read(1286028926, 519963692, 1887299105);
            // priceLabel4
            resources.ApplyResources(priceLabel4, MenuTableReader.Read(992812104, 519963870, 1887299105));
            priceLabel4.Name = MenuTableReader.Read(911180103, 519963848, 1887299105);
            // priceLabel5
            resources.ApplyResources(priceLabel5, MenuTableReader.Read(913892680, 519963896, 1887299135));
            priceLabel5.ForeColor = Color.FromArgb(64, 0, 0);
            priceLabel5.Name = MenuTableReader.Read(1196777832, 519963880, 1887299135);
            // ServiceTotalBox
            ServiceTotalBox.BackColor = SystemColors.Info;
            resources.ApplyResources(ServiceTotalBox, MenuTableReader.Read(594966067, 519963804, 1887299131));
            ServiceTotalBox.Name = MenuTableReader.Read(1417632106, 519963824, 1887299131);
            HintTooltip.SetToolTip(ServiceTotalBox, resources.GetString(MenuTableReader.Read(1193761194, 519963476, 1887299083)));
            ServiceTotalBox.TextChanged += new EventHandler(OnPaidTextChanged);
            ServiceTotalBox.Click += new EventHandler(OnTextBoxEnter);
            ServiceTotalBox.KeyPress += new KeyPressEventHandler(OnMoneyKeyPress);
            // priceLabel6
            resources.ApplyResources(priceLabel6, MenuTableReader.Read(1203951808, 519963462, 1887299105));
            priceLabel6.Name = MenuTableReader.Read(1259047080, 519963504, 1887299105);
            // deductionBox2
            deductionBox2.BackColor = SystemColors.Info;
            resources.ApplyResources(deductionBox2, MenuTableReader.Read(52809097, 519963488, 1887299135));
            deductionBox2.ForeColor = Color.FromArgb(64, 0, 0);
            deductionBox2.Name = MenuTableReader.Read(2130032897, 519963408, 1887299135);
            HintTooltip.SetToolTip(deductionBox2, resources.GetString(MenuTableReader.Read(900804538, 519963440, 1887299087)));
            deductionBox2.TextChanged += new EventHandler(OnPaidTextChanged);
            deductionBox2.Click += new EventHandler(OnTextBoxEnter);
            deductionBox2.KeyPress += new KeyPressEventHandler(OnMoneyKeyPress);
            // AveragePriceBox
            AveragePriceBox.BackColor = SystemColors.Window;
            resources.ApplyResources(AveragePriceBox, MenuTableReader.Read(1003128644, 519963438, 1887299125));
            AveragePriceBox.Name = MenuTableReader.Read(234578385, 519963588, 1887299125);
            HintTooltip.SetToolTip(AveragePriceBox, resources.GetString(MenuTableReader.Read(1859943927, 519963538, 1887299077)));
            AveragePriceBox.TextChanged += new EventHandler(OnDepositTextChanged);
            AveragePriceBox.Leave += new EventHandler(OnAutoPriceClick);
            AveragePriceBox.KeyPress += new KeyPressEventHandler(OnMoneyKeyPress);
            // MealsBox
            MealsBox.BackColor = SystemColors.Info;
            resources.ApplyResources(MealsBox, MenuTableReader.Read(2090740814, 519963528, 1887299125));
            MealsBox.Name = MenuTableReader.Read(1894118388, 519963558, 1887299125);
            HintTooltip.SetToolTip(MealsBox, resources.GetString(MenuTableReader.Read(1780478622, 519963212, 1887299077)));
            MealsBox.TextChanged += new EventHandler(OnPaidTextChanged);
            MealsBox.Click += new EventHandler(OnTextBoxEnter);
            MealsBox.KeyPress += new KeyPressEventHandler(OnMoneyKeyPress);
            // priceLabel7
            resources.ApplyResources(priceLabel7, MenuTableReader.Read(364214279, 519963256, 1887299107));
            priceLabel7.Name = MenuTableReader.Read(1793510614, 519963236, 1887299107);
            // priceLabel8
            resources.ApplyResources(priceLabel8, MenuTableReader.Read(2134260917, 519963152, 1887299107));
            priceLabel8.Name = MenuTableReader.Read(982555343, 519963164, 1887299107);
            // priceLabel9
            resources.ApplyResources(priceLabel9, MenuTableReader.Read(1560572281, 519963150, 1887299105));
            priceLabel9.Name = MenuTableReader.Read(917169925, 519963192, 1887299105);
            // TotalPriceBox
            TotalPriceBox.BackColor = SystemColors.Window;
            resources.ApplyResources(TotalPriceBox, MenuTableReader.Read(468726506, 519963176, 1887299135));
            TotalPriceBox.Name = MenuTableReader.Read(895484482, 519963352, 1887299135);
            HintTooltip.SetToolTip(TotalPriceBox, resources.GetString(MenuTableReader.Read(189129817, 519963384, 1887299087)));
            TotalPriceBox.TextChanged += (sender, e) =>
            {
                if (suppressEvents)
                    return;
                Helper.Money2TextBox_TextChanged(sender);
            };
            TotalPriceBox.Leave += new EventHandler(OnRecalculateClick);
            TotalPriceBox.KeyPress += new KeyPressEventHandler(OnMoneyKeyPress);
            // priceLabel10
            resources.ApplyResources(priceLabel10, MenuTableReader.Read(15116722, 519963372, 1887299131));
            priceLabel10.Name = MenuTableReader.Read(2099735211, 519963264, 1887299131);
            // detailLabelOne
            resources.ApplyResources(detailLabelOne, MenuTableReader.Read(743496346, 519963276, 1887299107));
            detailLabelOne.Name = MenuTableReader.Read(794640875, 519963320, 1887299107);
            // ExtraPriceBox
            resources.ApplyResources(ExtraPriceBox, MenuTableReader.Read(2021143724, 519963310, 1887299133));
            ExtraPriceBox.Name = MenuTableReader.Read(645742446, 519962972, 1887299133);
            ExtraPriceBox.TextChanged += new EventHandler(UpdateTotalAmount);
            // detailLabelTwo
            resources.ApplyResources(detailLabelTwo, MenuTableReader.Read(45574922, 519962958, 1887299105));
            detailLabelTwo.Name = MenuTableReader.Read(1762884456, 519963000, 1887299105);
            // DiscountBox
            resources.ApplyResources(DiscountBox, MenuTableReader.Read(1781907723, 519962990, 1887299133));
            DiscountBox.Name = MenuTableReader.Read(116989911, 519962908, 1887299133);
            DiscountBox.TextChanged += new EventHandler(UpdateTotalAmount);
            // detailLabelThree
            resources.ApplyResources(detailLabelThree, MenuTableReader.Read(783205903, 519962894, 1887299105));
            detailLabelThree.Name = MenuTableReader.Read(1973254145, 519962936, 1887299105);
            // BasePriceBox
            resources.ApplyResources(BasePriceBox, MenuTableReader.Read(1610989746, 519963090, 1887299129));
            BasePriceBox.Name = MenuTableReader.Read(1410253733, 519963076, 1887299129);
            BasePriceBox.TextChanged += new EventHandler(UpdateTotalAmount);
            // detailPictureBox
            detailPictureBox.BackColor = Color.Black;
            resources.ApplyResources(detailPictureBox, MenuTableReader.Read(728645767, 519963134, 1887299129));
            detailPictureBox.Name = MenuTableReader.Read(242986991, 519963024, 1887299129);
            detailPictureBox.TabStop = false;
            // TaxBox
            TaxBox.BackColor = SystemColors.Info;
            resources.ApplyResources(TaxBox, MenuTableReader.Read(804770093, 519963008, 1887299135));
            TaxBox.Name = MenuTableReader.Read(2081762484, 519963056, 1887299135);
            HintTooltip.SetToolTip(TaxBox, resources.GetString(MenuTableReader.Read(445368859, 519962704, 1887299087)));
            TaxBox.TextChanged += new EventHandler(OnPaidTextChanged);
            TaxBox.Click += new EventHandler(OnTextBoxEnter);
            TaxBox.KeyPress += new KeyPressEventHandler(OnMoneyKeyPress);
            // ServiceCountBox
            resources.ApplyResources(ServiceCountBox, MenuTableReader.Read(1670398920, 519962702, 1887299125));
            ServiceCountBox.Name = MenuTableReader.Read(1881511436, 519962724, 1887299125);
            // priceLabel11
            resources.ApplyResources(priceLabel11, MenuTableReader.Read(1501433195, 519962648, 1887299131));
            priceLabel11.Name = MenuTableReader.Read(152687913, 519962636, 1887299131);
            // detailLabelFive
            resources.ApplyResources(detailLabelFive, MenuTableReader.Read(1370253091, 519962686, 1887299105));
            detailLabelFive.Name = MenuTableReader.Read(967584508, 519962664, 1887299105);
            // priceLabel12
            resources.ApplyResources(priceLabel12, MenuTableReader.Read(1195041142, 519962818, 1887299129));
            priceLabel12.Name = MenuTableReader.Read(2115319572, 519962868, 1887299129);
            // PaidBox
            resources.ApplyResources(PaidBox, MenuTableReader.Read(982650565, 519962856, 1887299131));
            PaidBox.Name = MenuTableReader.Read(2038758516, 519962780, 1887299131);
            PaidBox.TextChanged += new EventHandler(UpdatePaymentBalance);
            // totalLabel
            resources.ApplyResources(totalLabel, MenuTableReader.Read(1966731022, 519962802, 1887299133));
            totalLabel.Name = MenuTableReader.Read(1639815651, 519962784, 1887299133);
            totalLabel.TextChanged += new EventHandler(UpdateBalanceDue);
            // priceLabel13
            resources.ApplyResources(priceLabel13, MenuTableReader.Read(1522519099, 519978826, 1887299081));
            priceLabel13.ForeColor = Color.Blue;
            priceLabel13.Name = MenuTableReader.Read(1280265200, 519978860, 1887299081);
            // DiscountCountBox
            resources.ApplyResources(DiscountCountBox, MenuTableReader.Read(1631094105, 519978756, 1887299127));
            DiscountCountBox.Name = MenuTableReader.Read(1089044620, 519978812, 1887299127);
            DiscountCountBox.TextChanged += new EventHandler(OnRatesChanged);
            // priceLabel14
            resources.ApplyResources(priceLabel14, MenuTableReader.Read(1207206923, 519978792, 1887299107));
            priceLabel14.Name = MenuTableReader.Read(785109972, 519978964, 1887299107);
            // priceLabel15
            resources.ApplyResources(priceLabel15, MenuTableReader.Read(105986682, 519978952, 1887299131));
            priceLabel15.Name = MenuTableReader.Read(105333114, 519979004, 1887299131);
            // priceLabel16
            resources.ApplyResources(priceLabel16, MenuTableReader.Read(2072026385, 519978990, 1887299105));
            priceLabel16.Name = MenuTableReader.Read(1915187152, 519978904, 1887299105);
            // priceLabel17
            resources.ApplyResources(priceLabel17, MenuTableReader.Read(694459554, 519978890, 1887299105));
            priceLabel17.Name = MenuTableReader.Read(479651743, 519978932, 1887299105);
            // commentLabel
            resources.ApplyResources(commentLabel, MenuTableReader.Read(1366531643, 519978918, 1887299105));
            commentLabel.Name = MenuTableReader.Read(2110651988, 519978576, 1887299105);
            // priceLabel18
            resources.ApplyResources(priceLabel18, MenuTableReader.Read(2131198174, 519978562, 1887299105));
            priceLabel18.Name = MenuTableReader.Read(2868794, 519978572, 1887299105);
            // separatorPictureBox
            separatorPictureBox.BackColor = Color.Black;
            resources.ApplyResources(separatorPictureBox, MenuTableReader.Read(1035442351, 519978598, 1887299129));
            separatorPictureBox.Name = MenuTableReader.Read(1292674622, 519978520, 1887299129);
            separatorPictureBox.TabStop = false;
            // documentsPage
            documentsPage.BackColor = Color.Lavender;
            documentsPage.Controls.Add(documentGrid);
            documentsPage.Controls.Add(documentsToolStrip);
            resources.ApplyResources(documentsPage, MenuTableReader.Read(1339159431, 519978546, 1887299129));
            documentsPage.Name = MenuTableReader.Read(2147075524, 519978532, 1887299129);
            documentsPage.UseVisualStyleBackColor = true;
            // documentGrid
            documentGrid.AllowUserToAddRows = false;
            documentGrid.AllowUserToDeleteRows = false;
            documentGrid.AllowUserToResizeRows = false;
            documentGrid.BackgroundColor = Color.White;
            documentGrid.BorderStyle = BorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font(MenuTableReader.Read(1135404452, 519978700, 1887299079), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = Color.FromArgb(167, 199, 240);
            headerStyle.SelectionForeColor = Color.Black;
            headerStyle.WrapMode = DataGridViewTriState.True;
            documentGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            documentGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font(MenuTableReader.Read(166435426, 519978644, 1887299079), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = Color.FromArgb(167, 199, 240);
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            documentGrid.DefaultCellStyle = cellStyle;
            resources.ApplyResources(documentGrid, MenuTableReader.Read(778826487, 519978624, 1887299107));
            documentGrid.MultiSelect = false;
            documentGrid.Name = MenuTableReader.Read(1094321782, 519978636, 1887299107);
            documentGrid.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font(MenuTableReader.Read(1007998339, 519978324, 1887299079), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = Color.FromArgb(167, 199, 240);
            rowHeaderStyle.SelectionForeColor = Color.Black;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            documentGrid.RowHeadersDefaultCellStyle = rowHeaderStyle;
            documentGrid.RowHeadersVisible = false;
            documentGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            documentGrid.DoubleClick += new EventHandler(EditSelectedDocument);
            // documentsToolStrip
            documentsToolStrip.BackColor = Color.LightSteelBlue;
            documentsToolStrip.Items.AddRange(new ToolStripItem[] {
                invoiceSplitButton,
                separator1,
                receiptSplitButton,
                separator2,
                proformaSplitButton,
                separator3,
                paragonSplitButton,
                separator4,
                editDocumentButton});
            resources.ApplyResources(documentsToolStrip, MenuTableReader.Read(1750567539, 519978316, 1887299127));
            documentsToolStrip.Name = MenuTableReader.Read(668995890, 519978340, 1887299127);
            documentsToolStrip.RenderMode = ToolStripRenderMode.Professional;
            // invoiceSplitButton
            invoiceSplitButton.DropDownItems.AddRange(new ToolStripItem[] {
                invoiceAdvanceItem,
                invoiceItem,
                invoiceDetailedItem});
            invoiceSplitButton.Image = IxvaTo.Properties.Resources.button_add;
            resources.ApplyResources(invoiceSplitButton, MenuTableReader.Read(443211937, 519978260, 1887299135));
            invoiceSplitButton.Name = MenuTableReader.Read(729485675, 519978244, 1887299135);
            invoiceSplitButton.ButtonClick += new EventHandler(OnDropDownButtonClick);
            // invoiceAdvanceItem
            invoiceAdvanceItem.Name = MenuTableReader.Read(1991913923, 519978302, 1887299129);
            resources.ApplyResources(invoiceAdvanceItem, MenuTableReader.Read(672300959, 519978448, 1887299129));
            invoiceAdvanceItem.Click += new EventHandler(OnInvoiceAdvanceClick);
            // invoiceItem
            invoiceItem.Name = MenuTableReader.Read(1866232654, 519978442, 1887299129);
            resources.ApplyResources(invoiceItem, MenuTableReader.Read(1375751270, 519978492, 1887299129));
            invoiceItem.Click += new EventHandler(OnInvoiceClick);
            // invoiceDetailedItem
            invoiceDetailedItem.Name = MenuTableReader.Read(212930895, 519978404, 1887299175);
            resources.ApplyResources(invoiceDetailedItem, MenuTableReader.Read(1999657255, 519978092, 1887299175));
            invoiceDetailedItem.Click += new EventHandler(OnInvoiceDetailedClick);
            // separator1
            separator1.Name = MenuTableReader.Read(408511900, 519978038, 1887299081);
            resources.ApplyResources(separator1, MenuTableReader.Read(1576346152, 519978200, 1887299081));
            // receiptSplitButton
            receiptSplitButton.DropDownItems.AddRange(new ToolStripItem[] {
                receiptAdvanceItem,
                receiptItem});
            receiptSplitButton.Image = IxvaTo.Properties.Resources.button_add;
            resources.ApplyResources(receiptSplitButton, MenuTableReader.Read(1031456657, 519978190, 1887299133));
            receiptSplitButton.Name = MenuTableReader.Read(1295417857, 519978236, 1887299133);
            receiptSplitButton.ButtonClick += new EventHandler(OnDropDownButtonClick);
            // receiptAdvanceItem
            receiptAdvanceItem.Name = MenuTableReader.Read(579929651, 519978132, 1887299127);
            resources.ApplyResources(receiptAdvanceItem, MenuTableReader.Read(1916089269, 519978124, 1887299127));
            receiptAdvanceItem.Click += new EventHandler(OnReceiptAdvanceClick);
            // receiptItem
            receiptItem.Name = MenuTableReader.Read(1803398557, 519978148, 1887299127);
            resources.ApplyResources(receiptItem, MenuTableReader.Read(2134624569, 519977820, 1887299127));
            receiptItem.Click += new EventHandler(OnReceiptClick);
            // separator2
            separator2.Name = MenuTableReader.Read(1699207427, 519977830, 1887299081);
            resources.ApplyResources(separator2, MenuTableReader.Read(1856254407, 519977736, 1887299081));
            // proformaSplitButton
            proformaSplitButton.DropDownItems.AddRange(new ToolStripItem[] {
                proformaAdvanceItem,
                proformaItem});
            proformaSplitButton.Image = IxvaTo.Properties.Resources.button_add;
            resources.ApplyResources(proformaSplitButton, MenuTableReader.Read(584023979, 519977790, 1887299133));
            proformaSplitButton.Name = MenuTableReader.Read(1312146648, 519977772, 1887299133);
            proformaSplitButton.ButtonClick += new EventHandler(OnDropDownButtonClick);
            // proformaAdvanceItem
            proformaAdvanceItem.Name = MenuTableReader.Read(751312274, 519977924, 1887299127);
            resources.ApplyResources(proformaAdvanceItem, MenuTableReader.Read(1867691745, 519977980, 1887299127));
            proformaAdvanceItem.Click += new EventHandler(OnProformaAdvanceClick);
            // proformaItem
            proformaItem.Name = MenuTableReader.Read(1207541533, 519977876, 1887299127);
            resources.ApplyResources(proformaItem, MenuTableReader.Read(403426708, 519977868, 1887299127));
            proformaItem.Click += new EventHandler(OnProformaClick);
            // separator3
            separator3.Name = MenuTableReader.Read(1047060768, 519977558, 1887299081);
            resources.ApplyResources(separator3, MenuTableReader.Read(1014813703, 519977592, 1887299081));
            // paragonSplitButton
            paragonSplitButton.DropDownItems.AddRange(new ToolStripItem[] {
                paragonItem,
                paragonDetailedItem});
            paragonSplitButton.Image = IxvaTo.Properties.Resources.button_add;
            resources.ApplyResources(paragonSplitButton, MenuTableReader.Read(2089144369, 519977582, 1887299133));
            paragonSplitButton.Name = MenuTableReader.Read(1504385006, 519977500, 1887299133);
            paragonSplitButton.ButtonClick += new EventHandler(OnDropDownButtonClick);
            // paragonItem
            paragonItem.Name = MenuTableReader.Read(1697350303, 519977526, 1887299129);
            resources.ApplyResources(paragonItem, MenuTableReader.Read(829183185, 519977512, 1887299129));
            paragonItem.Click += new EventHandler(OnParagonClick);
            // paragonDetailedItem
            paragonDetailedItem.Name = MenuTableReader.Read(1785351366, 519977664, 1887299127);
            resources.ApplyResources(paragonDetailedItem, MenuTableReader.Read(715711458, 519977720, 1887299127));
            paragonDetailedItem.Click += new EventHandler(OnParagonDetailedClick);
            // separator4
            separator4.Name = MenuTableReader.Read(2020058057, 519977602, 1887299081);
            resources.ApplyResources(separator4, MenuTableReader.Read(606174539, 519977636, 1887299081));
            // editDocumentButton
            editDocumentButton.Image = IxvaTo.Properties.Resources.button_edit;
            resources.ApplyResources(editDocumentButton, MenuTableReader.Read(767742316, 519977306, 1887299133));
            editDocumentButton.Name = MenuTableReader.Read(1182304859, 519977288, 1887299133);
            editDocumentButton.Click += new EventHandler(EditSelectedDocument);
            // extraPage1
            resources.ApplyResources(extraPage1, MenuTableReader.Read(234931087, 519977336, 1887299135));
            extraPage1.Name = MenuTableReader.Read(203599248, 519977320, 1887299135);
            extraPage1.UseVisualStyleBackColor = true;
            // extraPage2
            resources.ApplyResources(extraPage2, MenuTableReader.Read(1665476901, 519977240, 1887299135));
            extraPage2.Name = MenuTableReader.Read(1780087430, 519977224, 1887299135);
            extraPage2.UseVisualStyleBackColor = true;
            // extraPage3
            resources.ApplyResources(extraPage3, MenuTableReader.Read(1961754192, 519977272, 1887299135));
            extraPage3.Name = MenuTableReader.Read(1968337066, 519977256, 1887299135);
            extraPage3.UseVisualStyleBackColor = true;
            // otherPage
            otherPage.Controls.Add(removeButton);
            otherPage.Controls.Add(reservationPinBox);
            otherPage.Controls.Add(pinLabel);
            otherPage.Controls.Add(firstKeyBox);
            otherPage.Controls.Add(keyLabel);
            otherPage.Controls.Add(removeOtherButton);
            otherPage.Controls.Add(otherInfoLabel);
            otherPage.Controls.Add(field3Box);
            otherPage.Controls.Add(field1Box);
            otherPage.Controls.Add(field2Box);
            otherPage.Controls.Add(otherLabel1);
            otherPage.Controls.Add(otherLabel2);
            otherPage.Controls.Add(otherLabel3);
            otherPage.Controls.Add(otherLabel4);
            otherPage.Controls.Add(cardCombo);
            resources.ApplyResources(otherPage, MenuTableReader.Read(857657980, 519977434, 1887299105));
            otherPage.Name = MenuTableReader.Read(862583444, 519977412, 1887299105);
            otherPage.UseVisualStyleBackColor = true;
            // removeButton
            resources.ApplyResources(removeButton, MenuTableReader.Read(1627898247, 519977470, 1887299129));
            removeButton.Name = MenuTableReader.Read(1345399970, 519977360, 1887299129);
            removeButton.UseVisualStyleBackColor = true;
            removeButton.Click += new EventHandler(OnRemoveOtherClick);
            // reservationPinBox
            resources.ApplyResources(reservationPinBox, MenuTableReader.Read(1351230282, 519977344, 1887299135));
            reservationPinBox.Name = MenuTableReader.Read(121320122, 519977392, 1887299135);
            // pinLabel
            resources.ApplyResources(pinLabel, MenuTableReader.Read(1888719063, 519977378, 1887299105));
            pinLabel.Name = MenuTableReader.Read(1515946429, 519977388, 1887299105);
            // firstKeyBox
            resources.ApplyResources(firstKeyBox, MenuTableReader.Read(873701892, 519977052, 1887299135));
            firstKeyBox.Name = MenuTableReader.Read(15265785, 519977036, 1887299135);
            // keyLabel
            resources.ApplyResources(keyLabel, MenuTableReader.Read(846814241, 519977058, 1887299133));
            keyLabel.Name = MenuTableReader.Read(1031000825, 519976976, 1887299133);
            // removeOtherButton
            resources.ApplyResources(removeOtherButton, MenuTableReader.Read(927853369, 519976968, 1887299127));
            removeOtherButton.Name = MenuTableReader.Read(485580113, 519976992, 1887299127);
            removeOtherButton.UseVisualStyleBackColor = true;
            removeOtherButton.Click += new EventHandler(LoadOtherReservation);
            // otherInfoLabel
            resources.ApplyResources(otherInfoLabel, MenuTableReader.Read(1178075138, 519977170, 1887299105));
            otherInfoLabel.ForeColor = Color.Blue;
            otherInfoLabel.Name = MenuTableReader.Read(671520783, 519977180, 1887299105);
            // field3Box
            resources.ApplyResources(field3Box, MenuTableReader.Read(33063155, 519977204, 1887299127));
            field3Box.Name = MenuTableReader.Read(658309424, 519977196, 1887299127);
            // field1Box
            resources.ApplyResources(field1Box, MenuTableReader.Read(300262313, 519977098, 1887299125));
            field1Box.Name = MenuTableReader.Read(752579676, 519977120, 1887299125);
            // field2Box
            resources.ApplyResources(field2Box, MenuTableReader.Read(298726670, 519976770, 1887299121));
            field2Box.Name = MenuTableReader.Read(1614009180, 519976828, 1887299121);
            // otherLabel1
            resources.ApplyResources(otherLabel1, MenuTableReader.Read(630882305, 519976814, 1887299105));
            otherLabel1.Name = MenuTableReader.Read(1271278804, 519976728, 1887299105);
            // otherLabel2
            resources.ApplyResources(otherLabel2, MenuTableReader.Read(1252805216, 519976714, 1887299105));
            otherLabel2.Name = MenuTableReader.Read(786943546, 519976756, 1887299105);
            // otherLabel3
            resources.ApplyResources(otherLabel3, MenuTableReader.Read(783600044, 519976742, 1887299105));
            otherLabel3.Name = MenuTableReader.Read(928373041, 519976912, 1887299105);
            // otherLabel4
            resources.ApplyResources(otherLabel4, MenuTableReader.Read(1859909179, 519976898, 1887299105));
            otherLabel4.Name = MenuTableReader.Read(1176494283, 519976908, 1887299105);
            // cardCombo
            cardCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            cardCombo.FormattingEnabled = true;
            cardCombo.Items.AddRange(new object[] {
                resources.GetString(MenuTableReader.Read(1523090556, 519976938, 1887299125)),
                resources.GetString(MenuTableReader.Read(160184072, 519976838, 1887299123)),
                resources.GetString(MenuTableReader.Read(1357722133, 519976866, 1887299123)),
                resources.GetString(MenuTableReader.Read(148007951, 519976542, 1887299123)),
                resources.GetString(MenuTableReader.Read(1351117046, 519976570, 1887299123))});
            resources.ApplyResources(cardCombo, MenuTableReader.Read(1904084188, 519976548, 1887299105));
            cardCombo.Name = MenuTableReader.Read(500613479, 519976470, 1887299105);
            // companyPage
            companyPage.Controls.Add(commentBox);
            companyPage.Controls.Add(commentCaptionLabel);
            companyPage.Controls.Add(errorLabel2);
            companyPage.Controls.Add(companyLabel);
            companyPage.Controls.Add(companyLookup);
            resources.ApplyResources(companyPage, MenuTableReader.Read(346885463, 519976456, 1887299129));
            companyPage.Name = MenuTableReader.Read(150369019, 519976482, 1887299129);
            companyPage.UseVisualStyleBackColor = true;
            // commentBox
            resources.ApplyResources(commentBox, MenuTableReader.Read(958865183, 519976662, 1887299131));
            commentBox.Name = MenuTableReader.Read(1372250254, 519976650, 1887299131);
            // commentCaptionLabel
            resources.ApplyResources(commentCaptionLabel, MenuTableReader.Read(599675754, 519976694, 1887299107));
            commentCaptionLabel.Name = MenuTableReader.Read(1323011313, 519976674, 1887299107);
            // errorLabel2
            resources.ApplyResources(errorLabel2, MenuTableReader.Read(2068408715, 519976684, 1887299105));
            errorLabel2.ForeColor = Color.Red;
            errorLabel2.Name = MenuTableReader.Read(1227533178, 519976606, 1887299105);
            // companyLabel
            resources.ApplyResources(companyLabel, MenuTableReader.Read(508531438, 519976584, 1887299105));
            companyLabel.BackColor = Color.Transparent;
            companyLabel.Name = MenuTableReader.Read(1045209281, 519976634, 1887299105);
            // roomsGroup
            resources.ApplyResources(roomsGroup, MenuTableReader.Read(657655388, 519976616, 1887299133));
            roomsGroup.BackColor = Color.PaleGoldenrod;
            roomsGroup.Controls.Add(datesPanel);
            roomsGroup.Controls.Add(notFoundLabel);
            roomsGroup.Controls.Add(RoomSymbolLabel);
            roomsGroup.Controls.Add(TotalMismatchLabel);
            roomsGroup.Controls.Add(RoomNameLabel);
            roomsGroup.Controls.Add(RoomRequiredMessageLabel);
            roomsGroup.Controls.Add(saveErrorLabel);
            roomsGroup.Controls.Add(failureLabel);
            roomsGroup.Controls.Add(confirmTextLabel2);
            roomsGroup.Controls.Add(roomNameLabel);
            roomsGroup.Controls.Add(errorTextLabel);
            roomsGroup.Controls.Add(extraConfirmLabel);
            roomsGroup.Controls.Add(AssortPromptLabel);
            roomsGroup.Controls.Add(WarningTextLabel);
            roomsGroup.Controls.Add(confirmTextLabel);
            roomsGroup.Controls.Add(questionLabel);
            roomsGroup.Controls.Add(textLabel1);
            roomsGroup.Controls.Add(ErrorMessageLabel);
            roomsGroup.Controls.Add(textLabel2);
            roomsGroup.Controls.Add(textLabel3);
            roomsGroup.Controls.Add(textLabel4);
            roomsGroup.Controls.Add(textLabel5);
            roomsGroup.Controls.Add(textLabel6);
            roomsGroup.Controls.Add(textLabel7);
            roomsGroup.Controls.Add(textLabel8);
            roomsGroup.Controls.Add(textLabel9);
            roomsGroup.Controls.Add(textLabel10);
            roomsGroup.Controls.Add(confirmQuestionLabel);
            roomsGroup.Controls.Add(QuestionCaptionLabel);
            roomsGroup.Controls.Add(textLabel11);
            roomsGroup.Controls.Add(textLabel12);
            roomsGroup.Controls.Add(StatusPromptLabel);
            roomsGroup.Controls.Add(textLabel13);
            roomsGroup.Controls.Add(errorLabel);
            roomsGroup.Controls.Add(textLabel14);
            roomsGroup.Controls.Add(textLabel15);
            roomsGroup.Controls.Add(roomLabel);
            roomsGroup.Controls.Add(messageLabel);
            roomsGroup.Controls.Add(textLabel16);
            roomsGroup.Controls.Add(ConfirmCaptionLabel);
            roomsGroup.Controls.Add(textLabel17);
            roomsGroup.Controls.Add(textLabel18);
            roomsGroup.Controls.Add(warningLabel);
            roomsGroup.Controls.Add(textLabel19);
            roomsGroup.Controls.Add(textLabel20);
            roomsGroup.Controls.Add(captionLabel);
            roomsGroup.Controls.Add(textLabel21);
            roomsGroup.Controls.Add(textLabel22);
            roomsGroup.Controls.Add(textLabel23);
            roomsGroup.Controls.Add(gridView);
            roomsGroup.Controls.Add(filterPanel);
            roomsGroup.Name = MenuTableReader.Read(571132105, 519976286, 1887299133);
            roomsGroup.TabStop = false;
            // datesPanel
            datesPanel.BackgroundImage = IxvaTo.Properties.Resources.ToolStrip_2;
            datesPanel.Controls.Add(loadingLabel);
            datesPanel.Controls.Add(loadingPictureBox);
            resources.ApplyResources(datesPanel, MenuTableReader.Read(1101028614, 519976306, 1887299131));
            datesPanel.Name = MenuTableReader.Read(1065756952, 519976294, 1887299131);
            // loadingLabel
            loadingLabel.BackColor = Color.Transparent;
            resources.ApplyResources(loadingLabel, MenuTableReader.Read(315247334, 519976208, 1887299105));
            loadingLabel.Name = MenuTableReader.Read(1331795282, 519976194, 1887299105);
            // loadingPictureBox
            loadingPictureBox.Image = IxvaTo.Properties.Resources.working;
            resources.ApplyResources(loadingPictureBox, MenuTableReader.Read(1880528170, 519976244, 1887299129));
            loadingPictureBox.Name = MenuTableReader.Read(719878262, 519976238, 1887299129);
            loadingPictureBox.TabStop = false;
            loadingPictureBox.UseWaitCursor = true;
            loadingPictureBox.VisibleChanged += new EventHandler(OnLoadingPanelTick);
            // notFoundLabel
            notFoundLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(notFoundLabel, MenuTableReader.Read(1063430071, 519976414, 1887299135));
            notFoundLabel.Name = MenuTableReader.Read(1495505460, 519976398, 1887299135);
            // RoomSymbolLabel
            RoomSymbolLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(RoomSymbolLabel, MenuTableReader.Read(731000747, 519976446, 1887299135));
            RoomSymbolLabel.Name = MenuTableReader.Read(270194358, 519976430, 1887299135);
            // TotalMismatchLabel
            TotalMismatchLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(TotalMismatchLabel, MenuTableReader.Read(885275266, 519976350, 1887299135));
            TotalMismatchLabel.Name = MenuTableReader.Read(363246869, 519976334, 1887299135);
            // RoomNameLabel
            RoomNameLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(RoomNameLabel, MenuTableReader.Read(2099387426, 519976382, 1887299135));
            RoomNameLabel.Name = MenuTableReader.Read(1365145707, 519976366, 1887299135);
            // RoomRequiredMessageLabel
            RoomRequiredMessageLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(RoomRequiredMessageLabel, MenuTableReader.Read(800312250, 519976030, 1887299135));
            RoomRequiredMessageLabel.Name = MenuTableReader.Read(1358822592, 519976014, 1887299135);
            // saveErrorLabel
            saveErrorLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(saveErrorLabel, MenuTableReader.Read(1357409503, 519976062, 1887299135));
            saveErrorLabel.Name = MenuTableReader.Read(1611122731, 519976046, 1887299135);
            // failureLabel
            failureLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(failureLabel, MenuTableReader.Read(441856190, 519975966, 1887299135));
            failureLabel.Name = MenuTableReader.Read(1869150321, 519975950, 1887299135);
            // confirmTextLabel2
            confirmTextLabel2.ForeColor = Color.Fuchsia;
            resources.ApplyResources(confirmTextLabel2, MenuTableReader.Read(1569682831, 519975998, 1887299135));
            confirmTextLabel2.Name = MenuTableReader.Read(1164137169, 519975982, 1887299135);
            // roomNameLabel
            roomNameLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(roomNameLabel, MenuTableReader.Read(339432783, 519976158, 1887299135));
            roomNameLabel.Name = MenuTableReader.Read(1833170778, 519976142, 1887299135);
            // errorTextLabel
            errorTextLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(errorTextLabel, MenuTableReader.Read(897834424, 519976190, 1887299135));
            errorTextLabel.Name = MenuTableReader.Read(1236690634, 519976174, 1887299135);
            // extraConfirmLabel
            extraConfirmLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(extraConfirmLabel, MenuTableReader.Read(393349824, 519976094, 1887299135));
            extraConfirmLabel.Name = MenuTableReader.Read(1960451671, 519976078, 1887299135);
            // AssortPromptLabel
            AssortPromptLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(AssortPromptLabel, MenuTableReader.Read(704808954, 519976126, 1887299135));
            AssortPromptLabel.Name = MenuTableReader.Read(1243412419, 519976110, 1887299135);
            // WarningTextLabel
            WarningTextLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(WarningTextLabel, MenuTableReader.Read(906134619, 519975774, 1887299135));
            WarningTextLabel.Name = MenuTableReader.Read(241200248, 519975758, 1887299135);
            // confirmTextLabel
            confirmTextLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(confirmTextLabel, MenuTableReader.Read(1872173573, 519975806, 1887299135));
            confirmTextLabel.Name = MenuTableReader.Read(1497125527, 519975790, 1887299135);
            // questionLabel
            questionLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(questionLabel, MenuTableReader.Read(352177123, 519975710, 1887299135));
            questionLabel.Name = MenuTableReader.Read(1494702017, 519975694, 1887299135);
            // textLabel1
            textLabel1.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel1, MenuTableReader.Read(1174543745, 519975742, 1887299135));
            textLabel1.Name = MenuTableReader.Read(892352676, 519975726, 1887299135);
            // ErrorMessageLabel
            ErrorMessageLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(ErrorMessageLabel, MenuTableReader.Read(1839818749, 519975902, 1887299135));
            ErrorMessageLabel.Name = MenuTableReader.Read(2146187273, 519975886, 1887299135);
            // textLabel2
            textLabel2.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel2, MenuTableReader.Read(347917732, 519975934, 1887299135));
            textLabel2.Name = MenuTableReader.Read(2051085608, 519975918, 1887299135);
            // textLabel3
            textLabel3.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel3, MenuTableReader.Read(268286197, 519975838, 1887299135));
            textLabel3.Name = MenuTableReader.Read(1412235106, 519975822, 1887299135);
            // textLabel4
            textLabel4.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel4, MenuTableReader.Read(1123929745, 519975870, 1887299135));
            textLabel4.Name = MenuTableReader.Read(443502619, 519975854, 1887299135);
            // textLabel5
            textLabel5.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel5, MenuTableReader.Read(1992614421, 519975518, 1887299135));
            textLabel5.Name = MenuTableReader.Read(1853145838, 519975502, 1887299135);
            // textLabel6
            textLabel6.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel6, MenuTableReader.Read(1853491077, 519975550, 1887299135));
            textLabel6.Name = MenuTableReader.Read(2048365761, 519975534, 1887299135);
            // textLabel7
            textLabel7.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel7, MenuTableReader.Read(1753417722, 519975454, 1887299135));
            textLabel7.Name = MenuTableReader.Read(2031530885, 519975438, 1887299135);
            // textLabel8
            textLabel8.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel8, MenuTableReader.Read(292071933, 519975486, 1887299135));
            textLabel8.Name = MenuTableReader.Read(2047771941, 519975470, 1887299135);
            // textLabel9
            textLabel9.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel9, MenuTableReader.Read(1350731292, 519975646, 1887299135));
            textLabel9.Name = MenuTableReader.Read(31034790, 519975630, 1887299135);
            // textLabel10
            textLabel10.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel10, MenuTableReader.Read(743564702, 519975678, 1887299135));
            textLabel10.Name = MenuTableReader.Read(227590948, 519975662, 1887299135);
            // confirmQuestionLabel
            confirmQuestionLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(confirmQuestionLabel, MenuTableReader.Read(702425787, 519975582, 1887299135));
            confirmQuestionLabel.Name = MenuTableReader.Read(159092836, 519975566, 1887299135);
            // QuestionCaptionLabel
            QuestionCaptionLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(QuestionCaptionLabel, MenuTableReader.Read(2098208195, 519975614, 1887299135));
            QuestionCaptionLabel.Name = MenuTableReader.Read(2136672415, 519975598, 1887299135);
            // textLabel11
            textLabel11.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel11, MenuTableReader.Read(1747522721, 519975262, 1887299135));
            textLabel11.Name = MenuTableReader.Read(248792028, 519975246, 1887299135);
            // textLabel12
            textLabel12.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel12, MenuTableReader.Read(293808469, 519975294, 1887299135));
            textLabel12.Name = MenuTableReader.Read(578710736, 519975278, 1887299135);
            // StatusPromptLabel
            StatusPromptLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(StatusPromptLabel, MenuTableReader.Read(1531601644, 519975198, 1887299135));
            StatusPromptLabel.Name = MenuTableReader.Read(413309940, 519975182, 1887299135);
            // textLabel13
            textLabel13.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel13, MenuTableReader.Read(336504726, 519975230, 1887299135));
            textLabel13.Name = MenuTableReader.Read(1634891395, 519975214, 1887299135);
            // errorLabel
            errorLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(errorLabel, MenuTableReader.Read(1716120646, 519975390, 1887299135));
            errorLabel.Name = MenuTableReader.Read(339152662, 519975374, 1887299135);
            // textLabel14
            textLabel14.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel14, MenuTableReader.Read(919791469, 519975422, 1887299135));
            textLabel14.Name = MenuTableReader.Read(1081820671, 519975406, 1887299135);
            // textLabel15
            textLabel15.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel15, MenuTableReader.Read(1043536603, 519975326, 1887299135));
            textLabel15.Name = MenuTableReader.Read(1507170152, 519975310, 1887299135);
            // roomLabel
            roomLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(roomLabel, MenuTableReader.Read(864123700, 519975358, 1887299135));
            roomLabel.Name = MenuTableReader.Read(1842403241, 519975342, 1887299135);
            // messageLabel
            messageLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(messageLabel, MenuTableReader.Read(1201168322, 519975006, 1887299135));
            messageLabel.Name = MenuTableReader.Read(170288055, 519974990, 1887299135);
            // textLabel16
            textLabel16.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel16, MenuTableReader.Read(779457523, 519975038, 1887299135));
            textLabel16.Name = MenuTableReader.Read(969835328, 519975022, 1887299135);
            // ConfirmCaptionLabel
            ConfirmCaptionLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(ConfirmCaptionLabel, MenuTableReader.Read(419005363, 519974942, 1887299135));
            ConfirmCaptionLabel.Name = MenuTableReader.Read(1878013919, 519974926, 1887299135);
            // textLabel17
            textLabel17.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel17, MenuTableReader.Read(766303836, 519974974, 1887299135));
            textLabel17.Name = MenuTableReader.Read(1934248556, 519974958, 1887299135);
            // textLabel18
            textLabel18.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel18, MenuTableReader.Read(85620108, 519975134, 1887299135));
            textLabel18.Name = MenuTableReader.Read(530964918, 519975118, 1887299135);
            // warningLabel
            warningLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(warningLabel, MenuTableReader.Read(219894216, 519975166, 1887299135));
            warningLabel.Name = MenuTableReader.Read(1413486133, 519975150, 1887299135);
            // textLabel19
            textLabel19.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel19, MenuTableReader.Read(399319297, 519975070, 1887299135));
            textLabel19.Name = MenuTableReader.Read(286287492, 519975054, 1887299135);
            // textLabel20
            textLabel20.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel20, MenuTableReader.Read(1990435710, 519975102, 1887299135));
            textLabel20.Name = MenuTableReader.Read(1338500014, 519975086, 1887299135);
            // captionLabel
            captionLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(captionLabel, MenuTableReader.Read(346233157, 519974750, 1887299135));
            captionLabel.Name = MenuTableReader.Read(2117354435, 519974734, 1887299135);
            // textLabel21
            textLabel21.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel21, MenuTableReader.Read(1758659029, 519974782, 1887299135));
            textLabel21.Name = MenuTableReader.Read(372940653, 519974766, 1887299135);
            // textLabel22
            textLabel22.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel22, MenuTableReader.Read(1857628744, 519974686, 1887299135));
            textLabel22.Name = MenuTableReader.Read(2110882064, 519974670, 1887299135);
            // textLabel23
            textLabel23.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel23, MenuTableReader.Read(2043240206, 519974718, 1887299135));
            textLabel23.Name = MenuTableReader.Read(1240865092, 519974702, 1887299135);
            // filterPanel
            filterPanel.BackColor = Color.White;
            filterPanel.Controls.Add(groupFilterCombo);
            filterPanel.Controls.Add(filterLabel);
            filterPanel.Controls.Add(SearchBox);
            filterPanel.Controls.Add(clearSelectionLink);
            filterPanel.Controls.Add(selectAllLink);
            resources.ApplyResources(filterPanel, MenuTableReader.Read(2097146610, 519974874, 1887299107));
            filterPanel.Name = MenuTableReader.Read(1404579572, 519974854, 1887299107);
            // groupFilterCombo
            groupFilterCombo.BackColor = Color.FromArgb(230, 230, 230);
            groupFilterCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            groupFilterCombo.FormattingEnabled = true;
            resources.ApplyResources(groupFilterCombo, MenuTableReader.Read(1028400989, 519974896, 1887299105));
            groupFilterCombo.Name = MenuTableReader.Read(1643412122, 519974882, 1887299105);
            groupFilterCombo.SelectedIndexChanged += new EventHandler(OnFilterClick);
            // filterLabel
            resources.ApplyResources(filterLabel, MenuTableReader.Read(19227318, 519974894, 1887299107));
            filterLabel.Name = MenuTableReader.Read(1137621709, 519974810, 1887299107);
            // SearchBox
            SearchBox.BackColor = Color.FromArgb(230, 230, 230);
            resources.ApplyResources(SearchBox, MenuTableReader.Read(761791000, 519974788, 1887299105));
            SearchBox.Name = MenuTableReader.Read(157449385, 519974838, 1887299105);
            SearchBox.TextChanged += new EventHandler(OnFilterApplied);
            // clearSelectionLink
            resources.ApplyResources(clearSelectionLink, MenuTableReader.Read(48643864, 519974830, 1887299127));
            clearSelectionLink.LinkColor = Color.FromArgb(64, 64, 64);
            clearSelectionLink.Name = MenuTableReader.Read(1759158883, 519974470, 1887299127);
            clearSelectionLink.TabStop = true;
            clearSelectionLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnClearSelectionLinkClicked);
            // selectAllLink
            resources.ApplyResources(selectAllLink, MenuTableReader.Read(1248644460, 519974526, 1887299127));
            selectAllLink.LinkColor = Color.FromArgb(64, 64, 64);
            selectAllLink.Name = MenuTableReader.Read(1271296373, 519974422, 1887299127);
            selectAllLink.TabStop = true;
            selectAllLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnSelectAllLinkClicked);
            // roomsErrorLabel
            resources.ApplyResources(roomsErrorLabel, MenuTableReader.Read(763830103, 519974404, 1887299133));
            roomsErrorLabel.ForeColor = Color.Red;
            roomsErrorLabel.Name = MenuTableReader.Read(1031771077, 519974458, 1887299133);
            // noteGroup
            noteGroup.BackColor = Color.FromArgb(255, 240, 210);
            noteGroup.Controls.Add(titleLabel);
            noteGroup.Controls.Add(payButton);
            noteGroup.Controls.Add(noteLabel);
            noteGroup.Controls.Add(NoteBox);
            noteGroup.Controls.Add(hasDiscount);
            noteGroup.Controls.Add(ExpectedDatePicker);
            resources.ApplyResources(noteGroup, MenuTableReader.Read(46921503, 519974440, 1887299133));
            noteGroup.Name = MenuTableReader.Read(742437179, 519974622, 1887299133);
            noteGroup.TabStop = false;
            // titleLabel
            titleLabel.ForeColor = Color.Fuchsia;
            resources.ApplyResources(titleLabel, MenuTableReader.Read(1212893069, 519974602, 1887299107));
            titleLabel.Name = MenuTableReader.Read(729872482, 519974646, 1887299107);
            // payButton
            resources.ApplyResources(payButton, MenuTableReader.Read(1955302052, 519974550, 1887299087));
            payButton.Name = MenuTableReader.Read(1776232127, 519974582, 1887299087);
            HintTooltip.SetToolTip(payButton, resources.GetString(MenuTableReader.Read(1037900285, 519974214, 1887299103)));
            payButton.UseVisualStyleBackColor = true;
            payButton.Click += new EventHandler(OnPrintDocumentClick);
            // noteLabel
            resources.ApplyResources(noteLabel, MenuTableReader.Read(1010972101, 519974246, 1887299087));
            noteLabel.Name = MenuTableReader.Read(1752578100, 519974150, 1887299087);
            // NoteBox
            resources.ApplyResources(NoteBox, MenuTableReader.Read(1213311079, 519974192, 1887299105));
            NoteBox.Name = MenuTableReader.Read(560459117, 519974178, 1887299105);
            NoteBox.Leave += new EventHandler(SetAcceptButton);
            NoteBox.Enter += new EventHandler(ClearAcceptButton);
            // hasDiscount
            resources.ApplyResources(hasDiscount, MenuTableReader.Read(1823731047, 519974362, 1887299127));
            hasDiscount.ForeColor = Color.Red;
            hasDiscount.Name = MenuTableReader.Read(2022546185, 519974386, 1887299127);
            HintTooltip.SetToolTip(hasDiscount, resources.GetString(MenuTableReader.Read(820478391, 519974298, 1887299079)));
            hasDiscount.UseVisualStyleBackColor = true;
            // ExpectedDatePicker
            ExpectedDatePicker.Checked = false;
            resources.ApplyResources(ExpectedDatePicker, MenuTableReader.Read(1073508182, 519974330, 1887299087));
            ExpectedDatePicker.Format = DateTimePickerFormat.Custom;
            ExpectedDatePicker.Name = MenuTableReader.Read(1763909520, 519973978, 1887299087);
            ExpectedDatePicker.ShowCheckBox = true;
            // textLabel24
            textLabel24.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel24, MenuTableReader.Read(561454409, 519973960, 1887299133));
            textLabel24.Name = MenuTableReader.Read(1698726387, 519974014, 1887299133);
            // textLabel25
            textLabel25.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel25, MenuTableReader.Read(715159657, 519973996, 1887299133));
            textLabel25.Name = MenuTableReader.Read(548476806, 519973890, 1887299133);
            // SummaryGrid
            SummaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(SummaryGrid, MenuTableReader.Read(58899401, 519973944, 1887299125));
            SummaryGrid.Name = MenuTableReader.Read(1980309006, 519974102, 1887299125);
            // textLabel26
            textLabel26.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel26, MenuTableReader.Read(1627212886, 519974084, 1887299133));
            textLabel26.Name = MenuTableReader.Read(1119074989, 519974138, 1887299133);
            // textLabel27
            textLabel27.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel27, MenuTableReader.Read(1939255058, 519974120, 1887299133));
            textLabel27.Name = MenuTableReader.Read(627678197, 519974046, 1887299133);
            // textLabel28
            textLabel28.ForeColor = Color.Fuchsia;
            resources.ApplyResources(textLabel28, MenuTableReader.Read(1547215793, 519974028, 1887299133));
            textLabel28.Name = MenuTableReader.Read(398251529, 519974050, 1887299133);
            // assortMenu
            assortMenu.Items.AddRange(new ToolStripItem[] {
                statusOneItem,
                statusTwoItem,
                menuSeparator1,
                statusThreeItem,
                menuSeparator2,
                showTabItem});
            assortMenu.Name = MenuTableReader.Read(1028563135, 519973700, 1887299081);
            resources.ApplyResources(assortMenu, MenuTableReader.Read(1426048761, 519973742, 1887299081));
            // statusOneItem
            statusOneItem.Name = MenuTableReader.Read(908962728, 519973632, 1887299129);
            resources.ApplyResources(statusOneItem, MenuTableReader.Read(1129264431, 519973690, 1887299129));
            statusOneItem.Click += new EventHandler(OnStatusOneClick);
            // statusTwoItem
            statusTwoItem.Name = MenuTableReader.Read(121599058, 519973854, 1887299083);
            resources.ApplyResources(statusTwoItem, MenuTableReader.Read(955586835, 519973858, 1887299083));
            statusTwoItem.Click += new EventHandler(OnStatusTwoClick);
            // menuSeparator1
            menuSeparator1.Name = MenuTableReader.Read(1515218998, 519973764, 1887299081);
            resources.ApplyResources(menuSeparator1, MenuTableReader.Read(1930106351, 519973806, 1887299081));
            // statusThreeItem
            statusThreeItem.Name = MenuTableReader.Read(1419907649, 519973486, 1887299183);
            resources.ApplyResources(statusThreeItem, MenuTableReader.Read(2071243861, 519973422, 1887299183));
            statusThreeItem.Click += new EventHandler(OnStatusThreeClick);
            // menuSeparator2
            menuSeparator2.Name = MenuTableReader.Read(266251840, 519973616, 1887299081);
            resources.ApplyResources(menuSeparator2, MenuTableReader.Read(2134195259, 519973530, 1887299081));
            // showTabItem
            showTabItem.Name = MenuTableReader.Read(1172542862, 519973552, 1887299125);
            resources.ApplyResources(showTabItem, MenuTableReader.Read(734398840, 519973550, 1887299125));
            showTabItem.Click += new EventHandler(OnShowTabClick);
            // assortRoomsButton
            resources.ApplyResources(assortRoomsButton, MenuTableReader.Read(2098044999, 519973192, 1887299121));
            assortRoomsButton.Name = MenuTableReader.Read(1250232439, 519973226, 1887299121);
            HintTooltip.SetToolTip(assortRoomsButton, resources.GetString(MenuTableReader.Read(535009412, 519973172, 1887299073)));
            assortRoomsButton.UseVisualStyleBackColor = true;
            assortRoomsButton.Click += new EventHandler(OnAssortClick);
            // refreshButton
            resources.ApplyResources(refreshButton, MenuTableReader.Read(678933765, 519973160, 1887299131));
            refreshButton.Name = MenuTableReader.Read(1576843526, 519973340, 1887299131);
            HintTooltip.SetToolTip(refreshButton, resources.GetString(MenuTableReader.Read(1458391309, 519973344, 1887299083)));
            refreshButton.UseVisualStyleBackColor = true;
            refreshButton.Click += new EventHandler(RefreshGrid);
            // ConfirmButton
            resources.ApplyResources(ConfirmButton, MenuTableReader.Read(1952099958, 519973270, 1887299133));
            ConfirmButton.Image = IxvaTo.Properties.Resources.button_ok;
            ConfirmButton.Name = MenuTableReader.Read(350845723, 519973252, 1887299133);
            ConfirmButton.UseVisualStyleBackColor = true;
            ConfirmButton.Click += new EventHandler(SaveAndClose);
            // AssortButton
            resources.ApplyResources(AssortButton, MenuTableReader.Read(1746800025, 519973306, 1887299133));
            AssortButton.DialogResult = DialogResult.Cancel;
            AssortButton.Image = IxvaTo.Properties.Resources.button_cancel;
            AssortButton.Name = MenuTableReader.Read(1440095320, 519973288, 1887299133);
            AssortButton.UseVisualStyleBackColor = true;
            AssortButton.Click += new EventHandler(OnSaveCloseClick);
            // helpButton
            resources.ApplyResources(helpButton, MenuTableReader.Read(1674118113, 519972952, 1887299135));
            helpButton.Name = MenuTableReader.Read(410708069, 519972936, 1887299135);
            helpButton.UseVisualStyleBackColor = true;
            helpButton.Click += new EventHandler(OnHelpClick2);
            // switchTabButton
            resources.ApplyResources(switchTabButton, MenuTableReader.Read(44634516, 519972988, 1887299131));
            switchTabButton.Name = MenuTableReader.Read(837272722, 519972880, 1887299131);
            switchTabButton.UseVisualStyleBackColor = true;
            switchTabButton.Click += new EventHandler(OnTabChanged);
            // infoButton
            resources.ApplyResources(infoButton, MenuTableReader.Read(1947214438, 519972878, 1887299125));
            infoButton.Name = MenuTableReader.Read(1236401811, 519972900, 1887299125);
            infoButton.UseVisualStyleBackColor = true;
            infoButton.Click += new EventHandler(OnHelpClick);
            // historyButton
            resources.ApplyResources(historyButton, MenuTableReader.Read(2075197819, 519973086, 1887299129));
            historyButton.Image = IxvaTo.Properties.Resources.button_history;
            historyButton.Name = MenuTableReader.Read(791600553, 519973104, 1887299129);
            historyButton.UseVisualStyleBackColor = true;
            historyButton.Click += new EventHandler(OnShowHistoryClick);
            // clientSuggestMenu
            clientSuggestMenu.BackColor = SystemColors.Info;
            clientSuggestMenu.Name = MenuTableReader.Read(1011416631, 519973094, 1887299133);
            clientSuggestMenu.ShowImageMargin = false;
            resources.ApplyResources(clientSuggestMenu, MenuTableReader.Read(772082376, 519973012, 1887299133));
            clientSuggestMenu.ItemClicked += new ToolStripItemClickedEventHandler(OnSuggestionClicked);
            // refreshTimer
            refreshTimer.Interval = 2000;
            // debounceTimer
            debounceTimer.Interval = 2000;
            // SplitAssortButton
            SplitAssortButton.AlwaysDropDown = true;
            resources.ApplyResources(SplitAssortButton, MenuTableReader.Read(1020058497, 519973042, 1887299125));
            SplitAssortButton.ContextMenuStrip = assortMenu;
            SplitAssortButton.Name = MenuTableReader.Read(842548536, 519973032, 1887299125);
            SplitAssortButton.UseVisualStyleBackColor = true;
            // companyLookup
            companyLookup.AllowTypeAllSymbols = true;
            companyLookup.FormattingEnabled = true;
            resources.ApplyResources(companyLookup, MenuTableReader.Read(1871928603, 519972698, 1887299105));
            companyLookup.Name = MenuTableReader.Read(361751221, 519972676, 1887299105);
            companyLookup.Leave += new EventHandler(OnCompanyLookupLeave);
            // gridView
            gridView.AllowUserToAddRows = false;
            gridView.AllowUserToDeleteRows = false;
            gridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            gridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            gridView.BackgroundColor = Color.PaleGoldenrod;
            gridView.BorderStyle = BorderStyle.Fixed3D;
            gridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(gridView, MenuTableReader.Read(1617903400, 519972730, 1887299133));
            gridView.EnableHeadersVisualStyles = false;
            gridView.GridColor = Color.FromArgb(64, 64, 64);
            gridView.Name = MenuTableReader.Read(1640413644, 519972712, 1887299133);
            gridView.RowHeadersVisible = false;
            gridView.CellValueChanged += new DataGridViewCellEventHandler(OnCurrentCellChanged);
            gridView.CellMouseUp += new DataGridViewCellMouseEventHandler(OnCellMouseDown);
            gridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(OnEditingControlShowing);
            // Grupowa2Form
            AcceptButton = ConfirmButton;
            resources.ApplyResources(this, MenuTableReader.Read(839480833, 519972630, 1887299109));
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            CancelButton = AssortButton;
            Controls.Add(assortRoomsButton);
            Controls.Add(historyButton);
            Controls.Add(helpButton);
            Controls.Add(SplitAssortButton);
            Controls.Add(outerTabs);
            Controls.Add(switchTabButton);
            Controls.Add(formCheckBox);
            Controls.Add(infoButton);
            Controls.Add(ChildrenCountBox);
            Controls.Add(AdultsCountBox);
            Controls.Add(NightsBox);
            Controls.Add(BedsBox);
            Controls.Add(ExtraBedsBox);
            Controls.Add(RoomCountBox);
            Controls.Add(refreshButton);
            Controls.Add(AssortButton);
            Controls.Add(ConfirmButton);
            MinimizeBox = false;
            Name = MenuTableReader.Read(1486008840, 519972622, 1887299127);
            ShowIcon = false;
            ShowInTaskbar = false;
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(OnFormLoad);
            FormClosed += new FormClosedEventHandler(OnFormClosed);
            ((ISupportInitialize)errorProvider).EndInit();
            outerTabs.ResumeLayout(false);
            generalPage.ResumeLayout(false);
            generalPage.PerformLayout();
            clientGroup.ResumeLayout(false);
            clientGroup.PerformLayout();
            statusGroup.ResumeLayout(false);
            statusGroup.PerformLayout();
            datesGroup.ResumeLayout(false);
            datesGroup.PerformLayout();
            ((ISupportInitialize)durationUpDown).EndInit();
            mainTabs.ResumeLayout(false);
            pricesPage.ResumeLayout(false);
            pricesPage.PerformLayout();
            ((ISupportInitialize)AdultsUpDown).EndInit();
            ((ISupportInitialize)ChildrenUpDown).EndInit();
            ((ISupportInitialize)InfantsUpDown).EndInit();
            ((ISupportInitialize)DayCountBox).EndInit();
            paymentModePanel.ResumeLayout(false);
            paymentModePanel.PerformLayout();
            ((ISupportInitialize)detailPictureBox).EndInit();
            ((ISupportInitialize)separatorPictureBox).EndInit();
            documentsPage.ResumeLayout(false);
            documentsPage.PerformLayout();
            ((ISupportInitialize)documentGrid).EndInit();
            documentsToolStrip.ResumeLayout(false);
            documentsToolStrip.PerformLayout();
            otherPage.ResumeLayout(false);
            otherPage.PerformLayout();
            companyPage.ResumeLayout(false);
            companyPage.PerformLayout();
            roomsGroup.ResumeLayout(false);
            datesPanel.ResumeLayout(false);
            datesPanel.PerformLayout();
            ((ISupportInitialize)loadingPictureBox).EndInit();
            filterPanel.ResumeLayout(false);
            filterPanel.PerformLayout();
            noteGroup.ResumeLayout(false);
            noteGroup.PerformLayout();
            ((ISupportInitialize)SummaryGrid).EndInit();
            assortMenu.ResumeLayout(false);
            ((ISupportInitialize)gridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
