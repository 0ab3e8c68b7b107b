using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

using SplitButtonDemo;

namespace IxvaTo
{
    public partial class GrupowaForm : Form
    {
        #region Kod wygenerowany przez Desinger programu

        private IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(IxvaTo.GrupowaForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            this.discountLabel = new System.Windows.Forms.Label();
            this.validationErrors = new System.Windows.Forms.ErrorProvider(this.components);
            this.perPersonRadio = new System.Windows.Forms.RadioButton();
            this.pickPackageButton = new System.Windows.Forms.Button();
            this.clientListBox = new System.Windows.Forms.ListBox();
            this.guestNameTextBox = new System.Windows.Forms.TextBox();
            this.guestCompanyTextBox = new System.Windows.Forms.TextBox();
            this.guestPhoneTextBox = new System.Windows.Forms.TextBox();
            this.guestEmailTextBox = new System.Windows.Forms.TextBox();
            this.guestAddressTextBox = new System.Windows.Forms.TextBox();
            this.guestRemarksTextBox = new System.Windows.Forms.TextBox();
            this.breakfastCheck = new System.Windows.Forms.CheckBox();
            this.mainTabs = new System.Windows.Forms.TabControl();
            this.clientTab = new System.Windows.Forms.TabPage();
            this.clientSplit = new System.Windows.Forms.SplitContainer();
            this.roomsGroup = new System.Windows.Forms.GroupBox();
            this.reservationsGrid = new System.Windows.Forms.MyDataGridView();
            this.rateColumn01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateColumn02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateColumn03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateColumn04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateColumn05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateColumn06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateColumn07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateColumn08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateColumn09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.noteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientListGroup = new System.Windows.Forms.GroupBox();
            this.clientsGrid = new System.Windows.Forms.MyDataGridView();
            this.roomColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateFromColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateToColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nightsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paidColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientDetailsPanel = new System.Windows.Forms.Panel();
            this.printAllButton = new System.Windows.Forms.Button();
            this.streetLabel = new System.Windows.Forms.Label();
            this.cityLabel = new System.Windows.Forms.Label();
            this.cityComboBox = new System.Windows.Forms.ComboBox();
            this.roomCheckOutPicker = new System.Windows.Forms.DateTimePicker();
            this.zipLabel = new System.Windows.Forms.Label();
            this.zipTextBox = new System.Windows.Forms.TextBox();
            this.roomArrivalPicker = new System.Windows.Forms.DateTimePicker();
            this.clientListPanel = new System.Windows.Forms.Panel();
            this.printRoomButton = new System.Windows.Forms.Button();
            this.selectClientButton = new System.Windows.Forms.Button();
            this.printGuestButton = new System.Windows.Forms.Button();
            this.newClientButton = new System.Windows.Forms.Button();
            this.companyGroup = new System.Windows.Forms.GroupBox();
            this.lockLabel = new System.Windows.Forms.Label();
            this.clearClientButton = new System.Windows.Forms.Button();
            this.clientNameRequiredLabel = new System.Windows.Forms.Label();
            this.helpLink = new System.Windows.Forms.LinkLabel();
            this.clientEmailTextBox = new System.Windows.Forms.TextBox();
            this.clientPhoneTextBox = new System.Windows.Forms.TextBox();
            this.clientCompanyTextBox = new System.Windows.Forms.TextBox();
            this.clientNameTextBox = new System.Windows.Forms.TextBox();
            this.warningOkButton = new System.Windows.Forms.Button();
            this.clearSearchButton = new System.Windows.Forms.Button();
            this.clientNameLabel = new System.Windows.Forms.Label();
            this.phoneLabel = new System.Windows.Forms.Label();
            this.companyLabel = new System.Windows.Forms.Label();
            this.notesGroup = new System.Windows.Forms.GroupBox();
            this.saveNoteButton = new System.Windows.Forms.Button();
            this.cancelNoteButton = new System.Windows.Forms.Button();
            this.paymentGroup = new System.Windows.Forms.GroupBox();
            this.paymentDueLabel = new System.Windows.Forms.Label();
            this.dateToPicker = new System.Windows.Forms.DateTimePicker();
            this.nightsHintLabel = new System.Windows.Forms.Label();
            this.emailLabel = new System.Windows.Forms.Label();
            this.dateFromPicker = new System.Windows.Forms.DateTimePicker();
            this.dateFromLabel = new System.Windows.Forms.Label();
            this.nightsUpDown = new System.Windows.Forms.NumericUpDown();
            this.detailTabs = new System.Windows.Forms.TabControl();
            this.roomsTab = new System.Windows.Forms.TabPage();
            this.miscPaymentUpDown = new System.Windows.Forms.NumericUpDown();
            this.persons3UpDown = new System.Windows.Forms.NumericUpDown();
            this.depositPaymentUpDown = new System.Windows.Forms.NumericUpDown();
            this.persons2UpDown = new System.Windows.Forms.NumericUpDown();
            this.advancePaymentUpDown = new System.Windows.Forms.NumericUpDown();
            this.persons1UpDown = new System.Windows.Forms.NumericUpDown();
            this.pricePerPersonUpDown = new System.Windows.Forms.NumericUpDown();
            this.priceUpDown = new System.Windows.Forms.NumericUpDown();
            this.paymentUpDown = new System.Windows.Forms.NumericUpDown();
            this.persons0UpDown = new System.Windows.Forms.NumericUpDown();
            this.blacklistCheck = new System.Windows.Forms.CheckBox();
            this.vipCheck = new System.Windows.Forms.CheckBox();
            this.warningPanel = new System.Windows.Forms.Panel();
            this.packageRadio = new System.Windows.Forms.RadioButton();
            this.packageComboBox = new System.Windows.Forms.ComboBox();
            this.checkOutPicker = new System.Windows.Forms.DateTimePicker();
            this.roomCountLabel = new System.Windows.Forms.Label();
            this.paymentWarningLabel = new System.Windows.Forms.Label();
            this.deleteButton = new System.Windows.Forms.Button();
            this.splitPaymentCheck = new System.Windows.Forms.CheckBox();
            this.roomsLabel = new System.Windows.Forms.Label();
            this.periodLabel = new System.Windows.Forms.Label();
            this.cashNoteLabel = new System.Windows.Forms.Label();
            this.rateInfoLabel = new System.Windows.Forms.Label();
            this.guestCountLabel = new System.Windows.Forms.Label();
            this.taxLabel = new System.Windows.Forms.Label();
            this.roomInfoLabel = new System.Windows.Forms.Label();
            this.childPriceLabel2 = new System.Windows.Forms.Label();
            this.nightsLabel = new System.Windows.Forms.Label();
            this.nightTotalLabel = new System.Windows.Forms.Label();
            this.totalLabel = new System.Windows.Forms.Label();
            this.serviceTotalLabel = new System.Windows.Forms.Label();
            this.paidLabel = new System.Windows.Forms.Label();
            this.posTotalLabel = new System.Windows.Forms.Label();
            this.statusPicture = new System.Windows.Forms.PictureBox();
            this.balanceLabel = new System.Windows.Forms.Label();
            this.childPriceLabel1 = new System.Windows.Forms.Label();
            this.sumLabel = new System.Windows.Forms.Label();
            this.dateHeaderLabel = new System.Windows.Forms.Label();
            this.extraChargesLabel = new System.Windows.Forms.Label();
            this.grandTotalLabel = new System.Windows.Forms.Label();
            this.depositLabel = new System.Windows.Forms.Label();
            this.amountDueLabel = new System.Windows.Forms.Label();
            this.roomTotalLabel = new System.Windows.Forms.Label();
            this.adultPriceLabel = new System.Windows.Forms.Label();
            this.noteLabel = new System.Windows.Forms.Label();
            this.priceLabel = new System.Windows.Forms.Label();
            this.personsLabel = new System.Windows.Forms.Label();
            this.vatLabel = new System.Windows.Forms.Label();
            this.logoPicture = new System.Windows.Forms.PictureBox();
            this.ratesTab = new System.Windows.Forms.TabPage();
            this.ratesGrid = new System.Windows.Forms.DataGridView();
            this.gridToolStrip = new System.Windows.Forms.ToolStrip();
            this.addSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.addRoomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addGuestMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.editSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.editRoomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editGuestMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.removeSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.removeRoomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeGuestMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.printToolButton = new System.Windows.Forms.ToolStripSplitButton();
            this.cutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolButton = new System.Windows.Forms.ToolStripButton();
            this.notesTab = new System.Windows.Forms.TabPage();
            this.paymentsTab = new System.Windows.Forms.TabPage();
            this.clientsTab = new System.Windows.Forms.TabPage();
            this.searchTab = new System.Windows.Forms.TabPage();
            this.searchGoButton = new System.Windows.Forms.Button();
            this.searchFilterTextBox = new System.Windows.Forms.TextBox();
            this.searchFilterLabel = new System.Windows.Forms.Label();
            this.searchCodeTextBox = new System.Windows.Forms.TextBox();
            this.searchCodeLabel = new System.Windows.Forms.Label();
            this.searchClearButton = new System.Windows.Forms.Button();
            this.birthLabel = new System.Windows.Forms.Label();
            this.birthDateBox = new System.Windows.Forms.MaskedTextBox();
            this.documentDateBox = new System.Windows.Forms.MaskedTextBox();
            this.documentNumberTextBox = new System.Windows.Forms.TextBox();
            this.documentLabel = new System.Windows.Forms.Label();
            this.documentDateLabel = new System.Windows.Forms.Label();
            this.documentNumberLabel = new System.Windows.Forms.Label();
            this.passportLabel = new System.Windows.Forms.Label();
            this.countryComboBox = new System.Windows.Forms.ComboBox();
            this.extrasTab = new System.Windows.Forms.TabPage();
            this.noteTextBox = new System.Windows.Forms.TextBox();
            this.noteInfoLabel = new System.Windows.Forms.Label();
            this.clientWarningLabel = new System.Windows.Forms.Label();
            this.clientRequiredLabel = new System.Windows.Forms.Label();
            this.clientLookup = new System.Windows.Forms.LookupComboBox();
            this.clientHintLabel = new System.Windows.Forms.Label();
            this.clientGroup = new System.Windows.Forms.GroupBox();
            this.cashLabel = new System.Windows.Forms.Label();
            this.addRoomButton = new System.Windows.Forms.Button();
            this.arrivalDateLabel = new System.Windows.Forms.Label();
            this.clientSearchTextBox = new System.Windows.Forms.TextBox();
            this.lateCheckoutCheck = new System.Windows.Forms.CheckBox();
            this.arrivalPicker = new System.Windows.Forms.DateTimePicker();
            this.ratesHeaderLabel = new System.Windows.Forms.Label();
            this.departureLabel = new System.Windows.Forms.Label();
            this.freeRoomsGrid = new System.Windows.Forms.DataGridView();
            this.ratesNoteLabel = new System.Windows.Forms.Label();
            this.ratesLabel = new System.Windows.Forms.Label();
            this.periodInfoLabel = new System.Windows.Forms.Label();
            this.gridContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.suggestMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copySeparator = new System.Windows.Forms.ToolStripSeparator();
            this.deleteRowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeButton = new System.Windows.Forms.Button();
            this.searchButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.refreshButton = new System.Windows.Forms.Button();
            this.addGuestButton = new System.Windows.Forms.Button();
            this.addNoteButton = new System.Windows.Forms.Button();
            this.clientSuggestMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hintTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.searchDelayTimer = new System.Windows.Forms.Timer(this.components);
            this.dateChangeTimer = new System.Windows.Forms.Timer(this.components);
            this.searchDebounceTimer = new System.Windows.Forms.Timer(this.components);
            this.printSplitButton = new SplitButtonDemo.SplitButton();
            this.paymentWarningPanel = new System.Windows.Forms.Panel();
            this.tariffLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.validationErrors)).BeginInit();
            this.mainTabs.SuspendLayout();
            this.clientTab.SuspendLayout();
            this.clientSplit.Panel1.SuspendLayout();
            this.clientSplit.Panel2.SuspendLayout();
            this.clientSplit.SuspendLayout();
            this.roomsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reservationsGrid)).BeginInit();
            this.clientListGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientsGrid)).BeginInit();
            this.clientDetailsPanel.SuspendLayout();
            this.clientListPanel.SuspendLayout();
            this.companyGroup.SuspendLayout();
            this.notesGroup.SuspendLayout();
            this.paymentGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nightsUpDown)).BeginInit();
            this.detailTabs.SuspendLayout();
            this.roomsTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.miscPaymentUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.persons3UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depositPaymentUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.persons2UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancePaymentUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.persons1UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pricePerPersonUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.persons0UpDown)).BeginInit();
            this.warningPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPicture)).BeginInit();
            this.ratesTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ratesGrid)).BeginInit();
            this.gridToolStrip.SuspendLayout();
            this.searchTab.SuspendLayout();
            this.extrasTab.SuspendLayout();
            this.clientGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.freeRoomsGrid)).BeginInit();
            this.gridContextMenu.SuspendLayout();
            this.paymentWarningPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // discountLabel
            // 
            resources.ApplyResources(this.discountLabel, "azm");
            this.discountLabel.Name = "azm";
            // 
            // validationErrors
            // 
            this.validationErrors.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.validationErrors.ContainerControl = this;
            // 
            // perPersonRadio
            // 
            resources.ApplyResources(this.perPersonRadio, "ays");
            this.perPersonRadio.Name = "ays";
            this.hintTooltip.SetToolTip(this.perPersonRadio, resources.GetString("ays.ToolTip"));
            this.perPersonRadio.UseVisualStyleBackColor = true;
            this.perPersonRadio.CheckedChanged += new System.EventHandler(this.OnPerPersonCheckedChanged);
            // 
            // pickPackageButton
            // 
            this.pickPackageButton.BackColor = System.Drawing.Color.DarkSeaGreen;
            resources.ApplyResources(this.pickPackageButton, "ayo");
            this.pickPackageButton.Name = "ayo";
            this.hintTooltip.SetToolTip(this.pickPackageButton, resources.GetString("ayo.ToolTip"));
            this.pickPackageButton.UseVisualStyleBackColor = false;
            // 
            // clientListBox
            // 
            resources.ApplyResources(this.clientListBox, "axw");
            this.clientListBox.BackColor = System.Drawing.Color.White;
            this.clientListBox.FormattingEnabled = true;
            this.clientListBox.Name = "axw";
            this.hintTooltip.SetToolTip(this.clientListBox, resources.GetString("axw.ToolTip"));
            this.clientListBox.Click += new System.EventHandler(this.OnClientListClick);
            // 
            // guestNameTextBox
            // 
            resources.ApplyResources(this.guestNameTextBox, "axk");
            this.guestNameTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.guestNameTextBox.Name = "axk";
            // 
            // guestCompanyTextBox
            // 
            resources.ApplyResources(this.guestCompanyTextBox, "axl");
            this.guestCompanyTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.guestCompanyTextBox.Name = "axl";
            // 
            // guestPhoneTextBox
            // 
            resources.ApplyResources(this.guestPhoneTextBox, "axm");
            this.guestPhoneTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.guestPhoneTextBox.Name = "axm";
            // 
            // guestEmailTextBox
            // 
            resources.ApplyResources(this.guestEmailTextBox, "axn");
            this.guestEmailTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.guestEmailTextBox.Name = "axn";
            // 
            // guestAddressTextBox
            // 
            resources.ApplyResources(this.guestAddressTextBox, "axo");
            this.guestAddressTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.guestAddressTextBox.Name = "axo";
            // 
            // guestRemarksTextBox
            // 
            resources.ApplyResources(this.guestRemarksTextBox, "axp");
            this.guestRemarksTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.guestRemarksTextBox.Name = "axp";
            // 
            // breakfastCheck
            // 
            resources.ApplyResources(this.breakfastCheck, "axj");
            this.breakfastCheck.Name = "axj";
            this.breakfastCheck.UseVisualStyleBackColor = true;
            // 
            // mainTabs
            // 
            resources.ApplyResources(this.mainTabs, "axs");
            this.mainTabs.Controls.Add(this.clientTab);
            this.mainTabs.Name = "axs";
            this.mainTabs.SelectedIndex = 0;
            // 
            // clientTab
            // 
            this.clientTab.Controls.Add(this.clientSplit);
            this.clientTab.Controls.Add(this.companyGroup);
            this.clientTab.Controls.Add(this.notesGroup);
            this.clientTab.Controls.Add(this.paymentGroup);
            this.clientTab.Controls.Add(this.detailTabs);
            this.clientTab.Controls.Add(this.clientHintLabel);
            this.clientTab.Controls.Add(this.clientGroup);
            this.clientTab.Controls.Add(this.ratesHeaderLabel);
            this.clientTab.Controls.Add(this.departureLabel);
            this.clientTab.Controls.Add(this.freeRoomsGrid);
            this.clientTab.Controls.Add(this.ratesNoteLabel);
            this.clientTab.Controls.Add(this.ratesLabel);
            this.clientTab.Controls.Add(this.periodInfoLabel);
            resources.ApplyResources(this.clientTab, "axu");
            this.clientTab.Name = "axu";
            this.clientTab.UseVisualStyleBackColor = true;
            // 
            // clientSplit
            // 
            resources.ApplyResources(this.clientSplit, "bcq");
            this.clientSplit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.clientSplit.Name = "bcq";
            // 
            // clientSplit.Panel1
            // 
            this.clientSplit.Panel1.Controls.Add(this.roomsGroup);
            // 
            // clientSplit.Panel2
            // 
            this.clientSplit.Panel2.Controls.Add(this.clientListGroup);
            this.clientSplit.Panel2.Controls.Add(this.clientListPanel);
            // 
            // roomsGroup
            // 
            this.roomsGroup.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.roomsGroup.Controls.Add(this.paymentWarningPanel);
            this.roomsGroup.Controls.Add(this.reservationsGrid);
            resources.ApplyResources(this.roomsGroup, "azf");
            this.roomsGroup.Name = "azf";
            this.roomsGroup.TabStop = false;
            // 
            // reservationsGrid
            // 
            this.reservationsGrid.AllowUserToAddRows = false;
            this.reservationsGrid.AllowUserToDeleteRows = false;
            this.reservationsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.reservationsGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.reservationsGrid.BackgroundColor = System.Drawing.Color.PaleGoldenrod;
            this.reservationsGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.reservationsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.reservationsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rateColumn01,
            this.rateColumn02,
            this.rateColumn03,
            this.rateColumn04,
            this.rateColumn05,
            this.rateColumn06,
            this.rateColumn07,
            this.rateColumn08,
            this.rateColumn09,
            this.rateColumn10,
            this.rateColumn11,
            this.rateColumn12,
            this.rateColumn13,
            this.rateColumn14,
            this.rateColumn15,
            this.rateColumn16,
            this.rateColumn17,
            this.rateColumn18,
            this.selectColumn,
            this.noteColumn,
            this.commentColumn});
            resources.ApplyResources(this.reservationsGrid, "azg");
            this.reservationsGrid.EnableHeadersVisualStyles = false;
            this.reservationsGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.reservationsGrid.Name = "azg";
            this.reservationsGrid.RowHeadersVisible = false;
            this.reservationsGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnReservationsCellValueChanged);
            this.reservationsGrid.SelectionChanged += new System.EventHandler(this.OnReservationsSelectionChanged);
            // 
            // rateColumn01
            // 
            this.rateColumn01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.rateColumn01.DataPropertyName = "Numer";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.rateColumn01.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.rateColumn01, "bdt");
            this.rateColumn01.Name = "bdt";
            this.rateColumn01.ReadOnly = true;
            this.rateColumn01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // rateColumn02
            // 
            this.rateColumn02.DataPropertyName = "NrDrukarki";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.rateColumn02.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.rateColumn02, "bdu");
            this.rateColumn02.Name = "bdu";
            this.rateColumn02.ReadOnly = true;
            this.rateColumn02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // rateColumn03
            // 
            this.rateColumn03.DataPropertyName = "Minuty";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.rateColumn03.DefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.rateColumn03, "bdv");
            this.rateColumn03.MaxInputLength = 2;
            this.rateColumn03.Name = "bdv";
            this.rateColumn03.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // rateColumn04
            // 
            this.rateColumn04.DataPropertyName = "Sekundy";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.rateColumn04.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.rateColumn04, "bdw");
            this.rateColumn04.MaxInputLength = 2;
            this.rateColumn04.Name = "bdw";
            this.rateColumn04.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // rateColumn05
            // 
            this.rateColumn05.DataPropertyName = "Wjchod";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.rateColumn05.DefaultCellStyle = dataGridViewCellStyle12;
            resources.ApplyResources(this.rateColumn05, "bdx");
            this.rateColumn05.MaxInputLength = 2;
            this.rateColumn05.Name = "bdx";
            this.rateColumn05.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // rateColumn06
            // 
            this.rateColumn06.DataPropertyName = "Wyjchod";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.rateColumn06.DefaultCellStyle = dataGridViewCellStyle13;
            resources.ApplyResources(this.rateColumn06, "bdy");
            this.rateColumn06.MaxInputLength = 2;
            this.rateColumn06.Name = "bdy";
            this.rateColumn06.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // rateColumn07
            // 
            this.rateColumn07.DataPropertyName = "MaskaOsId";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.rateColumn07.DefaultCellStyle = dataGridViewCellStyle14;
            resources.ApplyResources(this.rateColumn07, "bdz");
            this.rateColumn07.Name = "bdz";
            this.rateColumn07.ReadOnly = true;
            // 
            // rateColumn08
            // 
            this.rateColumn08.DataPropertyName = "MaskaFirmy";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.rateColumn08.DefaultCellStyle = dataGridViewCellStyle15;
            resources.ApplyResources(this.rateColumn08, "bea");
            this.rateColumn08.Name = "bea";
            this.rateColumn08.ReadOnly = true;
            // 
            // rateColumn09
            // 
            this.rateColumn09.DataPropertyName = "MaskaOs";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.rateColumn09.DefaultCellStyle = dataGridViewCellStyle16;
            resources.ApplyResources(this.rateColumn09, "beb");
            this.rateColumn09.Name = "beb";
            this.rateColumn09.ReadOnly = true;
            // 
            // rateColumn10
            // 
            this.rateColumn10.DataPropertyName = "MaskaUslugi";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.rateColumn10.DefaultCellStyle = dataGridViewCellStyle17;
            resources.ApplyResources(this.rateColumn10, "bec");
            this.rateColumn10.MaxInputLength = 15;
            this.rateColumn10.Name = "bec";
            this.rateColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // rateColumn11
            // 
            this.rateColumn11.DataPropertyName = "MaskaData";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "d";
            this.rateColumn11.DefaultCellStyle = dataGridViewCellStyle18;
            resources.ApplyResources(this.rateColumn11, "bed");
            this.rateColumn11.MaxInputLength = 15;
            this.rateColumn11.Name = "bed";
            this.rateColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // rateColumn12
            // 
            this.rateColumn12.DataPropertyName = "MaskaNowa";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.rateColumn12.DefaultCellStyle = dataGridViewCellStyle19;
            resources.ApplyResources(this.rateColumn12, "bee");
            this.rateColumn12.Name = "bee";
            this.rateColumn12.ReadOnly = true;
            // 
            // rateColumn13
            // 
            this.rateColumn13.DataPropertyName = "CzasWidocznosci";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "d";
            this.rateColumn13.DefaultCellStyle = dataGridViewCellStyle20;
            resources.ApplyResources(this.rateColumn13, "bef");
            this.rateColumn13.Name = "bef";
            this.rateColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // rateColumn14
            // 
            this.rateColumn14.DataPropertyName = "MaskaUstawiona";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "d";
            this.rateColumn14.DefaultCellStyle = dataGridViewCellStyle21;
            resources.ApplyResources(this.rateColumn14, "beg");
            this.rateColumn14.Name = "beg";
            this.rateColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // rateColumn15
            // 
            this.rateColumn15.DataPropertyName = "PortNr";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "d";
            this.rateColumn15.DefaultCellStyle = dataGridViewCellStyle22;
            resources.ApplyResources(this.rateColumn15, "beh");
            this.rateColumn15.Name = "beh";
            this.rateColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // rateColumn16
            // 
            this.rateColumn16.DataPropertyName = "KontrolaGodziny";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.rateColumn16.DefaultCellStyle = dataGridViewCellStyle23;
            resources.ApplyResources(this.rateColumn16, "bei");
            this.rateColumn16.Name = "bei";
            this.rateColumn16.ReadOnly = true;
            this.rateColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // rateColumn17
            // 
            this.rateColumn17.DataPropertyName = "KontrolaMinuty";
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.rateColumn17.DefaultCellStyle = dataGridViewCellStyle24;
            resources.ApplyResources(this.rateColumn17, "bej");
            this.rateColumn17.Name = "bej";
            this.rateColumn17.ReadOnly = true;
            this.rateColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // rateColumn18
            // 
            this.rateColumn18.DataPropertyName = "KontrolaSekundy";
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.rateColumn18.DefaultCellStyle = dataGridViewCellStyle25;
            resources.ApplyResources(this.rateColumn18, "bek");
            this.rateColumn18.Name = "bek";
            this.rateColumn18.ReadOnly = true;
            this.rateColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // selectColumn
            // 
            this.selectColumn.DataPropertyName = "CzyKON";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle26.NullValue = false;
            this.selectColumn.DefaultCellStyle = dataGridViewCellStyle26;
            resources.ApplyResources(this.selectColumn, "bel");
            this.selectColumn.Name = "bel";
            // 
            // noteColumn
            // 
            this.noteColumn.DataPropertyName = "CzyUwagi";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.noteColumn.DefaultCellStyle = dataGridViewCellStyle27;
            resources.ApplyResources(this.noteColumn, "bem");
            this.noteColumn.Name = "bem";
            this.noteColumn.ReadOnly = true;
            this.noteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // commentColumn
            // 
            this.commentColumn.DataPropertyName = "CzyUwagi2";
            resources.ApplyResources(this.commentColumn, "ben");
            this.commentColumn.Name = "ben";
            // 
            // clientListGroup
            // 
            this.clientListGroup.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.clientListGroup.Controls.Add(this.clientsGrid);
            this.clientListGroup.Controls.Add(this.clientDetailsPanel);
            resources.ApplyResources(this.clientListGroup, "bcu");
            this.clientListGroup.Name = "bcu";
            this.clientListGroup.TabStop = false;
            // 
            // clientsGrid
            // 
            this.clientsGrid.AllowUserToAddRows = false;
            this.clientsGrid.AllowUserToDeleteRows = false;
            this.clientsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.clientsGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.clientsGrid.BackgroundColor = System.Drawing.Color.PaleGoldenrod;
            this.clientsGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.clientsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.clientsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomColumn,
            this.guestColumn,
            this.dateFromColumn,
            this.dateToColumn,
            this.nightsColumn,
            this.priceColumn,
            this.paidColumn,
            this.statusColumn});
            resources.ApplyResources(this.clientsGrid, "bcv");
            this.clientsGrid.EnableHeadersVisualStyles = false;
            this.clientsGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.clientsGrid.Name = "bcv";
            this.clientsGrid.RowHeadersVisible = false;
            this.clientsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.clientsGrid.DoubleClick += new System.EventHandler(this.OnClientsGridDoubleClick);
            // 
            // roomColumn
            // 
            this.roomColumn.DataPropertyName = "Wpis";
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.roomColumn.DefaultCellStyle = dataGridViewCellStyle28;
            resources.ApplyResources(this.roomColumn, "bde");
            this.roomColumn.Name = "bde";
            this.roomColumn.ReadOnly = true;
            // 
            // guestColumn
            // 
            this.guestColumn.DataPropertyName = "GrupaNazwa";
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.guestColumn.DefaultCellStyle = dataGridViewCellStyle29;
            resources.ApplyResources(this.guestColumn, "bdf");
            this.guestColumn.Name = "bdf";
            this.guestColumn.ReadOnly = true;
            // 
            // dateFromColumn
            // 
            this.dateFromColumn.DataPropertyName = "ATRNazwa";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dateFromColumn.DefaultCellStyle = dataGridViewCellStyle30;
            resources.ApplyResources(this.dateFromColumn, "bdg");
            this.dateFromColumn.Name = "bdg";
            // 
            // dateToColumn
            // 
            this.dateToColumn.DataPropertyName = "CzyITV";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dateToColumn.DefaultCellStyle = dataGridViewCellStyle31;
            resources.ApplyResources(this.dateToColumn, "bdh");
            this.dateToColumn.Name = "bdh";
            // 
            // nightsColumn
            // 
            this.nightsColumn.DataPropertyName = "CzasWpisu";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle32.Format = "g";
            this.nightsColumn.DefaultCellStyle = dataGridViewCellStyle32;
            resources.ApplyResources(this.nightsColumn, "bdi");
            this.nightsColumn.Name = "bdi";
            this.nightsColumn.ReadOnly = true;
            // 
            // priceColumn
            // 
            this.priceColumn.DataPropertyName = "LOSIdGoscia";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.priceColumn.DefaultCellStyle = dataGridViewCellStyle33;
            resources.ApplyResources(this.priceColumn, "bdj");
            this.priceColumn.Name = "bdj";
            this.priceColumn.ReadOnly = true;
            // 
            // paidColumn
            // 
            this.paidColumn.DataPropertyName = "LOSIdEtapUslugi";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.paidColumn.DefaultCellStyle = dataGridViewCellStyle34;
            resources.ApplyResources(this.paidColumn, "bdk");
            this.paidColumn.Name = "bdk";
            this.paidColumn.ReadOnly = true;
            // 
            // statusColumn
            // 
            this.statusColumn.DataPropertyName = "LOSIdUslugi";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.statusColumn.DefaultCellStyle = dataGridViewCellStyle35;
            resources.ApplyResources(this.statusColumn, "bdl");
            this.statusColumn.Name = "bdl";
            this.statusColumn.ReadOnly = true;
            // 
            // clientDetailsPanel
            // 
            this.clientDetailsPanel.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.clientDetailsPanel.Controls.Add(this.printAllButton);
            this.clientDetailsPanel.Controls.Add(this.streetLabel);
            this.clientDetailsPanel.Controls.Add(this.cityLabel);
            this.clientDetailsPanel.Controls.Add(this.cityComboBox);
            this.clientDetailsPanel.Controls.Add(this.roomCheckOutPicker);
            this.clientDetailsPanel.Controls.Add(this.zipLabel);
            this.clientDetailsPanel.Controls.Add(this.zipTextBox);
            this.clientDetailsPanel.Controls.Add(this.roomArrivalPicker);
            resources.ApplyResources(this.clientDetailsPanel, "bcw");
            this.clientDetailsPanel.Name = "bcw";
            // 
            // printAllButton
            // 
            resources.ApplyResources(this.printAllButton, "bdd");
            this.printAllButton.Name = "bdd";
            this.printAllButton.UseVisualStyleBackColor = true;
            this.printAllButton.Click += new System.EventHandler(this.OnPrintAllClick);
            // 
            // streetLabel
            // 
            resources.ApplyResources(this.streetLabel, "q");
            this.streetLabel.Name = "q";
            // 
            // cityLabel
            // 
            resources.ApplyResources(this.cityLabel, "p");
            this.cityLabel.Name = "p";
            // 
            // cityComboBox
            // 
            this.cityComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cityComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.cityComboBox, "bcx");
            this.cityComboBox.Name = "bcx";
            // 
            // roomCheckOutPicker
            // 
            resources.ApplyResources(this.roomCheckOutPicker, "bcy");
            this.roomCheckOutPicker.Name = "bcy";
            this.roomCheckOutPicker.ValueChanged += new System.EventHandler(this.OnRoomDatesChanged);
            // 
            // zipLabel
            // 
            resources.ApplyResources(this.zipLabel, "Q");
            this.zipLabel.Name = "Q";
            // 
            // zipTextBox
            // 
            this.zipTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.zipTextBox, "bcz");
            this.zipTextBox.Name = "bcz";
            // 
            // roomArrivalPicker
            // 
            resources.ApplyResources(this.roomArrivalPicker, "bda");
            this.roomArrivalPicker.Name = "bda";
            this.roomArrivalPicker.ValueChanged += new System.EventHandler(this.OnRoomDatesChanged);
            // 
            // clientListPanel
            // 
            this.clientListPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.clientListPanel.Controls.Add(this.printRoomButton);
            this.clientListPanel.Controls.Add(this.selectClientButton);
            this.clientListPanel.Controls.Add(this.printGuestButton);
            this.clientListPanel.Controls.Add(this.newClientButton);
            resources.ApplyResources(this.clientListPanel, "bcr");
            this.clientListPanel.Name = "bcr";
            // 
            // printRoomButton
            // 
            this.printRoomButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.printRoomButton, "bdb");
            this.printRoomButton.Name = "bdb";
            this.hintTooltip.SetToolTip(this.printRoomButton, resources.GetString("bdb.ToolTip"));
            this.printRoomButton.UseVisualStyleBackColor = false;
            this.printRoomButton.Click += new System.EventHandler(this.OnPrintRoomClick);
            // 
            // selectClientButton
            // 
            this.selectClientButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.selectClientButton, "bcs");
            this.selectClientButton.Name = "bcs";
            this.hintTooltip.SetToolTip(this.selectClientButton, resources.GetString("bcs.ToolTip"));
            this.selectClientButton.UseVisualStyleBackColor = false;
            this.selectClientButton.Click += new System.EventHandler(this.OnSelectClientClick);
            // 
            // printGuestButton
            // 
            this.printGuestButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.printGuestButton, "bdc");
            this.printGuestButton.Name = "bdc";
            this.hintTooltip.SetToolTip(this.printGuestButton, resources.GetString("bdc.ToolTip"));
            this.printGuestButton.UseVisualStyleBackColor = false;
            this.printGuestButton.Click += new System.EventHandler(this.OnPrintGuestClick);
            // 
            // newClientButton
            // 
            this.newClientButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.newClientButton, "bct");
            this.newClientButton.Name = "bct";
            this.hintTooltip.SetToolTip(this.newClientButton, resources.GetString("bct.ToolTip"));
            this.newClientButton.UseVisualStyleBackColor = false;
            this.newClientButton.Click += new System.EventHandler(this.OnNewClientClick);
            // 
            // companyGroup
            // 
            this.companyGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.companyGroup.Controls.Add(this.lockLabel);
            this.companyGroup.Controls.Add(this.clearClientButton);
            this.companyGroup.Controls.Add(this.clientNameRequiredLabel);
            this.companyGroup.Controls.Add(this.helpLink);
            this.companyGroup.Controls.Add(this.clientEmailTextBox);
            this.companyGroup.Controls.Add(this.clientPhoneTextBox);
            this.companyGroup.Controls.Add(this.clientCompanyTextBox);
            this.companyGroup.Controls.Add(this.clientNameTextBox);
            this.companyGroup.Controls.Add(this.warningOkButton);
            this.companyGroup.Controls.Add(this.clearSearchButton);
            this.companyGroup.Controls.Add(this.clientNameLabel);
            this.companyGroup.Controls.Add(this.phoneLabel);
            this.companyGroup.Controls.Add(this.companyLabel);
            resources.ApplyResources(this.companyGroup, "bbg");
            this.companyGroup.Name = "bbg";
            this.companyGroup.TabStop = false;
            // 
            // lockLabel
            // 
            this.lockLabel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lockLabel, "R");
            this.lockLabel.ForeColor = System.Drawing.Color.Blue;
            this.lockLabel.Name = "R";
            // 
            // clearClientButton
            // 
            resources.ApplyResources(this.clearClientButton, "bbs");
            this.clearClientButton.Name = "bbs";
            this.hintTooltip.SetToolTip(this.clearClientButton, resources.GetString("bbs.ToolTip"));
            this.clearClientButton.UseVisualStyleBackColor = true;
            this.clearClientButton.Click += new System.EventHandler(this.OnClearClientClick);
            // 
            // clientNameRequiredLabel
            // 
            resources.ApplyResources(this.clientNameRequiredLabel, "axz");
            this.clientNameRequiredLabel.ForeColor = System.Drawing.Color.Red;
            this.clientNameRequiredLabel.Name = "axz";
            // 
            // helpLink
            // 
            resources.ApplyResources(this.helpLink, "bbp");
            this.helpLink.Name = "bbp";
            this.helpLink.TabStop = true;
            // 
            // clientEmailTextBox
            // 
            resources.ApplyResources(this.clientEmailTextBox, "bbq");
            this.clientEmailTextBox.Name = "bbq";
            // 
            // clientPhoneTextBox
            // 
            resources.ApplyResources(this.clientPhoneTextBox, "bbh");
            this.clientPhoneTextBox.Name = "bbh";
            // 
            // clientCompanyTextBox
            // 
            this.clientCompanyTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.clientCompanyTextBox, "bbi");
            this.clientCompanyTextBox.Name = "bbi";
            this.clientCompanyTextBox.ReadOnly = true;
            // 
            // clientNameTextBox
            // 
            this.clientNameTextBox.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.clientNameTextBox, "bbj");
            this.clientNameTextBox.Name = "bbj";
            this.clientNameTextBox.TextChanged += new System.EventHandler((object sender, EventArgs e) =>
            {
                if (isLoading) return;
                searchDebounceTimer.Enabled = false;
                searchDebounceTimer.Interval = 1000;

                ResetClientLookup(sender);

                if (clientNameTextBox.Text.Length >= 4)
                {
                    lockLabel.Visible = true;
                }

                searchDebounceTimer.Enabled = true;
            });
            this.clientNameTextBox.Leave += new System.EventHandler(this.OnClientNameLeave);
            // 
            // warningOkButton
            // 
            resources.ApplyResources(this.warningOkButton, "bbo");
            this.warningOkButton.Name = "bbo";
            this.hintTooltip.SetToolTip(this.warningOkButton, resources.GetString("bbo.ToolTip"));
            this.warningOkButton.UseVisualStyleBackColor = true;
            this.warningOkButton.Click += new System.EventHandler(this.OnWarningOkClick);
            // 
            // clearSearchButton
            // 
            resources.ApplyResources(this.clearSearchButton, "aya");
            this.clearSearchButton.Name = "aya";
            this.hintTooltip.SetToolTip(this.clearSearchButton, resources.GetString("aya.ToolTip"));
            this.clearSearchButton.UseVisualStyleBackColor = true;
            this.clearSearchButton.Click += new System.EventHandler(this.OnClearSearchClick);
            // 
            // clientNameLabel
            // 
            resources.ApplyResources(this.clientNameLabel, "J");
            this.clientNameLabel.Name = "J";
            // 
            // phoneLabel
            // 
            resources.ApplyResources(this.phoneLabel, "j");
            this.phoneLabel.Name = "j";
            // 
            // companyLabel
            // 
            resources.ApplyResources(this.companyLabel, "K");
            this.companyLabel.Name = "K";
            // 
            // notesGroup
            // 
            this.notesGroup.BackColor = System.Drawing.Color.LightYellow;
            this.notesGroup.Controls.Add(this.saveNoteButton);
            this.notesGroup.Controls.Add(this.cancelNoteButton);
            this.notesGroup.Controls.Add(this.clientListBox);
            resources.ApplyResources(this.notesGroup, "bbk");
            this.notesGroup.Name = "bbk";
            this.notesGroup.TabStop = false;
            // 
            // saveNoteButton
            // 
            resources.ApplyResources(this.saveNoteButton, "bbl");
            this.saveNoteButton.Image = global::IxvaTo.Properties.Resources.button_ok;
            this.saveNoteButton.Name = "bbl";
            this.saveNoteButton.UseVisualStyleBackColor = true;
            this.saveNoteButton.Click += new System.EventHandler(this.OnSaveNoteClick);
            // 
            // cancelNoteButton
            // 
            resources.ApplyResources(this.cancelNoteButton, "bbm");
            this.cancelNoteButton.Image = global::IxvaTo.Properties.Resources.button_ok;
            this.cancelNoteButton.Name = "bbm";
            this.cancelNoteButton.UseVisualStyleBackColor = true;
            this.cancelNoteButton.Click += new System.EventHandler(this.OnCancelNoteClick);
            // 
            // paymentGroup
            // 
            this.paymentGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(233)))), ((int)(((byte)(240)))));
            this.paymentGroup.Controls.Add(this.paymentDueLabel);
            this.paymentGroup.Controls.Add(this.dateToPicker);
            this.paymentGroup.Controls.Add(this.nightsHintLabel);
            this.paymentGroup.Controls.Add(this.emailLabel);
            this.paymentGroup.Controls.Add(this.dateFromPicker);
            this.paymentGroup.Controls.Add(this.dateFromLabel);
            this.paymentGroup.Controls.Add(this.nightsUpDown);
            resources.ApplyResources(this.paymentGroup, "bbd");
            this.paymentGroup.Name = "bbd";
            this.paymentGroup.TabStop = false;
            // 
            // paymentDueLabel
            // 
            resources.ApplyResources(this.paymentDueLabel, "h");
            this.paymentDueLabel.Name = "h";
            // 
            // dateToPicker
            // 
            resources.ApplyResources(this.dateToPicker, "bbe");
            this.dateToPicker.Name = "bbe";
            this.dateToPicker.ValueChanged += new System.EventHandler(this.OnDateToChanged);
            // 
            // nightsHintLabel
            // 
            resources.ApplyResources(this.nightsHintLabel, "I");
            this.nightsHintLabel.Name = "I";
            // 
            // emailLabel
            // 
            resources.ApplyResources(this.emailLabel, "k");
            this.emailLabel.ForeColor = System.Drawing.Color.Red;
            this.emailLabel.Name = "k";
            // 
            // dateFromPicker
            // 
            resources.ApplyResources(this.dateFromPicker, "bbf");
            this.dateFromPicker.Name = "bbf";
            this.dateFromPicker.ValueChanged += new System.EventHandler(this.OnDateFromChanged);
            // 
            // dateFromLabel
            // 
            resources.ApplyResources(this.dateFromLabel, "i");
            this.dateFromLabel.Name = "i";
            // 
            // nightsUpDown
            // 
            resources.ApplyResources(this.nightsUpDown, "azy");
            this.nightsUpDown.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nightsUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nightsUpDown.Name = "azy";
            this.nightsUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nightsUpDown.ValueChanged += new System.EventHandler(this.OnNightsChanged);
            // 
            // detailTabs
            // 
            resources.ApplyResources(this.detailTabs, "bae");
            this.detailTabs.Controls.Add(this.roomsTab);
            this.detailTabs.Controls.Add(this.ratesTab);
            this.detailTabs.Controls.Add(this.notesTab);
            this.detailTabs.Controls.Add(this.paymentsTab);
            this.detailTabs.Controls.Add(this.clientsTab);
            this.detailTabs.Controls.Add(this.searchTab);
            this.detailTabs.Controls.Add(this.extrasTab);
            this.detailTabs.Name = "bae";
            this.detailTabs.SelectedIndex = 0;
            // 
            // roomsTab
            // 
            this.roomsTab.BackColor = System.Drawing.Color.Lavender;
            this.roomsTab.Controls.Add(this.miscPaymentUpDown);
            this.roomsTab.Controls.Add(this.persons3UpDown);
            this.roomsTab.Controls.Add(this.depositPaymentUpDown);
            this.roomsTab.Controls.Add(this.persons2UpDown);
            this.roomsTab.Controls.Add(this.advancePaymentUpDown);
            this.roomsTab.Controls.Add(this.persons1UpDown);
            this.roomsTab.Controls.Add(this.pricePerPersonUpDown);
            this.roomsTab.Controls.Add(this.priceUpDown);
            this.roomsTab.Controls.Add(this.paymentUpDown);
            this.roomsTab.Controls.Add(this.persons0UpDown);
            this.roomsTab.Controls.Add(this.blacklistCheck);
            this.roomsTab.Controls.Add(this.vipCheck);
            this.roomsTab.Controls.Add(this.warningPanel);
            this.roomsTab.Controls.Add(this.checkOutPicker);
            this.roomsTab.Controls.Add(this.roomCountLabel);
            this.roomsTab.Controls.Add(this.paymentWarningLabel);
            this.roomsTab.Controls.Add(this.deleteButton);
            this.roomsTab.Controls.Add(this.splitPaymentCheck);
            this.roomsTab.Controls.Add(this.roomsLabel);
            this.roomsTab.Controls.Add(this.periodLabel);
            this.roomsTab.Controls.Add(this.cashNoteLabel);
            this.roomsTab.Controls.Add(this.rateInfoLabel);
            this.roomsTab.Controls.Add(this.guestCountLabel);
            this.roomsTab.Controls.Add(this.taxLabel);
            this.roomsTab.Controls.Add(this.roomInfoLabel);
            this.roomsTab.Controls.Add(this.childPriceLabel2);
            this.roomsTab.Controls.Add(this.nightsLabel);
            this.roomsTab.Controls.Add(this.nightTotalLabel);
            this.roomsTab.Controls.Add(this.totalLabel);
            this.roomsTab.Controls.Add(this.serviceTotalLabel);
            this.roomsTab.Controls.Add(this.paidLabel);
            this.roomsTab.Controls.Add(this.posTotalLabel);
            this.roomsTab.Controls.Add(this.statusPicture);
            this.roomsTab.Controls.Add(this.balanceLabel);
            this.roomsTab.Controls.Add(this.childPriceLabel1);
            this.roomsTab.Controls.Add(this.sumLabel);
            this.roomsTab.Controls.Add(this.dateHeaderLabel);
            this.roomsTab.Controls.Add(this.extraChargesLabel);
            this.roomsTab.Controls.Add(this.grandTotalLabel);
            this.roomsTab.Controls.Add(this.depositLabel);
            this.roomsTab.Controls.Add(this.amountDueLabel);
            this.roomsTab.Controls.Add(this.roomTotalLabel);
            this.roomsTab.Controls.Add(this.adultPriceLabel);
            this.roomsTab.Controls.Add(this.noteLabel);
            this.roomsTab.Controls.Add(this.discountLabel);
            this.roomsTab.Controls.Add(this.priceLabel);
            this.roomsTab.Controls.Add(this.personsLabel);
            this.roomsTab.Controls.Add(this.vatLabel);
            this.roomsTab.Controls.Add(this.pickPackageButton);
            this.roomsTab.Controls.Add(this.logoPicture);
            resources.ApplyResources(this.roomsTab, "baf");
            this.roomsTab.Name = "baf";
            // 
            // miscPaymentUpDown
            // 
            this.miscPaymentUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.miscPaymentUpDown, "bdn");
            this.miscPaymentUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.miscPaymentUpDown.Name = "bdn";
            this.miscPaymentUpDown.ValueChanged += new System.EventHandler(this.OnPaymentChanged);
            // 
            // persons3UpDown
            // 
            resources.ApplyResources(this.persons3UpDown, "bcj");
            this.persons3UpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.persons3UpDown.Name = "bcj";
            this.persons3UpDown.ValueChanged += new System.EventHandler(this.OnPersonsChanged);
            // 
            // depositPaymentUpDown
            // 
            this.depositPaymentUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.depositPaymentUpDown, "bdo");
            this.depositPaymentUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.depositPaymentUpDown.Name = "bdo";
            this.depositPaymentUpDown.ValueChanged += new System.EventHandler(this.OnPaymentChanged);
            // 
            // persons2UpDown
            // 
            resources.ApplyResources(this.persons2UpDown, "bck");
            this.persons2UpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.persons2UpDown.Name = "bck";
            this.persons2UpDown.ValueChanged += new System.EventHandler(this.OnPersonsChanged);
            // 
            // advancePaymentUpDown
            // 
            this.advancePaymentUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.advancePaymentUpDown, "bdp");
            this.advancePaymentUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.advancePaymentUpDown.Name = "bdp";
            this.advancePaymentUpDown.ValueChanged += new System.EventHandler(this.OnPaymentChanged);
            // 
            // persons1UpDown
            // 
            resources.ApplyResources(this.persons1UpDown, "bcl");
            this.persons1UpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.persons1UpDown.Name = "bcl";
            this.persons1UpDown.ValueChanged += new System.EventHandler(this.OnPersonsChanged);
            // 
            // pricePerPersonUpDown
            // 
            this.pricePerPersonUpDown.DecimalPlaces = 3;
            resources.ApplyResources(this.pricePerPersonUpDown, "bdq");
            this.pricePerPersonUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.pricePerPersonUpDown.Name = "bdq";
            // 
            // priceUpDown
            // 
            this.priceUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.priceUpDown, "bdr");
            this.priceUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.priceUpDown.Name = "bdr";
            this.priceUpDown.ValueChanged += new System.EventHandler(this.OnPriceChanged);
            // 
            // paymentUpDown
            // 
            this.paymentUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.paymentUpDown, "bds");
            this.paymentUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.paymentUpDown.Name = "bds";
            this.paymentUpDown.ValueChanged += new System.EventHandler(this.OnPaymentChanged);
            // 
            // persons0UpDown
            // 
            resources.ApplyResources(this.persons0UpDown, "bcm");
            this.persons0UpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.persons0UpDown.Name = "bcm";
            this.persons0UpDown.ValueChanged += new System.EventHandler(this.OnPersonsChanged);
            // 
            // blacklistCheck
            // 
            resources.ApplyResources(this.blacklistCheck, "bcg");
            this.blacklistCheck.Name = "bcg";
            this.blacklistCheck.UseVisualStyleBackColor = true;
            // 
            // vipCheck
            // 
            resources.ApplyResources(this.vipCheck, "bcf");
            this.vipCheck.Name = "bcf";
            this.vipCheck.UseVisualStyleBackColor = true;
            // 
            // warningPanel
            // 
            this.warningPanel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.warningPanel.Controls.Add(this.perPersonRadio);
            this.warningPanel.Controls.Add(this.packageRadio);
            this.warningPanel.Controls.Add(this.packageComboBox);
            resources.ApplyResources(this.warningPanel, "bbn");
            this.warningPanel.Name = "bbn";
            // 
            // packageRadio
            // 
            resources.ApplyResources(this.packageRadio, "azw");
            this.packageRadio.Name = "azw";
            this.hintTooltip.SetToolTip(this.packageRadio, resources.GetString("azw.ToolTip"));
            this.packageRadio.UseVisualStyleBackColor = true;
            this.packageRadio.CheckedChanged += new System.EventHandler(this.OnPackageCheckedChanged);
            // 
            // packageComboBox
            // 
            resources.ApplyResources(this.packageComboBox, "azx");
            this.packageComboBox.FormattingEnabled = true;
            this.packageComboBox.Name = "azx";
            // 
            // checkOutPicker
            // 
            this.checkOutPicker.Checked = false;
            resources.ApplyResources(this.checkOutPicker, "bac");
            this.checkOutPicker.Name = "bac";
            this.checkOutPicker.ShowCheckBox = true;
            // 
            // roomCountLabel
            // 
            resources.ApplyResources(this.roomCountLabel, "G");
            this.roomCountLabel.Name = "G";
            this.hintTooltip.SetToolTip(this.roomCountLabel, resources.GetString("G.ToolTip"));
            // 
            // paymentWarningLabel
            // 
            resources.ApplyResources(this.paymentWarningLabel, "H");
            this.paymentWarningLabel.ForeColor = System.Drawing.Color.Red;
            this.paymentWarningLabel.Name = "H";
            // 
            // deleteButton
            // 
            this.deleteButton.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.deleteButton, "azo");
            this.deleteButton.ForeColor = System.Drawing.Color.DarkRed;
            this.deleteButton.Name = "azo";
            this.hintTooltip.SetToolTip(this.deleteButton, resources.GetString("azo.ToolTip"));
            this.deleteButton.UseVisualStyleBackColor = false;
            // 
            // splitPaymentCheck
            // 
            resources.ApplyResources(this.splitPaymentCheck, "azz");
            this.splitPaymentCheck.Name = "azz";
            this.hintTooltip.SetToolTip(this.splitPaymentCheck, resources.GetString("azz.ToolTip"));
            this.splitPaymentCheck.UseVisualStyleBackColor = true;
            // 
            // roomsLabel
            // 
            resources.ApplyResources(this.roomsLabel, "aze");
            this.roomsLabel.Name = "aze";
            // 
            // periodLabel
            // 
            resources.ApplyResources(this.periodLabel, "azd");
            this.periodLabel.Name = "azd";
            // 
            // cashNoteLabel
            // 
            resources.ApplyResources(this.cashNoteLabel, "f");
            this.cashNoteLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cashNoteLabel.Name = "f";
            // 
            // rateInfoLabel
            // 
            resources.ApplyResources(this.rateInfoLabel, "azc");
            this.rateInfoLabel.Name = "azc";
            // 
            // guestCountLabel
            // 
            resources.ApplyResources(this.guestCountLabel, "azb");
            this.guestCountLabel.Name = "azb";
            // 
            // taxLabel
            // 
            resources.ApplyResources(this.taxLabel, "azn");
            this.taxLabel.Name = "azn";
            // 
            // roomInfoLabel
            // 
            resources.ApplyResources(this.roomInfoLabel, "aza");
            this.roomInfoLabel.Name = "aza";
            // 
            // childPriceLabel2
            // 
            resources.ApplyResources(this.childPriceLabel2, "ayz");
            this.childPriceLabel2.Name = "ayz";
            // 
            // nightsLabel
            // 
            resources.ApplyResources(this.nightsLabel, "ayb");
            this.nightsLabel.Name = "ayb";
            // 
            // nightTotalLabel
            // 
            resources.ApplyResources(this.nightTotalLabel, "ayy");
            this.nightTotalLabel.Name = "ayy";
            // 
            // totalLabel
            // 
            resources.ApplyResources(this.totalLabel, "ayc");
            this.totalLabel.Name = "ayc";
            // 
            // serviceTotalLabel
            // 
            resources.ApplyResources(this.serviceTotalLabel, "ayx");
            this.serviceTotalLabel.Name = "ayx";
            // 
            // paidLabel
            // 
            resources.ApplyResources(this.paidLabel, "ayd");
            this.paidLabel.Name = "ayd";
            // 
            // posTotalLabel
            // 
            resources.ApplyResources(this.posTotalLabel, "ayw");
            this.posTotalLabel.Name = "ayw";
            // 
            // statusPicture
            // 
            this.statusPicture.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.statusPicture, "aye");
            this.statusPicture.Name = "aye";
            this.statusPicture.TabStop = false;
            // 
            // balanceLabel
            // 
            resources.ApplyResources(this.balanceLabel, "ayf");
            this.balanceLabel.Name = "ayf";
            // 
            // childPriceLabel1
            // 
            resources.ApplyResources(this.childPriceLabel1, "ayv");
            this.childPriceLabel1.Name = "ayv";
            // 
            // sumLabel
            // 
            resources.ApplyResources(this.sumLabel, "ayg");
            this.sumLabel.Name = "ayg";
            // 
            // dateHeaderLabel
            // 
            resources.ApplyResources(this.dateHeaderLabel, "ayu");
            this.dateHeaderLabel.Name = "ayu";
            // 
            // extraChargesLabel
            // 
            resources.ApplyResources(this.extraChargesLabel, "ayh");
            this.extraChargesLabel.Name = "ayh";
            // 
            // grandTotalLabel
            // 
            resources.ApplyResources(this.grandTotalLabel, "ayt");
            this.grandTotalLabel.Name = "ayt";
            // 
            // depositLabel
            // 
            resources.ApplyResources(this.depositLabel, "ayi");
            this.depositLabel.ForeColor = System.Drawing.Color.Blue;
            this.depositLabel.Name = "ayi";
            // 
            // amountDueLabel
            // 
            resources.ApplyResources(this.amountDueLabel, "ayj");
            this.amountDueLabel.Name = "ayj";
            // 
            // roomTotalLabel
            // 
            resources.ApplyResources(this.roomTotalLabel, "ayk");
            this.roomTotalLabel.Name = "ayk";
            // 
            // adultPriceLabel
            // 
            resources.ApplyResources(this.adultPriceLabel, "ayr");
            this.adultPriceLabel.Name = "ayr";
            // 
            // noteLabel
            // 
            resources.ApplyResources(this.noteLabel, "ayl");
            this.noteLabel.Name = "ayl";
            // 
            // priceLabel
            // 
            resources.ApplyResources(this.priceLabel, "aym");
            this.priceLabel.Name = "aym";
            // 
            // personsLabel
            // 
            resources.ApplyResources(this.personsLabel, "ayq");
            this.personsLabel.Name = "ayq";
            // 
            // vatLabel
            // 
            resources.ApplyResources(this.vatLabel, "ayn");
            this.vatLabel.Name = "ayn";
            // 
            // logoPicture
            // 
            this.logoPicture.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.logoPicture, "ayp");
            this.logoPicture.Name = "ayp";
            this.logoPicture.TabStop = false;
            // 
            // ratesTab
            // 
            this.ratesTab.BackColor = System.Drawing.Color.Lavender;
            this.ratesTab.Controls.Add(this.ratesGrid);
            this.ratesTab.Controls.Add(this.gridToolStrip);
            resources.ApplyResources(this.ratesTab, "bag");
            this.ratesTab.Name = "bag";
            this.ratesTab.UseVisualStyleBackColor = true;
            // 
            // ratesGrid
            // 
            this.ratesGrid.AllowUserToAddRows = false;
            this.ratesGrid.AllowUserToDeleteRows = false;
            this.ratesGrid.AllowUserToResizeRows = false;
            this.ratesGrid.BackgroundColor = System.Drawing.Color.White;
            this.ratesGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(199)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ratesGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.ratesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(199)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ratesGrid.DefaultCellStyle = dataGridViewCellStyle37;
            resources.ApplyResources(this.ratesGrid, "bah");
            this.ratesGrid.MultiSelect = false;
            this.ratesGrid.Name = "bah";
            this.ratesGrid.ReadOnly = true;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(199)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ratesGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.ratesGrid.RowHeadersVisible = false;
            this.ratesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // gridToolStrip
            // 
            this.gridToolStrip.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addSplitButton,
            this.addSeparator,
            this.editSplitButton,
            this.editSeparator,
            this.removeSplitButton,
            this.removeSeparator,
            this.printToolButton,
            this.printSeparator,
            this.refreshToolButton});
            resources.ApplyResources(this.gridToolStrip, "bai");
            this.gridToolStrip.Name = "bai";
            this.gridToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // addSplitButton
            // 
            this.addSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRoomMenuItem,
            this.addGuestMenuItem,
            this.pasteMenuItem});
            this.addSplitButton.Image = global::IxvaTo.Properties.Resources.button_add;
            resources.ApplyResources(this.addSplitButton, "baj");
            this.addSplitButton.Name = "baj";
            // 
            // addRoomMenuItem
            // 
            this.addRoomMenuItem.Name = "bak";
            resources.ApplyResources(this.addRoomMenuItem, "bak");
            // 
            // addGuestMenuItem
            // 
            this.addGuestMenuItem.Name = "bal";
            resources.ApplyResources(this.addGuestMenuItem, "bal");
            // 
            // pasteMenuItem
            // 
            this.pasteMenuItem.Name = "bcn";
            resources.ApplyResources(this.pasteMenuItem, "bcn");
            // 
            // addSeparator
            // 
            this.addSeparator.Name = "bam";
            resources.ApplyResources(this.addSeparator, "bam");
            // 
            // editSplitButton
            // 
            this.editSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editRoomMenuItem,
            this.editGuestMenuItem});
            this.editSplitButton.Image = global::IxvaTo.Properties.Resources.button_add;
            resources.ApplyResources(this.editSplitButton, "ban");
            this.editSplitButton.Name = "ban";
            // 
            // editRoomMenuItem
            // 
            this.editRoomMenuItem.Name = "bao";
            resources.ApplyResources(this.editRoomMenuItem, "bao");
            // 
            // editGuestMenuItem
            // 
            this.editGuestMenuItem.Name = "bap";
            resources.ApplyResources(this.editGuestMenuItem, "bap");
            // 
            // editSeparator
            // 
            this.editSeparator.Name = "baq";
            resources.ApplyResources(this.editSeparator, "baq");
            // 
            // removeSplitButton
            // 
            this.removeSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeRoomMenuItem,
            this.removeGuestMenuItem});
            this.removeSplitButton.Image = global::IxvaTo.Properties.Resources.button_add;
            resources.ApplyResources(this.removeSplitButton, "bar");
            this.removeSplitButton.Name = "bar";
            // 
            // removeRoomMenuItem
            // 
            this.removeRoomMenuItem.Name = "bas";
            resources.ApplyResources(this.removeRoomMenuItem, "bas");
            // 
            // removeGuestMenuItem
            // 
            this.removeGuestMenuItem.Name = "bat";
            resources.ApplyResources(this.removeGuestMenuItem, "bat");
            // 
            // removeSeparator
            // 
            this.removeSeparator.Name = "bau";
            resources.ApplyResources(this.removeSeparator, "bau");
            // 
            // printToolButton
            // 
            this.printToolButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutMenuItem,
            this.selectAllMenuItem});
            this.printToolButton.Image = global::IxvaTo.Properties.Resources.button_add;
            resources.ApplyResources(this.printToolButton, "bav");
            this.printToolButton.Name = "bav";
            // 
            // cutMenuItem
            // 
            this.cutMenuItem.Name = "bco";
            resources.ApplyResources(this.cutMenuItem, "bco");
            // 
            // selectAllMenuItem
            // 
            this.selectAllMenuItem.Name = "bcp";
            resources.ApplyResources(this.selectAllMenuItem, "bcp");
            // 
            // printSeparator
            // 
            this.printSeparator.Name = "baw";
            resources.ApplyResources(this.printSeparator, "baw");
            // 
            // refreshToolButton
            // 
            this.refreshToolButton.Image = global::IxvaTo.Properties.Resources.button_edit;
            resources.ApplyResources(this.refreshToolButton, "bax");
            this.refreshToolButton.Name = "bax";
            // 
            // notesTab
            // 
            resources.ApplyResources(this.notesTab, "bay");
            this.notesTab.Name = "bay";
            this.notesTab.UseVisualStyleBackColor = true;
            // 
            // paymentsTab
            // 
            resources.ApplyResources(this.paymentsTab, "baz");
            this.paymentsTab.Name = "baz";
            this.paymentsTab.UseVisualStyleBackColor = true;
            // 
            // clientsTab
            // 
            resources.ApplyResources(this.clientsTab, "bba");
            this.clientsTab.Name = "bba";
            this.clientsTab.UseVisualStyleBackColor = true;
            // 
            // searchTab
            // 
            this.searchTab.Controls.Add(this.searchGoButton);
            this.searchTab.Controls.Add(this.searchFilterTextBox);
            this.searchTab.Controls.Add(this.searchFilterLabel);
            this.searchTab.Controls.Add(this.searchCodeTextBox);
            this.searchTab.Controls.Add(this.searchCodeLabel);
            this.searchTab.Controls.Add(this.searchClearButton);
            this.searchTab.Controls.Add(this.birthLabel);
            this.searchTab.Controls.Add(this.birthDateBox);
            this.searchTab.Controls.Add(this.documentDateBox);
            this.searchTab.Controls.Add(this.documentNumberTextBox);
            this.searchTab.Controls.Add(this.documentLabel);
            this.searchTab.Controls.Add(this.documentDateLabel);
            this.searchTab.Controls.Add(this.documentNumberLabel);
            this.searchTab.Controls.Add(this.passportLabel);
            this.searchTab.Controls.Add(this.countryComboBox);
            resources.ApplyResources(this.searchTab, "bbw");
            this.searchTab.Name = "bbw";
            this.searchTab.UseVisualStyleBackColor = true;
            // 
            // searchGoButton
            // 
            resources.ApplyResources(this.searchGoButton, "bbx");
            this.searchGoButton.Name = "bbx";
            this.searchGoButton.UseVisualStyleBackColor = true;
            // 
            // searchFilterTextBox
            // 
            resources.ApplyResources(this.searchFilterTextBox, "bby");
            this.searchFilterTextBox.Name = "bby";
            // 
            // searchFilterLabel
            // 
            resources.ApplyResources(this.searchFilterLabel, "M");
            this.searchFilterLabel.Name = "M";
            // 
            // searchCodeTextBox
            // 
            resources.ApplyResources(this.searchCodeTextBox, "bbz");
            this.searchCodeTextBox.Name = "bbz";
            // 
            // searchCodeLabel
            // 
            resources.ApplyResources(this.searchCodeLabel, "m");
            this.searchCodeLabel.Name = "m";
            // 
            // searchClearButton
            // 
            resources.ApplyResources(this.searchClearButton, "bca");
            this.searchClearButton.Name = "bca";
            this.searchClearButton.UseVisualStyleBackColor = true;
            // 
            // birthLabel
            // 
            resources.ApplyResources(this.birthLabel, "N");
            this.birthLabel.ForeColor = System.Drawing.Color.Blue;
            this.birthLabel.Name = "N";
            // 
            // birthDateBox
            // 
            resources.ApplyResources(this.birthDateBox, "bcb");
            this.birthDateBox.Name = "bcb";
            // 
            // documentDateBox
            // 
            resources.ApplyResources(this.documentDateBox, "bcc");
            this.documentDateBox.Name = "bcc";
            // 
            // documentNumberTextBox
            // 
            resources.ApplyResources(this.documentNumberTextBox, "bcd");
            this.documentNumberTextBox.Name = "bcd";
            // 
            // documentLabel
            // 
            resources.ApplyResources(this.documentLabel, "n");
            this.documentLabel.Name = "n";
            // 
            // documentDateLabel
            // 
            resources.ApplyResources(this.documentDateLabel, "O");
            this.documentDateLabel.Name = "O";
            // 
            // documentNumberLabel
            // 
            resources.ApplyResources(this.documentNumberLabel, "o");
            this.documentNumberLabel.Name = "o";
            // 
            // passportLabel
            // 
            resources.ApplyResources(this.passportLabel, "P");
            this.passportLabel.Name = "P";
            // 
            // countryComboBox
            // 
            this.countryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.countryComboBox.FormattingEnabled = true;
            this.countryComboBox.Items.AddRange(new object[] {
            resources.GetString("bce.Items"),
            resources.GetString("bce.Items1"),
            resources.GetString("bce.Items2"),
            resources.GetString("bce.Items3"),
            resources.GetString("bce.Items4")});
            resources.ApplyResources(this.countryComboBox, "bce");
            this.countryComboBox.Name = "bce";
            // 
            // extrasTab
            // 
            this.extrasTab.Controls.Add(this.noteTextBox);
            this.extrasTab.Controls.Add(this.noteInfoLabel);
            this.extrasTab.Controls.Add(this.clientWarningLabel);
            this.extrasTab.Controls.Add(this.clientRequiredLabel);
            this.extrasTab.Controls.Add(this.clientLookup);
            resources.ApplyResources(this.extrasTab, "bbc");
            this.extrasTab.Name = "bbc";
            this.extrasTab.UseVisualStyleBackColor = true;
            // 
            // noteTextBox
            // 
            this.noteTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.noteTextBox, "bbt");
            this.noteTextBox.Name = "bbt";
            // 
            // noteInfoLabel
            // 
            resources.ApplyResources(this.noteInfoLabel, "l");
            this.noteInfoLabel.Name = "l";
            // 
            // clientWarningLabel
            // 
            resources.ApplyResources(this.clientWarningLabel, "L");
            this.clientWarningLabel.ForeColor = System.Drawing.Color.Red;
            this.clientWarningLabel.Name = "L";
            // 
            // clientRequiredLabel
            // 
            resources.ApplyResources(this.clientRequiredLabel, "g");
            this.clientRequiredLabel.BackColor = System.Drawing.Color.Transparent;
            this.clientRequiredLabel.Name = "g";
            // 
            // clientLookup
            // 
            this.clientLookup.AllowTypeAllSymbols = true;
            this.clientLookup.FormattingEnabled = true;
            resources.ApplyResources(this.clientLookup, "bbb");
            this.clientLookup.Name = "bbb";
            // 
            // clientHintLabel
            // 
            resources.ApplyResources(this.clientHintLabel, "axv");
            this.clientHintLabel.ForeColor = System.Drawing.Color.Red;
            this.clientHintLabel.Name = "axv";
            // 
            // clientGroup
            // 
            this.clientGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(210)))));
            this.clientGroup.Controls.Add(this.cashLabel);
            this.clientGroup.Controls.Add(this.addRoomButton);
            this.clientGroup.Controls.Add(this.arrivalDateLabel);
            this.clientGroup.Controls.Add(this.clientSearchTextBox);
            this.clientGroup.Controls.Add(this.lateCheckoutCheck);
            this.clientGroup.Controls.Add(this.arrivalPicker);
            resources.ApplyResources(this.clientGroup, "axx");
            this.clientGroup.Name = "axx";
            this.clientGroup.TabStop = false;
            // 
            // cashLabel
            // 
            this.cashLabel.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.cashLabel, "F");
            this.cashLabel.Name = "F";
            // 
            // addRoomButton
            // 
            resources.ApplyResources(this.addRoomButton, "baa");
            this.addRoomButton.Name = "baa";
            this.hintTooltip.SetToolTip(this.addRoomButton, resources.GetString("baa.ToolTip"));
            this.addRoomButton.UseVisualStyleBackColor = true;
            this.addRoomButton.Click += new System.EventHandler(this.OnAddRoomClick);
            // 
            // arrivalDateLabel
            // 
            resources.ApplyResources(this.arrivalDateLabel, "azq");
            this.arrivalDateLabel.Name = "azq";
            // 
            // clientSearchTextBox
            // 
            resources.ApplyResources(this.clientSearchTextBox, "axy");
            this.clientSearchTextBox.Name = "axy";
            // 
            // lateCheckoutCheck
            // 
            resources.ApplyResources(this.lateCheckoutCheck, "bab");
            this.lateCheckoutCheck.ForeColor = System.Drawing.Color.Red;
            this.lateCheckoutCheck.Name = "bab";
            this.hintTooltip.SetToolTip(this.lateCheckoutCheck, resources.GetString("bab.ToolTip"));
            this.lateCheckoutCheck.UseVisualStyleBackColor = true;
            // 
            // arrivalPicker
            // 
            this.arrivalPicker.Checked = false;
            resources.ApplyResources(this.arrivalPicker, "azr");
            this.arrivalPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.arrivalPicker.Name = "azr";
            this.arrivalPicker.ShowCheckBox = true;
            // 
            // ratesHeaderLabel
            // 
            this.ratesHeaderLabel.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.ratesHeaderLabel, "E");
            this.ratesHeaderLabel.Name = "E";
            // 
            // departureLabel
            // 
            this.departureLabel.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.departureLabel, "azs");
            this.departureLabel.Name = "azs";
            // 
            // freeRoomsGrid
            // 
            this.freeRoomsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.freeRoomsGrid, "azh");
            this.freeRoomsGrid.Name = "azh";
            // 
            // ratesNoteLabel
            // 
            this.ratesNoteLabel.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.ratesNoteLabel, "e");
            this.ratesNoteLabel.Name = "e";
            // 
            // ratesLabel
            // 
            this.ratesLabel.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.ratesLabel, "d");
            this.ratesLabel.Name = "d";
            // 
            // periodInfoLabel
            // 
            this.periodInfoLabel.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.periodInfoLabel, "azt");
            this.periodInfoLabel.Name = "azt";
            // 
            // gridContextMenu
            // 
            this.gridContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportMenuItem,
            this.suggestMenuItem,
            this.exportSeparator,
            this.copyMenuItem,
            this.copySeparator,
            this.deleteRowMenuItem});
            this.gridContextMenu.Name = "azj";
            resources.ApplyResources(this.gridContextMenu, "azj");
            // 
            // exportMenuItem
            // 
            this.exportMenuItem.Name = "azu";
            resources.ApplyResources(this.exportMenuItem, "azu");
            // 
            // suggestMenuItem
            // 
            this.suggestMenuItem.Name = "bbu";
            resources.ApplyResources(this.suggestMenuItem, "bbu");
            // 
            // exportSeparator
            // 
            this.exportSeparator.Name = "azv";
            resources.ApplyResources(this.exportSeparator, "azv");
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Name = "bch";
            resources.ApplyResources(this.copyMenuItem, "bch");
            // 
            // copySeparator
            // 
            this.copySeparator.Name = "bci";
            resources.ApplyResources(this.copySeparator, "bci");
            // 
            // deleteRowMenuItem
            // 
            this.deleteRowMenuItem.Name = "azk";
            resources.ApplyResources(this.deleteRowMenuItem, "azk");
            // 
            // closeButton
            // 
            resources.ApplyResources(this.closeButton, "azl");
            this.closeButton.Name = "azl";
            this.hintTooltip.SetToolTip(this.closeButton, resources.GetString("azl.ToolTip"));
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // searchButton
            // 
            resources.ApplyResources(this.searchButton, "axh");
            this.searchButton.Name = "axh";
            this.hintTooltip.SetToolTip(this.searchButton, resources.GetString("axh.ToolTip"));
            this.searchButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "axe");
            this.okButton.Image = global::IxvaTo.Properties.Resources.button_ok;
            this.okButton.Name = "axe";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OnOkClick);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "axf");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Image = global::IxvaTo.Properties.Resources.button_cancel;
            this.cancelButton.Name = "axf";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // printButton
            // 
            resources.ApplyResources(this.printButton, "azp");
            this.printButton.Name = "azp";
            this.printButton.UseVisualStyleBackColor = true;
            // 
            // refreshButton
            // 
            resources.ApplyResources(this.refreshButton, "axt");
            this.refreshButton.Name = "axt";
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // addGuestButton
            // 
            resources.ApplyResources(this.addGuestButton, "axq");
            this.addGuestButton.Name = "axq";
            this.addGuestButton.UseVisualStyleBackColor = true;
            // 
            // addNoteButton
            // 
            resources.ApplyResources(this.addNoteButton, "bad");
            this.addNoteButton.Image = global::IxvaTo.Properties.Resources.button_history;
            this.addNoteButton.Name = "bad";
            this.addNoteButton.UseVisualStyleBackColor = true;
            // 
            // clientSuggestMenu
            // 
            this.clientSuggestMenu.BackColor = System.Drawing.SystemColors.Info;
            this.clientSuggestMenu.Name = "bbr";
            resources.ApplyResources(this.clientSuggestMenu, "bbr");
            this.clientSuggestMenu.ShowImageMargin = false;
            this.clientSuggestMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.OnClientSuggestItemClicked);
            // 
            // searchDelayTimer
            // 
            this.searchDelayTimer.Interval = 2000;
            // 
            // dateChangeTimer
            // 
            this.dateChangeTimer.Interval = 2000;
            // 
            // searchDebounceTimer
            // 
            this.searchDebounceTimer.Interval = 800;
            this.searchDebounceTimer.Tick += new System.EventHandler(this.OnSearchTimerTick);
            // 
            // printSplitButton
            // 
            this.printSplitButton.AlwaysDropDown = true;
            resources.ApplyResources(this.printSplitButton, "azi");
            this.printSplitButton.ContextMenuStrip = this.gridContextMenu;
            this.printSplitButton.Name = "azi";
            this.printSplitButton.UseVisualStyleBackColor = true;
            // 
            // paymentWarningPanel
            // 
            this.paymentWarningPanel.BackgroundImage = global::IxvaTo.Properties.Resources.ToolStrip_2;
            this.paymentWarningPanel.Controls.Add(this.tariffLabel);
            resources.ApplyResources(this.paymentWarningPanel, "beo");
            this.paymentWarningPanel.Name = "beo";
            // 
            // tariffLabel
            // 
            this.tariffLabel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tariffLabel, "r");
            this.tariffLabel.Name = "r";
            // 
            // GrupowaForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.addNoteButton);
            this.Controls.Add(this.printButton);
            this.Controls.Add(this.printSplitButton);
            this.Controls.Add(this.mainTabs);
            this.Controls.Add(this.refreshButton);
            this.Controls.Add(this.breakfastCheck);
            this.Controls.Add(this.addGuestButton);
            this.Controls.Add(this.guestNameTextBox);
            this.Controls.Add(this.guestCompanyTextBox);
            this.Controls.Add(this.guestPhoneTextBox);
            this.Controls.Add(this.guestEmailTextBox);
            this.Controls.Add(this.guestAddressTextBox);
            this.Controls.Add(this.guestRemarksTextBox);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.MinimizeBox = false;
            this.Name = "GrupowaForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OnShown);
            this.Shown += new System.EventHandler(this.OnLoadCompleted);
            ((System.ComponentModel.ISupportInitialize)(this.validationErrors)).EndInit();
            this.mainTabs.ResumeLayout(false);
            this.clientTab.ResumeLayout(false);
            this.clientTab.PerformLayout();
            this.clientSplit.Panel1.ResumeLayout(false);
            this.clientSplit.Panel2.ResumeLayout(false);
            this.clientSplit.ResumeLayout(false);
            this.roomsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reservationsGrid)).EndInit();
            this.clientListGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clientsGrid)).EndInit();
            this.clientDetailsPanel.ResumeLayout(false);
            this.clientDetailsPanel.PerformLayout();
            this.clientListPanel.ResumeLayout(false);
            this.companyGroup.ResumeLayout(false);
            this.companyGroup.PerformLayout();
            this.notesGroup.ResumeLayout(false);
            this.paymentGroup.ResumeLayout(false);
            this.paymentGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nightsUpDown)).EndInit();
            this.detailTabs.ResumeLayout(false);
            this.roomsTab.ResumeLayout(false);
            this.roomsTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.miscPaymentUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.persons3UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depositPaymentUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.persons2UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancePaymentUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.persons1UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pricePerPersonUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.persons0UpDown)).EndInit();
            this.warningPanel.ResumeLayout(false);
            this.warningPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPicture)).EndInit();
            this.ratesTab.ResumeLayout(false);
            this.ratesTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ratesGrid)).EndInit();
            this.gridToolStrip.ResumeLayout(false);
            this.gridToolStrip.PerformLayout();
            this.searchTab.ResumeLayout(false);
            this.searchTab.PerformLayout();
            this.extrasTab.ResumeLayout(false);
            this.extrasTab.PerformLayout();
            this.clientGroup.ResumeLayout(false);
            this.clientGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.freeRoomsGrid)).EndInit();
            this.gridContextMenu.ResumeLayout(false);
            this.paymentWarningPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Panel paymentWarningPanel;

        private Label tariffLabel;
        private SplitContainer clientSplit;
        #endregion
        private Label discountLabel;
        private ErrorProvider validationErrors;
        private RadioButton perPersonRadio;
        private Button pickPackageButton;
        private ListBox clientListBox;
        private TextBox guestNameTextBox;
        private TextBox guestCompanyTextBox;
        private TextBox guestPhoneTextBox;
        private TextBox guestEmailTextBox;
        private TextBox guestAddressTextBox;
        private TextBox guestRemarksTextBox;
        private CheckBox breakfastCheck;
        private TabControl mainTabs;
        private TabPage clientTab;
        private GroupBox roomsGroup;
        private MyDataGridView reservationsGrid;
        private DataGridViewTextBoxColumn rateColumn01;
        private DataGridViewTextBoxColumn rateColumn02;
        private DataGridViewTextBoxColumn rateColumn03;
        private DataGridViewTextBoxColumn rateColumn04;
        private DataGridViewTextBoxColumn rateColumn05;
        private DataGridViewTextBoxColumn rateColumn06;
        private DataGridViewTextBoxColumn rateColumn07;
        private DataGridViewTextBoxColumn rateColumn08;
        private DataGridViewTextBoxColumn rateColumn09;
        private DataGridViewTextBoxColumn rateColumn10;
        private DataGridViewTextBoxColumn rateColumn11;
        private DataGridViewTextBoxColumn rateColumn12;
        private DataGridViewTextBoxColumn rateColumn13;
        private DataGridViewTextBoxColumn rateColumn14;
        private DataGridViewTextBoxColumn rateColumn15;
        private DataGridViewTextBoxColumn rateColumn16;
        private DataGridViewTextBoxColumn rateColumn17;
        private DataGridViewTextBoxColumn rateColumn18;
        private DataGridViewCheckBoxColumn selectColumn;
        private DataGridViewTextBoxColumn noteColumn;
        private DataGridViewTextBoxColumn commentColumn;
        private GroupBox clientListGroup;
        private MyDataGridView clientsGrid;
        private DataGridViewTextBoxColumn roomColumn;
        private DataGridViewTextBoxColumn guestColumn;
        private DataGridViewTextBoxColumn dateFromColumn;
        private DataGridViewTextBoxColumn dateToColumn;
        private DataGridViewTextBoxColumn nightsColumn;
        private DataGridViewTextBoxColumn priceColumn;
        private DataGridViewTextBoxColumn paidColumn;
        private DataGridViewTextBoxColumn statusColumn;
        private Panel clientDetailsPanel;
        private Button printAllButton;
        private Label streetLabel;
        private Label cityLabel;
        private ComboBox cityComboBox;
        private DateTimePicker roomCheckOutPicker;
        private Label zipLabel;
        private TextBox zipTextBox;
        private DateTimePicker roomArrivalPicker;
        private Panel clientListPanel;
        private Button printRoomButton;
        private Button selectClientButton;
        private Button printGuestButton;
        private Button newClientButton;
        private GroupBox companyGroup;
        private Label lockLabel;
        private Button clearClientButton;
        private Label clientNameRequiredLabel;
        private LinkLabel helpLink;
        private TextBox clientEmailTextBox;
        private TextBox clientPhoneTextBox;
        private TextBox clientCompanyTextBox;
        private TextBox clientNameTextBox;
        private Button warningOkButton;
        private Button clearSearchButton;
        private Label clientNameLabel;
        private Label phoneLabel;
        private Label companyLabel;
        private GroupBox notesGroup;
        private Button saveNoteButton;
        private Button cancelNoteButton;
        private GroupBox paymentGroup;
        private Label paymentDueLabel;
        private DateTimePicker dateToPicker;
        private Label nightsHintLabel;
        private Label emailLabel;
        private DateTimePicker dateFromPicker;
        private Label dateFromLabel;
        private NumericUpDown nightsUpDown;
        private TabControl detailTabs;
        private TabPage roomsTab;
        private NumericUpDown miscPaymentUpDown;
        private NumericUpDown persons3UpDown;
        private NumericUpDown depositPaymentUpDown;
        private NumericUpDown persons2UpDown;
        private NumericUpDown advancePaymentUpDown;
        private NumericUpDown persons1UpDown;
        private NumericUpDown pricePerPersonUpDown;
        private NumericUpDown priceUpDown;
        private NumericUpDown paymentUpDown;
        private NumericUpDown persons0UpDown;
        private CheckBox blacklistCheck;
        private CheckBox vipCheck;
        private Panel warningPanel;
        private RadioButton packageRadio;
        private ComboBox packageComboBox;
        private DateTimePicker checkOutPicker;
        private Label roomCountLabel;
        private Label paymentWarningLabel;
        private Button deleteButton;
        private CheckBox splitPaymentCheck;
        private Label roomsLabel;
        private Label periodLabel;
        private Label cashNoteLabel;
        private Label rateInfoLabel;
        private Label guestCountLabel;
        private Label taxLabel;
        private Label roomInfoLabel;
        private Label childPriceLabel2;
        private Label nightsLabel;
        private Label nightTotalLabel;
        private Label totalLabel;
        private Label serviceTotalLabel;
        private Label paidLabel;
        private Label posTotalLabel;
        private PictureBox statusPicture;
        private Label balanceLabel;
        private Label childPriceLabel1;
        private Label sumLabel;
        private Label dateHeaderLabel;
        private Label extraChargesLabel;
        private Label grandTotalLabel;
        private Label depositLabel;
        private Label amountDueLabel;
        private Label roomTotalLabel;
        private Label adultPriceLabel;
        private Label noteLabel;
        private Label priceLabel;
        private Label personsLabel;
        private Label vatLabel;
        private PictureBox logoPicture;
        private TabPage ratesTab;
        private DataGridView ratesGrid;
        private ToolStrip gridToolStrip;
        private ToolStripSplitButton addSplitButton;
        private ToolStripMenuItem addRoomMenuItem;
        private ToolStripMenuItem addGuestMenuItem;
        private ToolStripMenuItem pasteMenuItem;
        private ToolStripSeparator addSeparator;
        private ToolStripSplitButton editSplitButton;
        private ToolStripMenuItem editRoomMenuItem;
        private ToolStripMenuItem editGuestMenuItem;
        private ToolStripSeparator editSeparator;
        private ToolStripSplitButton removeSplitButton;
        private ToolStripMenuItem removeRoomMenuItem;
        private ToolStripMenuItem removeGuestMenuItem;
        private ToolStripSeparator removeSeparator;
        private ToolStripSplitButton printToolButton;
        private ToolStripMenuItem cutMenuItem;
        private ToolStripMenuItem selectAllMenuItem;
        private ToolStripSeparator printSeparator;
        private ToolStripButton refreshToolButton;
        private TabPage notesTab;
        private TabPage paymentsTab;
        private TabPage clientsTab;
        private TabPage searchTab;
        private Button searchGoButton;
        private TextBox searchFilterTextBox;
        private Label searchFilterLabel;
        private TextBox searchCodeTextBox;
        private Label searchCodeLabel;
        private Button searchClearButton;
        private Label birthLabel;
        private MaskedTextBox birthDateBox;
        private MaskedTextBox documentDateBox;
        private TextBox documentNumberTextBox;
        private Label documentLabel;
        private Label documentDateLabel;
        private Label documentNumberLabel;
        private Label passportLabel;
        private ComboBox countryComboBox;
        private TabPage extrasTab;
        private TextBox noteTextBox;
        private Label noteInfoLabel;
        private Label clientWarningLabel;
        private Label clientRequiredLabel;
        private LookupComboBox clientLookup;
        private Label clientHintLabel;
        private GroupBox clientGroup;
        private Label cashLabel;
        private Button addRoomButton;
        private Label arrivalDateLabel;
        private TextBox clientSearchTextBox;
        private CheckBox lateCheckoutCheck;
        private DateTimePicker arrivalPicker;
        private Label ratesHeaderLabel;
        private Label departureLabel;
        private DataGridView freeRoomsGrid;
        private Label ratesNoteLabel;
        private Label ratesLabel;
        private Label periodInfoLabel;
        private ContextMenuStrip gridContextMenu;
        private ToolStripMenuItem exportMenuItem;
        private ToolStripMenuItem suggestMenuItem;
        private ToolStripSeparator exportSeparator;
        private ToolStripMenuItem copyMenuItem;
        private ToolStripSeparator copySeparator;
        private ToolStripMenuItem deleteRowMenuItem;
        private Button closeButton;
        private Button searchButton;
        private Button okButton;
        private Button printButton;
        private Button refreshButton;
        private Button cancelButton;
        private Button addGuestButton;
        private Button addNoteButton;
        private ContextMenuStrip clientSuggestMenu;
        private ToolTip hintTooltip;
        private Timer searchDelayTimer;
        private Timer dateChangeTimer;
        private Timer searchDebounceTimer;
        private SplitButton printSplitButton;
    }
}
