namespace IxvaTo {
  partial class ConfigForm {
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigForm));
      this.reportDocument = new ReportPrinting.ReportDocument();
      this.defaultTaxUpDown = new System.Windows.Forms.NumericUpDown();
      this.defaultTaxLabel = new System.Windows.Forms.Label();
      this.colorsGroupBox = new System.Windows.Forms.GroupBox();
      this.showGridCheckBox = new System.Windows.Forms.CheckBox();
      this.showBordersCheckBox = new System.Windows.Forms.CheckBox();
      this.showHeadersCheckBox = new System.Windows.Forms.CheckBox();
      this.resetColorsButton = new System.Windows.Forms.Button();
      this.logoGroupBox = new System.Windows.Forms.GroupBox();
      this.logoPictureBox = new System.Windows.Forms.PictureBox();
      this.secondLogoPictureBox = new System.Windows.Forms.PictureBox();
      this.colorLabel1 = new System.Windows.Forms.Label();
      this.colorLabel3 = new System.Windows.Forms.Label();
      this.headerColorControl = new EvneRel.RectanglerColorControl();
      this.headerColorCheckBox = new System.Windows.Forms.CheckBox();
      this.rowColorControl = new EvneRel.RectanglerColorControl();
      this.rowColorCheckBox = new System.Windows.Forms.CheckBox();
      this.borderColorControl = new EvneRel.RectanglerColorControl();
      this.gridColorControl = new EvneRel.RectanglerColorControl();
      this.textColorControl = new EvneRel.RectanglerColorControl();
      this.backColorControl = new EvneRel.RectanglerColorControl();
      this.selectionColorControl = new EvneRel.RectanglerColorControl();
      this.alertColorControl = new EvneRel.RectanglerColorControl();
      this.totalColorControl = new EvneRel.RectanglerColorControl();
      this.linkColorControl = new EvneRel.RectanglerColorControl();
      this.accentColorControl = new EvneRel.RectanglerColorControl();
      this.highlightColorControl = new EvneRel.RectanglerColorControl();
      this.notesPanel = new System.Windows.Forms.Panel();
      this.helpActionGroupBox = new System.Windows.Forms.GroupBox();
      this.helpCheckBox = new System.Windows.Forms.CheckBox();
      this.helpOpenButton = new System.Windows.Forms.Button();
      this.helpButton = new System.Windows.Forms.Button();
      this.helpTextBox2 = new System.Windows.Forms.TextBox();
      this.helpTextLabel3 = new System.Windows.Forms.Label();
      this.helpTextBox = new System.Windows.Forms.TextBox();
      this.helpTextLabel = new System.Windows.Forms.Label();
      this.helpTextLabel2 = new System.Windows.Forms.Label();
      this.actionsGroupBox = new System.Windows.Forms.GroupBox();
      this.printerTextBox2 = new System.Windows.Forms.TextBox();
      this.actionButton = new System.Windows.Forms.Button();
      this.actionTextBox = new System.Windows.Forms.TextBox();
      this.option1CheckBox = new System.Windows.Forms.CheckBox();
      this.printerCheckBox7 = new System.Windows.Forms.CheckBox();
      this.option2CheckBox = new System.Windows.Forms.CheckBox();
      this.option3CheckBox = new System.Windows.Forms.CheckBox();
      this.numberingGroupBox = new System.Windows.Forms.GroupBox();
      this.numberingHintLabel = new System.Windows.Forms.Label();
      this.numberingUpDown = new System.Windows.Forms.NumericUpDown();
      this.numberingLabel = new System.Windows.Forms.Label();
      this.numberingUnitLabel = new System.Windows.Forms.Label();
      this.vatPanel = new System.Windows.Forms.Panel();
      this.deviceGroupBox = new System.Windows.Forms.GroupBox();
      this.deviceTextBox = new System.Windows.Forms.TextBox();
      this.deviceButton = new System.Windows.Forms.Button();
      this.backupGroupBox = new System.Windows.Forms.GroupBox();
      this.deviceCheckBox1 = new System.Windows.Forms.CheckBox();
      this.deviceCheckBox2 = new System.Windows.Forms.CheckBox();
      this.deviceLabel = new System.Windows.Forms.Label();
      this.backupTextBox = new System.Windows.Forms.TextBox();
      this.roomOptionsGroupBox = new System.Windows.Forms.GroupBox();
      this.roomOptionsCheckBox = new System.Windows.Forms.CheckBox();
      this.roomCountUpDown = new System.Windows.Forms.NumericUpDown();
      this.roomCountLabel = new System.Windows.Forms.Label();
      this.roomNameTextBox = new System.Windows.Forms.TextBox();
      this.roomNameLabel = new System.Windows.Forms.Label();
      this.roomCodeTextBox = new System.Windows.Forms.TextBox();
      this.roomCodeLabel = new System.Windows.Forms.Label();
      this.roomTypeTextBox = new System.Windows.Forms.TextBox();
      this.roomTypeLabel = new System.Windows.Forms.Label();
      this.roomPriceTextBox = new System.Windows.Forms.TextBox();
      this.roomPriceLabel = new System.Windows.Forms.Label();
      this.roomCapacityTextBox = new System.Windows.Forms.TextBox();
      this.roomCapacityLabel = new System.Windows.Forms.Label();
      this.roomSmokingRadioButton = new System.Windows.Forms.RadioButton();
      this.roomNonSmokingRadioButton = new System.Windows.Forms.RadioButton();
      this.logoLabel = new System.Windows.Forms.Label();
      this.secondLogoLabel = new System.Windows.Forms.Label();
      this.colorLabel2 = new System.Windows.Forms.Label();
      this.colorLabel4 = new System.Windows.Forms.Label();
      this.contactTextBox1 = new System.Windows.Forms.TextBox();
      this.contactTextBox2 = new System.Windows.Forms.TextBox();
      this.reportFooterTextBox = new System.Windows.Forms.TextBox();
      this.reportMarginUpDown = new System.Windows.Forms.NumericUpDown();
      this.reportMarginLabel = new System.Windows.Forms.Label();
      this.countryComboBox = new System.Windows.Forms.ComboBox();
      this.reportTitleTextBox = new System.Windows.Forms.ComboBox();
      this.fontSizeUpDown = new System.Windows.Forms.NumericUpDown();
      this.fontSizeLabel = new System.Windows.Forms.Label();
      this.languageComboBox = new System.Windows.Forms.ComboBox();
      this.countryListComboBox = new System.Windows.Forms.ComboBox();
      this.pageCountUpDown = new System.Windows.Forms.NumericUpDown();
      this.printOptionsGroupBox = new System.Windows.Forms.GroupBox();
      this.printerTextBox = new System.Windows.Forms.TextBox();
      this.printerCheckBox4 = new System.Windows.Forms.CheckBox();
      this.printerCheckBox2 = new System.Windows.Forms.CheckBox();
      this.printOptionsLabel = new System.Windows.Forms.Label();
      this.copiesUpDown = new System.Windows.Forms.NumericUpDown();
      this.copiesTextBox = new System.Windows.Forms.TextBox();
      this.copiesLabel = new System.Windows.Forms.Label();
      this.invoiceNumberTextBox = new System.Windows.Forms.TextBox();
      this.invoiceNumberLabel = new System.Windows.Forms.Label();
      this.invoiceSuffixTextBox = new System.Windows.Forms.TextBox();
      this.invoiceSuffixLabel = new System.Windows.Forms.Label();
      this.invoicePrefixTextBox = new System.Windows.Forms.TextBox();
      this.invoicePrefixLabel = new System.Windows.Forms.Label();
      this.invoiceStartUpDown = new System.Windows.Forms.NumericUpDown();
      this.invoiceTypeComboBox = new System.Windows.Forms.ComboBox();
      this.receiptStartUpDown = new System.Windows.Forms.NumericUpDown();
      this.receiptLabel = new System.Windows.Forms.Label();
      this.proformaStartUpDown = new System.Windows.Forms.NumericUpDown();
      this.printAfterSaveCheckBox = new System.Windows.Forms.CheckBox();
      this.printPreviewCheckBox = new System.Windows.Forms.CheckBox();
      this.previewLabel = new System.Windows.Forms.Label();
      this.autoPrintCheckBox = new System.Windows.Forms.CheckBox();
      this.paperLabel = new System.Windows.Forms.Label();
      this.orientationLabel = new System.Windows.Forms.Label();
      this.marginsLabel = new System.Windows.Forms.Label();
      this.taxGroupBox = new System.Windows.Forms.GroupBox();
      this.taxRateLabel = new System.Windows.Forms.Label();
      this.taxInclusiveRadioButton = new System.Windows.Forms.RadioButton();
      this.taxExclusiveRadioButton = new System.Windows.Forms.RadioButton();
      this.taxRateUpDown = new System.Windows.Forms.NumericUpDown();
      this.vatRateLabel = new System.Windows.Forms.Label();
      this.touristTaxLabel = new System.Windows.Forms.Label();
      this.serviceChargeLabel = new System.Windows.Forms.Label();
      this.discountComboBox = new System.Windows.Forms.ComboBox();
      this.currencyComboBox = new System.Windows.Forms.ComboBox();
      this.unitComboBox = new System.Windows.Forms.ComboBox();
      this.dateFormatTextBox = new System.Windows.Forms.TextBox();
      this.bankAccountTextBox = new System.Windows.Forms.TextBox();
      this.swiftTextBox = new System.Windows.Forms.TextBox();
      this.taxIdTextBox = new System.Windows.Forms.TextBox();
      this.regonTextBox = new System.Windows.Forms.TextBox();
      this.pathTextBox = new System.Windows.Forms.TextBox();
      this.documentPathTextBox = new System.Windows.Forms.TextBox();
      this.backupPathTextBox = new System.Windows.Forms.TextBox();
      this.hotelIdTextBox = new System.Windows.Forms.TextBox();
      this.vatLabel = new System.Windows.Forms.Label();
      this.backupLabel = new System.Windows.Forms.Label();
      this.bankLabel = new System.Windows.Forms.Label();
      this.hotelIdLabel = new System.Windows.Forms.Label();
      this.documentPathLabel = new System.Windows.Forms.Label();
      this.backupPathLabel = new System.Windows.Forms.Label();
      this.taxIdLinkLabel = new System.Windows.Forms.LinkLabel();
      this.swiftLinkLabel = new System.Windows.Forms.LinkLabel();
      this.bankAccountLinkLabel = new System.Windows.Forms.LinkLabel();
      this.templateListBox = new System.Windows.Forms.ListBox();
      this.billingGroupBox = new System.Windows.Forms.GroupBox();
      this.billingYesRadioButton = new System.Windows.Forms.RadioButton();
      this.billingNoRadioButton = new System.Windows.Forms.RadioButton();
      this.roundingLabel = new System.Windows.Forms.Label();
      this.unitLabel = new System.Windows.Forms.Label();
      this.currencyLabel = new System.Windows.Forms.Label();
      this.discountLabel = new System.Windows.Forms.Label();
      this.cityTaxLabel = new System.Windows.Forms.Label();
      this.vatNameLabel = new System.Windows.Forms.Label();
      this.swiftLabel = new System.Windows.Forms.Label();
      this.taxIdLabel = new System.Windows.Forms.Label();
      this.regonLabel = new System.Windows.Forms.Label();
      this.pathLabel = new System.Windows.Forms.Label();
      this.documentLabel = new System.Windows.Forms.Label();
      this.pathLinkLabel = new System.Windows.Forms.LinkLabel();
      this.documentLinkLabel = new System.Windows.Forms.LinkLabel();
      this.backupLinkLabel = new System.Windows.Forms.LinkLabel();
      this.roomsDataGridView = new System.Windows.Forms.DataGridView();
      this.roomsLabel = new System.Windows.Forms.Label();
      this.vatGroupBox = new System.Windows.Forms.GroupBox();
      this.vatValueTextBox = new System.Windows.Forms.TextBox();
      this.vatValueLabel = new System.Windows.Forms.Label();
      this.vatCodeTextBox = new System.Windows.Forms.TextBox();
      this.vatCodeLabel = new System.Windows.Forms.Label();
      this.vatNoteTextBox = new System.Windows.Forms.TextBox();
      this.vatNoteLabel = new System.Windows.Forms.Label();
      this.paymentGroupBox = new System.Windows.Forms.GroupBox();
      this.paymentCashRadioButton = new System.Windows.Forms.RadioButton();
      this.paymentCardRadioButton = new System.Windows.Forms.RadioButton();
      this.noteGroupBox = new System.Windows.Forms.GroupBox();
      this.noteLabel1 = new System.Windows.Forms.Label();
      this.noteLabel2 = new System.Windows.Forms.Label();
      this.noteLabel3 = new System.Windows.Forms.Label();
      this.noteLabel4 = new System.Windows.Forms.Label();
      this.noteLabel5 = new System.Windows.Forms.Label();
      this.noteLabel6 = new System.Windows.Forms.Label();
      this.noteLabel7 = new System.Windows.Forms.Label();
      this.noteLabel8 = new System.Windows.Forms.Label();
      this.noteTextBox1 = new System.Windows.Forms.TextBox();
      this.noteTextBox2 = new System.Windows.Forms.TextBox();
      this.noteTextBox3 = new System.Windows.Forms.TextBox();
      this.noteTextBox4 = new System.Windows.Forms.TextBox();
      this.noteTextBox5 = new System.Windows.Forms.TextBox();
      this.noteTextBox6 = new System.Windows.Forms.TextBox();
      this.noteTextBox = new System.Windows.Forms.TextBox();
      this.noteLabel = new System.Windows.Forms.Label();
      this.vatPaymentGroupBox = new System.Windows.Forms.GroupBox();
      this.vatPaymentYesRadioButton = new System.Windows.Forms.RadioButton();
      this.vatPaymentNoRadioButton = new System.Windows.Forms.RadioButton();
      this.mainPanel = new System.Windows.Forms.Panel();
      this.titleLabel = new System.Windows.Forms.Label();
      this.cancelButton = new System.Windows.Forms.Button();
      this.saveButton = new System.Windows.Forms.Button();
      this.subtitleLabel = new System.Windows.Forms.Label();
      this.hotelNameLabel = new System.Windows.Forms.Label();
      this.hotelNameTextBox = new System.Windows.Forms.TextBox();
      this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.addressLabel = new System.Windows.Forms.Label();
      this.cityLabel = new System.Windows.Forms.Label();
      this.postCodeLabel = new System.Windows.Forms.Label();
      this.phoneLabel = new System.Windows.Forms.Label();
      this.faxLabel = new System.Windows.Forms.Label();
      this.emailLabel = new System.Windows.Forms.Label();
      this.websiteLabel = new System.Windows.Forms.Label();
      this.ribbonPanel = new System.Windows.Forms.Panel();
      this.websiteRibbonMenuButton = new RibbonStyle.RibbonMenuButton();
      this.backupRibbonMenuButton = new RibbonStyle.RibbonMenuButton();
      this.helpRibbonMenuButton = new RibbonStyle.RibbonMenuButton();
      this.printRibbonMenuButton = new RibbonStyle.RibbonMenuButton();
      this.invoiceRibbonButton = new RibbonStyle.RibbonMenuButton();
      this.printRibbonButton = new RibbonStyle.RibbonMenuButton();
      this.roomsRibbonButton = new RibbonStyle.RibbonMenuButton();
      this.paymentRibbonButton = new RibbonStyle.RibbonMenuButton();
      this.reportRibbonButton = new RibbonStyle.RibbonMenuButton();
      this.helpRibbonButton = new RibbonStyle.RibbonMenuButton();
      this.generalRibbonButton = new RibbonStyle.RibbonMenuButton();
      this.generalPanel = new System.Windows.Forms.Panel();
      this.invoicePanel = new System.Windows.Forms.Panel();
      this.contentPanel = new System.Windows.Forms.Panel();
      this.roomsPanel = new System.Windows.Forms.Panel();
      this.printerCheckBox3 = new System.Windows.Forms.CheckBox();
      this.postCodeUpDown = new System.Windows.Forms.NumericUpDown();
      this.addressNumberUpDown = new System.Windows.Forms.NumericUpDown();
      this.billingPanel = new System.Windows.Forms.Panel();
      this.printerCheckBox6 = new System.Windows.Forms.CheckBox();
      this.printerCheckBox8 = new System.Windows.Forms.CheckBox();
      this.backupCheckBox = new System.Windows.Forms.CheckBox();
      this.contactGroupBox = new System.Windows.Forms.GroupBox();
      this.printerLabel = new System.Windows.Forms.Label();
      this.printerComboBox = new System.Windows.Forms.ComboBox();
      this.printerLabel2 = new System.Windows.Forms.Label();
      this.deviceLabel2 = new System.Windows.Forms.Label();
      this.printerTextBox3 = new System.Windows.Forms.TextBox();
      this.deviceTextBox4 = new System.Windows.Forms.TextBox();
      this.regonPictureBox = new System.Windows.Forms.PictureBox();
      this.pathPictureBox = new System.Windows.Forms.PictureBox();
      this.documentPathPictureBox = new System.Windows.Forms.PictureBox();
      this.helpPanel = new System.Windows.Forms.Panel();
      this.addressGroupBox = new System.Windows.Forms.GroupBox();
      this.cityTextBox = new System.Windows.Forms.TextBox();
      this.addressCityLabel = new System.Windows.Forms.Label();
      this.phoneTextBox = new System.Windows.Forms.TextBox();
      this.addressPhoneLabel = new System.Windows.Forms.Label();
      this.faxTextBox = new System.Windows.Forms.TextBox();
      this.addressFaxLabel = new System.Windows.Forms.Label();
      this.emailTextBox = new System.Windows.Forms.TextBox();
      this.addressEmailLabel = new System.Windows.Forms.Label();
      this.booking2Label = new System.Windows.Forms.Label();
      this.paymentPanel = new System.Windows.Forms.Panel();
      this.usersPictureBox = new System.Windows.Forms.PictureBox();
      this.bankPictureBox = new System.Windows.Forms.PictureBox();
      this.swiftPictureBox = new System.Windows.Forms.PictureBox();
      this.actionsPanel = new System.Windows.Forms.Panel();
      this.printerGroupBox = new System.Windows.Forms.GroupBox();
      this.printerCheckBox1 = new System.Windows.Forms.CheckBox();
      this.backupOptionsGroupBox = new System.Windows.Forms.GroupBox();
      this.deviceScanCheckBox = new System.Windows.Forms.CheckBox();
      this.monthlyBackupCheckBox = new System.Windows.Forms.CheckBox();
      this.deviceEnabledCheckBox = new System.Windows.Forms.CheckBox();
      this.weeklyBackupCheckBox = new System.Windows.Forms.CheckBox();
      this.dailyBackupCheckBox = new System.Windows.Forms.CheckBox();
      this.autoBackupCheckBox = new System.Windows.Forms.CheckBox();
      this.addressPanel = new System.Windows.Forms.Panel();
      this.scanButton = new System.Windows.Forms.Button();
      this.scanGroupBox = new System.Windows.Forms.GroupBox();
      this.deviceTextBox3 = new System.Windows.Forms.TextBox();
      this.scanTextBox = new System.Windows.Forms.TextBox();
      this.bookingGroupBox = new System.Windows.Forms.GroupBox();
      this.printerCheckBox5 = new System.Windows.Forms.CheckBox();
      this.registryTextBox = new System.Windows.Forms.TextBox();
      this.registryLabel = new System.Windows.Forms.Label();
      this.booking2GroupBox = new System.Windows.Forms.GroupBox();
      this.deviceTextBox2 = new System.Windows.Forms.TextBox();
      this.bookingTextBox = new System.Windows.Forms.TextBox();
      this.bookingLabel = new System.Windows.Forms.Label();
      this.websiteGroupBox = new System.Windows.Forms.GroupBox();
      this.vatZeroDescriptionTextBox = new System.Windows.Forms.TextBox();
      this.vatZeroTextBox = new System.Windows.Forms.TextBox();
      this.billTextBox = new System.Windows.Forms.TextBox();
      this.vatZeroDescriptionLabel = new System.Windows.Forms.Label();
      this.vatZeroLabel = new System.Windows.Forms.Label();
      this.websiteLabel2 = new System.Windows.Forms.Label();
      this.helpContentPanel = new System.Windows.Forms.Panel();
      this.helpSectionGroupBox = new System.Windows.Forms.GroupBox();
      this.helpOptionLabel1 = new System.Windows.Forms.Label();
      this.helpOption2RadioButton = new System.Windows.Forms.RadioButton();
      this.helpOption1RadioButton = new System.Windows.Forms.RadioButton();
      this.helpOptionsGroupBox = new System.Windows.Forms.GroupBox();
      this.helpOptionLabel2 = new System.Windows.Forms.Label();
      this.helpOption3RadioButton = new System.Windows.Forms.RadioButton();
      this.helpOption4RadioButton = new System.Windows.Forms.RadioButton();
      this.helpGroupBox = new System.Windows.Forms.GroupBox();
      this.helpLevelUpDown = new System.Windows.Forms.NumericUpDown();
      this.helpLabel1 = new System.Windows.Forms.Label();
      this.helpLabel2 = new System.Windows.Forms.Label();
      this.helpYesRadioButton = new System.Windows.Forms.RadioButton();
      this.helpNoRadioButton = new System.Windows.Forms.RadioButton();
      this.backupPanel = new System.Windows.Forms.Panel();
      this.backupPictureBox4 = new System.Windows.Forms.PictureBox();
      this.backupPictureBox1 = new System.Windows.Forms.PictureBox();
      this.backupLinkLabel1 = new System.Windows.Forms.LinkLabel();
      this.backupLinkLabel2 = new System.Windows.Forms.LinkLabel();
      this.backupLinkLabel3 = new System.Windows.Forms.LinkLabel();
      this.backupPictureBox2 = new System.Windows.Forms.PictureBox();
      this.backupPictureBox3 = new System.Windows.Forms.PictureBox();
      this.backupGridView = new System.Windows.Forms.DataGridView();
      this.backupLabel3 = new System.Windows.Forms.Label();
      this.backupLabel2 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.defaultTaxUpDown)).BeginInit();
      this.colorsGroupBox.SuspendLayout();
      this.logoGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.secondLogoPictureBox)).BeginInit();
      this.notesPanel.SuspendLayout();
      this.helpActionGroupBox.SuspendLayout();
      this.actionsGroupBox.SuspendLayout();
      this.numberingGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numberingUpDown)).BeginInit();
      this.vatPanel.SuspendLayout();
      this.deviceGroupBox.SuspendLayout();
      this.backupGroupBox.SuspendLayout();
      this.roomOptionsGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.roomCountUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.reportMarginUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fontSizeUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pageCountUpDown)).BeginInit();
      this.printOptionsGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.copiesUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.invoiceStartUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.receiptStartUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.proformaStartUpDown)).BeginInit();
      this.taxGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.taxRateUpDown)).BeginInit();
      this.billingGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.roomsDataGridView)).BeginInit();
      this.vatGroupBox.SuspendLayout();
      this.paymentGroupBox.SuspendLayout();
      this.noteGroupBox.SuspendLayout();
      this.vatPaymentGroupBox.SuspendLayout();
      this.mainPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.ribbonPanel.SuspendLayout();
      this.generalPanel.SuspendLayout();
      this.invoicePanel.SuspendLayout();
      this.contentPanel.SuspendLayout();
      this.roomsPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.postCodeUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.addressNumberUpDown)).BeginInit();
      this.billingPanel.SuspendLayout();
      this.contactGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.regonPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pathPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentPathPictureBox)).BeginInit();
      this.helpPanel.SuspendLayout();
      this.addressGroupBox.SuspendLayout();
      this.paymentPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.usersPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bankPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.swiftPictureBox)).BeginInit();
      this.actionsPanel.SuspendLayout();
      this.printerGroupBox.SuspendLayout();
      this.backupOptionsGroupBox.SuspendLayout();
      this.addressPanel.SuspendLayout();
      this.scanGroupBox.SuspendLayout();
      this.bookingGroupBox.SuspendLayout();
      this.booking2GroupBox.SuspendLayout();
      this.websiteGroupBox.SuspendLayout();
      this.helpContentPanel.SuspendLayout();
      this.helpSectionGroupBox.SuspendLayout();
      this.helpOptionsGroupBox.SuspendLayout();
      this.helpGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.helpLevelUpDown)).BeginInit();
      this.backupPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.backupPictureBox4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.backupPictureBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.backupPictureBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.backupPictureBox3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.backupGridView)).BeginInit();
      this.SuspendLayout();
      // 
      // reportDocument
      // 
      this.reportDocument.Body = null;
      this.reportDocument.PageFooter = null;
      this.reportDocument.PageHeader = null;
      // 
      // defaultTaxUpDown
      // 
      resources.ApplyResources(this.defaultTaxUpDown, StringDecoder07.DecryptString(1685612033, 670116768, 935506557));
      this.defaultTaxUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
      this.defaultTaxUpDown.Name = StringDecoder07.DecryptString(1022998178, 670116676, 935506557);
      // 
      // defaultTaxLabel
      // 
      resources.ApplyResources(this.defaultTaxLabel, StringDecoder07.DecryptString(1314620712, 670116682, 935506543));
      this.defaultTaxLabel.Name = StringDecoder07.DecryptString(212861713, 670116728, 935506543);
      // 
      // colorsGroupBox
      // 
      this.colorsGroupBox.Controls.Add(this.showGridCheckBox);
      this.colorsGroupBox.Controls.Add(this.showBordersCheckBox);
      this.colorsGroupBox.Controls.Add(this.showHeadersCheckBox);
      resources.ApplyResources(this.colorsGroupBox, StringDecoder07.DecryptString(1335655834, 670116714, 935506547));
      this.colorsGroupBox.Name = StringDecoder07.DecryptString(793929111, 670116612, 935506547);
      this.colorsGroupBox.TabStop = false;
      // 
      // showGridCheckBox
      // 
      resources.ApplyResources(this.showGridCheckBox, StringDecoder07.DecryptString(405418528, 670116656, 935506549));
      this.showGridCheckBox.Name = StringDecoder07.DecryptString(1065340281, 670116652, 935506549);
      this.showGridCheckBox.UseVisualStyleBackColor = true;
      // 
      // showBordersCheckBox
      // 
      resources.ApplyResources(this.showBordersCheckBox, StringDecoder07.DecryptString(1777889171, 670116058, 935506551));
      this.showBordersCheckBox.Name = StringDecoder07.DecryptString(480088454, 670116080, 935506551);
      this.showBordersCheckBox.UseVisualStyleBackColor = true;
      // 
      // showHeadersCheckBox
      // 
      resources.ApplyResources(this.showHeadersCheckBox, StringDecoder07.DecryptString(285633422, 670116078, 935506551));
      this.showHeadersCheckBox.Name = StringDecoder07.DecryptString(1660479980, 670115972, 935506551);
      this.showHeadersCheckBox.UseVisualStyleBackColor = true;
      // 
      // resetColorsButton
      // 
      resources.ApplyResources(this.resetColorsButton, StringDecoder07.DecryptString(2091052043, 670116006, 935506499));
      this.resetColorsButton.Name = StringDecoder07.DecryptString(687912767, 670115904, 935506499);
      this.resetColorsButton.UseVisualStyleBackColor = true;
      this.resetColorsButton.Click += new System.EventHandler(this.OnResetDefaults);
      // 
      // logoGroupBox
      // 
      this.logoGroupBox.Controls.Add(this.logoPictureBox);
      this.logoGroupBox.Controls.Add(this.secondLogoPictureBox);
      this.logoGroupBox.Controls.Add(this.colorLabel1);
      this.logoGroupBox.Controls.Add(this.colorLabel3);
      this.logoGroupBox.Controls.Add(this.headerColorControl);
      this.logoGroupBox.Controls.Add(this.headerColorCheckBox);
      this.logoGroupBox.Controls.Add(this.rowColorControl);
      this.logoGroupBox.Controls.Add(this.rowColorCheckBox);
      this.logoGroupBox.Controls.Add(this.borderColorControl);
      this.logoGroupBox.Controls.Add(this.gridColorControl);
      this.logoGroupBox.Controls.Add(this.textColorControl);
      this.logoGroupBox.Controls.Add(this.backColorControl);
      this.logoGroupBox.Controls.Add(this.selectionColorControl);
      this.logoGroupBox.Controls.Add(this.alertColorControl);
      this.logoGroupBox.Controls.Add(this.totalColorControl);
      this.logoGroupBox.Controls.Add(this.linkColorControl);
      this.logoGroupBox.Controls.Add(this.accentColorControl);
      this.logoGroupBox.Controls.Add(this.highlightColorControl);
      resources.ApplyResources(this.logoGroupBox, StringDecoder07.DecryptString(1061267527, 670115952, 935506545));
      this.logoGroupBox.Name = StringDecoder07.DecryptString(2057619883, 670115936, 935506545);
      this.logoGroupBox.TabStop = false;
      // 
      // logoPictureBox
      // 
      this.logoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.logoPictureBox, StringDecoder07.DecryptString(806673978, 670115844, 935506557));
      this.logoPictureBox.Name = StringDecoder07.DecryptString(2017868305, 670115896, 935506557);
      this.logoPictureBox.TabStop = false;
      this.logoPictureBox.Click += new System.EventHandler(this.OnPickTextColor);
      // 
      // secondLogoPictureBox
      // 
      this.secondLogoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.secondLogoPictureBox, StringDecoder07.DecryptString(356462150, 670116310, 935506551));
      this.secondLogoPictureBox.Name = StringDecoder07.DecryptString(905037699, 670116300, 935506551);
      this.secondLogoPictureBox.TabStop = false;
      this.secondLogoPictureBox.Click += new System.EventHandler(this.OnPickLineColor);
      // 
      // colorLabel1
      // 
      resources.ApplyResources(this.colorLabel1, StringDecoder07.DecryptString(1558410720, 670116326, 935506555));
      this.colorLabel1.Name = StringDecoder07.DecryptString(605891621, 670116248, 935506555);
      // 
      // colorLabel3
      // 
      resources.ApplyResources(this.colorLabel3, StringDecoder07.DecryptString(1334849263, 670116272, 935506553));
      this.colorLabel3.Name = StringDecoder07.DecryptString(204512304, 670116264, 935506553);
      // 
      // headerColorControl
      // 
      this.headerColorControl.BackColor = System.Drawing.Color.WhiteSmoke;
      this.headerColorControl.CienieRezerw = true;
      this.headerColorControl.Fill3DColor = System.Drawing.Color.Yellow;
      resources.ApplyResources(this.headerColorControl, StringDecoder07.DecryptString(845720342, 670116190, 935506543));
      this.headerColorControl.Name = StringDecoder07.DecryptString(19981911, 670116172, 935506543);
      this.headerColorControl.OstreRezerw = true;
      this.headerColorControl.Skos = 20;
      this.headerColorControl.Click += new System.EventHandler(this.OnPickFreeColor0);
      // 
      // headerColorCheckBox
      // 
      resources.ApplyResources(this.headerColorCheckBox, StringDecoder07.DecryptString(1867141016, 670116198, 935506555));
      this.headerColorCheckBox.Name = StringDecoder07.DecryptString(733909694, 670116120, 935506555);
      this.headerColorCheckBox.UseVisualStyleBackColor = true;
      this.headerColorCheckBox.CheckedChanged += new System.EventHandler(this.OnReservationFlagsChanged);
      // 
      // rowColorControl
      // 
      this.rowColorControl.BackColor = System.Drawing.Color.WhiteSmoke;
      this.rowColorControl.CienieRezerw = true;
      this.rowColorControl.Fill3DColor = System.Drawing.Color.Lime;
      resources.ApplyResources(this.rowColorControl, StringDecoder07.DecryptString(1873132708, 670116110, 935506543));
      this.rowColorControl.Name = StringDecoder07.DecryptString(731797412, 670116156, 935506543);
      this.rowColorControl.OstreRezerw = true;
      this.rowColorControl.Skos = 20;
      this.rowColorControl.Click += new System.EventHandler(this.OnPickRezColor2);
      // 
      // rowColorCheckBox
      // 
      resources.ApplyResources(this.rowColorCheckBox, StringDecoder07.DecryptString(1617188399, 670127824, 935506557));
      this.rowColorCheckBox.Name = StringDecoder07.DecryptString(1396352434, 670127860, 935506557);
      this.rowColorCheckBox.UseVisualStyleBackColor = true;
      this.rowColorCheckBox.CheckedChanged += new System.EventHandler(this.OnReservationFlagsChanged);
      // 
      // borderColorControl
      // 
      this.borderColorControl.BackColor = System.Drawing.Color.WhiteSmoke;
      this.borderColorControl.CienieRezerw = true;
      this.borderColorControl.Fill3DColor = System.Drawing.Color.Green;
      resources.ApplyResources(this.borderColorControl, StringDecoder07.DecryptString(716650171, 670127866, 935506543));
      this.borderColorControl.Name = StringDecoder07.DecryptString(967007385, 670127848, 935506543);
      this.borderColorControl.OstreRezerw = true;
      this.borderColorControl.Skos = 20;
      this.borderColorControl.Click += new System.EventHandler(this.OnPickRezColor3);
      // 
      // gridColorControl
      // 
      this.gridColorControl.BackColor = System.Drawing.Color.WhiteSmoke;
      this.gridColorControl.CienieRezerw = true;
      this.gridColorControl.Fill3DColor = System.Drawing.Color.Purple;
      resources.ApplyResources(this.gridColorControl, StringDecoder07.DecryptString(1779387634, 670127774, 935506543));
      this.gridColorControl.Name = StringDecoder07.DecryptString(323547990, 670127756, 935506543);
      this.gridColorControl.OstreRezerw = true;
      this.gridColorControl.Skos = 20;
      this.gridColorControl.Click += new System.EventHandler(this.OnPickBookedColor1);
      // 
      // textColorControl
      // 
      this.textColorControl.BackColor = System.Drawing.Color.WhiteSmoke;
      this.textColorControl.CienieRezerw = true;
      this.textColorControl.Fill3DColor = System.Drawing.Color.Aqua;
      resources.ApplyResources(this.textColorControl, StringDecoder07.DecryptString(2068964440, 670127794, 935506543));
      this.textColorControl.Name = StringDecoder07.DecryptString(1685745118, 670127776, 935506543);
      this.textColorControl.OstreRezerw = true;
      this.textColorControl.Skos = 20;
      this.textColorControl.Click += new System.EventHandler(this.OnPickRezColor1);
      // 
      // backColorControl
      // 
      this.backColorControl.BackColor = System.Drawing.Color.WhiteSmoke;
      this.backColorControl.CienieRezerw = true;
      this.backColorControl.Fill3DColor = System.Drawing.Color.Red;
      resources.ApplyResources(this.backColorControl, StringDecoder07.DecryptString(1477692764, 670127702, 935506543));
      this.backColorControl.Name = StringDecoder07.DecryptString(766506388, 670127684, 935506543);
      this.backColorControl.OstreRezerw = true;
      this.backColorControl.Skos = 20;
      this.backColorControl.Click += new System.EventHandler(this.OnPickFreeColor1);
      // 
      // selectionColorControl
      // 
      this.selectionColorControl.BackColor = System.Drawing.Color.WhiteSmoke;
      this.selectionColorControl.CienieRezerw = true;
      this.selectionColorControl.Fill3DColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      resources.ApplyResources(this.selectionColorControl, StringDecoder07.DecryptString(811997881, 670127690, 935506543));
      this.selectionColorControl.Name = StringDecoder07.DecryptString(1939235400, 670127736, 935506543);
      this.selectionColorControl.OstreRezerw = true;
      this.selectionColorControl.Skos = 20;
      this.selectionColorControl.Click += new System.EventHandler(this.OnPickBookedColor4);
      // 
      // alertColorControl
      // 
      this.alertColorControl.BackColor = System.Drawing.Color.WhiteSmoke;
      this.alertColorControl.CienieRezerw = true;
      this.alertColorControl.Fill3DColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
      resources.ApplyResources(this.alertColorControl, StringDecoder07.DecryptString(2119600417, 670127726, 935506543));
      this.alertColorControl.Name = StringDecoder07.DecryptString(1661585896, 670127644, 935506543);
      this.alertColorControl.OstreRezerw = true;
      this.alertColorControl.Skos = 20;
      this.alertColorControl.Click += new System.EventHandler(this.OnPickBookedColor3);
      // 
      // totalColorControl
      // 
      this.totalColorControl.BackColor = System.Drawing.Color.WhiteSmoke;
      this.totalColorControl.CienieRezerw = true;
      this.totalColorControl.Fill3DColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
      resources.ApplyResources(this.totalColorControl, StringDecoder07.DecryptString(1834583836, 670127618, 935506543));
      this.totalColorControl.Name = StringDecoder07.DecryptString(81116467, 670127664, 935506543);
      this.totalColorControl.OstreRezerw = true;
      this.totalColorControl.Skos = 20;
      this.totalColorControl.Click += new System.EventHandler(this.OnPickBookedColor2);
      // 
      // linkColorControl
      // 
      this.linkColorControl.BackColor = System.Drawing.Color.WhiteSmoke;
      this.linkColorControl.CienieRezerw = true;
      this.linkColorControl.Fill3DColor = System.Drawing.Color.Red;
      resources.ApplyResources(this.linkColorControl, StringDecoder07.DecryptString(2060510085, 670127654, 935506543));
      this.linkColorControl.Name = StringDecoder07.DecryptString(2088442040, 670128084, 935506543);
      this.linkColorControl.OstreRezerw = true;
      this.linkColorControl.Skos = 20;
      this.linkColorControl.Click += new System.EventHandler(this.OnPickFreeColor2);
      // 
      // accentColorControl
      // 
      this.accentColorControl.BackColor = System.Drawing.Color.WhiteSmoke;
      this.accentColorControl.CienieRezerw = true;
      this.accentColorControl.Fill3DColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.accentColorControl, StringDecoder07.DecryptString(1486079041, 670128090, 935506543));
      this.accentColorControl.Name = StringDecoder07.DecryptString(993582499, 670128072, 935506543);
      this.accentColorControl.OstreRezerw = true;
      this.accentColorControl.Skos = 20;
      this.accentColorControl.Click += new System.EventHandler(this.OnPickFreeColor4);
      // 
      // highlightColorControl
      // 
      this.highlightColorControl.BackColor = System.Drawing.Color.WhiteSmoke;
      this.highlightColorControl.CienieRezerw = true;
      this.highlightColorControl.Fill3DColor = System.Drawing.Color.Gray;
      resources.ApplyResources(this.highlightColorControl, StringDecoder07.DecryptString(21627550, 670128126, 935506543));
      this.highlightColorControl.Name = StringDecoder07.DecryptString(34843073, 670128108, 935506543);
      this.highlightColorControl.OstreRezerw = true;
      this.highlightColorControl.Skos = 20;
      this.highlightColorControl.Click += new System.EventHandler(this.OnPickFreeColor3);
      // 
      // notesPanel
      // 
      this.notesPanel.BackColor = System.Drawing.Color.White;
      this.notesPanel.Controls.Add(this.helpActionGroupBox);
      this.notesPanel.Controls.Add(this.actionsGroupBox);
      this.notesPanel.Controls.Add(this.numberingGroupBox);
      resources.ApplyResources(this.notesPanel, StringDecoder07.DecryptString(1909581158, 670128006, 935506555));
      this.notesPanel.Name = StringDecoder07.DecryptString(529029421, 670128056, 935506555);
      // 
      // helpActionGroupBox
      // 
      this.helpActionGroupBox.Controls.Add(this.helpCheckBox);
      this.helpActionGroupBox.Controls.Add(this.helpOpenButton);
      this.helpActionGroupBox.Controls.Add(this.helpButton);
      this.helpActionGroupBox.Controls.Add(this.helpTextBox2);
      this.helpActionGroupBox.Controls.Add(this.helpTextLabel3);
      this.helpActionGroupBox.Controls.Add(this.helpTextBox);
      this.helpActionGroupBox.Controls.Add(this.helpTextLabel);
      this.helpActionGroupBox.Controls.Add(this.helpTextLabel2);
      resources.ApplyResources(this.helpActionGroupBox, StringDecoder07.DecryptString(544677239, 670127956, 935506549));
      this.helpActionGroupBox.Name = StringDecoder07.DecryptString(427878745, 670127936, 935506549);
      this.helpActionGroupBox.TabStop = false;
      // 
      // helpCheckBox
      // 
      resources.ApplyResources(this.helpCheckBox, StringDecoder07.DecryptString(424242271, 670127990, 935506543));
      this.helpCheckBox.ForeColor = System.Drawing.Color.Black;
      this.helpCheckBox.Name = StringDecoder07.DecryptString(1890887470, 670127972, 935506543);
      this.helpCheckBox.UseVisualStyleBackColor = true;
      // 
      // helpOpenButton
      // 
      resources.ApplyResources(this.helpOpenButton, StringDecoder07.DecryptString(976464533, 670127900, 935506553));
      this.helpOpenButton.Name = StringDecoder07.DecryptString(1589052572, 670127924, 935506553);
      this.helpOpenButton.UseVisualStyleBackColor = true;
      this.helpOpenButton.Click += new System.EventHandler(this.OnDeleteLicenceClicked);
      // 
      // helpButton
      // 
      resources.ApplyResources(this.helpButton, StringDecoder07.DecryptString(66655686, 670127908, 935506545));
      this.helpButton.Name = StringDecoder07.DecryptString(59314948, 670127316, 935506545);
      this.helpButton.UseVisualStyleBackColor = true;
      this.helpButton.Click += new System.EventHandler(this.OnSaveLicenceClicked);
      // 
      // helpTextBox2
      // 
      resources.ApplyResources(this.helpTextBox2, StringDecoder07.DecryptString(2014147948, 670127300, 935506545));
      this.helpTextBox2.Name = StringDecoder07.DecryptString(290861854, 670127348, 935506545);
      // 
      // helpTextLabel3
      // 
      resources.ApplyResources(this.helpTextLabel3, StringDecoder07.DecryptString(917415380, 670127354, 935506543));
      this.helpTextLabel3.Name = StringDecoder07.DecryptString(895956288, 670127336, 935506543);
      // 
      // helpTextBox
      // 
      resources.ApplyResources(this.helpTextBox, StringDecoder07.DecryptString(819290437, 670127256, 935506545));
      this.helpTextBox.Name = StringDecoder07.DecryptString(544901738, 670127240, 935506545);
      // 
      // helpTextLabel
      // 
      resources.ApplyResources(this.helpTextLabel, StringDecoder07.DecryptString(1552189970, 670127294, 935506543));
      this.helpTextLabel.Name = StringDecoder07.DecryptString(1323084387, 670127276, 935506543);
      // 
      // helpTextLabel2
      // 
      this.helpTextLabel2.ForeColor = System.Drawing.Color.Blue;
      resources.ApplyResources(this.helpTextLabel2, StringDecoder07.DecryptString(1826939313, 670127186, 935506543));
      this.helpTextLabel2.Name = StringDecoder07.DecryptString(140912511, 670127168, 935506543);
      // 
      // actionsGroupBox
      // 
      this.actionsGroupBox.Controls.Add(this.printerTextBox2);
      this.actionsGroupBox.Controls.Add(this.actionButton);
      this.actionsGroupBox.Controls.Add(this.actionTextBox);
      this.actionsGroupBox.Controls.Add(this.option1CheckBox);
      this.actionsGroupBox.Controls.Add(this.printerCheckBox7);
      this.actionsGroupBox.Controls.Add(this.option2CheckBox);
      this.actionsGroupBox.Controls.Add(this.option3CheckBox);
      resources.ApplyResources(this.actionsGroupBox, StringDecoder07.DecryptString(894609852, 670127230, 935506551));
      this.actionsGroupBox.Name = StringDecoder07.DecryptString(1544145155, 670127124, 935506551);
      this.actionsGroupBox.TabStop = false;
      // 
      // printerTextBox2
      // 
      resources.ApplyResources(this.printerTextBox2, StringDecoder07.DecryptString(444685067, 670127112, 935506557));
      this.printerTextBox2.Name = StringDecoder07.DecryptString(911428797, 670127148, 935506557);
      // 
      // actionButton
      // 
      resources.ApplyResources(this.actionButton, StringDecoder07.DecryptString(1957090265, 670127566, 935506499));
      this.actionButton.Name = StringDecoder07.DecryptString(534925536, 670127592, 935506499);
      this.actionButton.UseVisualStyleBackColor = true;
      this.actionButton.Click += new System.EventHandler(this.OnBrowseBackupPathClicked);
      // 
      // actionTextBox
      // 
      resources.ApplyResources(this.actionTextBox, StringDecoder07.DecryptString(938244484, 670127488, 935506553));
      this.actionTextBox.Name = StringDecoder07.DecryptString(665000006, 670127544, 935506553);
      // 
      // option1CheckBox
      // 
      resources.ApplyResources(this.option1CheckBox, StringDecoder07.DecryptString(384770185, 670127440, 935506553));
      this.option1CheckBox.Name = StringDecoder07.DecryptString(944545540, 670127432, 935506553);
      this.option1CheckBox.UseVisualStyleBackColor = true;
      this.option1CheckBox.CheckedChanged += new System.EventHandler(this.OnAutoBackupCheckedChanged);
      // 
      // printerCheckBox7
      // 
      resources.ApplyResources(this.printerCheckBox7, StringDecoder07.DecryptString(1681975321, 670127468, 935506557));
      this.printerCheckBox7.Name = StringDecoder07.DecryptString(514583662, 670127360, 935506557);
      this.printerCheckBox7.UseVisualStyleBackColor = true;
      this.printerCheckBox7.CheckedChanged += new System.EventHandler(this.OnBackupQuestionCheckedChanged);
      // 
      // option2CheckBox
      // 
      resources.ApplyResources(this.option2CheckBox, StringDecoder07.DecryptString(1944931609, 670127418, 935506555));
      this.option2CheckBox.Name = StringDecoder07.DecryptString(1611282014, 670126812, 935506555);
      this.option2CheckBox.UseVisualStyleBackColor = true;
      this.option2CheckBox.CheckedChanged += new System.EventHandler(this.OnBackupQuestionCheckedChanged);
      // 
      // option3CheckBox
      // 
      resources.ApplyResources(this.option3CheckBox, StringDecoder07.DecryptString(1603966297, 670126794, 935506551));
      this.option3CheckBox.Name = StringDecoder07.DecryptString(344281691, 670126816, 935506551);
      this.option3CheckBox.UseVisualStyleBackColor = true;
      this.option3CheckBox.CheckedChanged += new System.EventHandler(this.OnBackupQuestionCheckedChanged);
      // 
      // numberingGroupBox
      // 
      this.numberingGroupBox.Controls.Add(this.numberingHintLabel);
      this.numberingGroupBox.Controls.Add(this.numberingUpDown);
      this.numberingGroupBox.Controls.Add(this.numberingLabel);
      this.numberingGroupBox.Controls.Add(this.numberingUnitLabel);
      resources.ApplyResources(this.numberingGroupBox, StringDecoder07.DecryptString(321203374, 670126740, 935506541));
      this.numberingGroupBox.Name = StringDecoder07.DecryptString(1904942250, 670126744, 935506541);
      this.numberingGroupBox.TabStop = false;
      // 
      // numberingHintLabel
      // 
      resources.ApplyResources(this.numberingHintLabel, StringDecoder07.DecryptString(724329247, 670126770, 935506555));
      this.numberingHintLabel.ForeColor = System.Drawing.Color.Blue;
      this.numberingHintLabel.Name = StringDecoder07.DecryptString(289244087, 670126676, 935506555);
      // 
      // numberingUpDown
      // 
      resources.ApplyResources(this.numberingUpDown, StringDecoder07.DecryptString(668552947, 670126656, 935506549));
      this.numberingUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
      this.numberingUpDown.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
      this.numberingUpDown.Name = StringDecoder07.DecryptString(1148039351, 670126716, 935506549);
      this.numberingUpDown.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
      // 
      // numberingLabel
      // 
      resources.ApplyResources(this.numberingLabel, StringDecoder07.DecryptString(816904573, 670126612, 935506553));
      this.numberingLabel.Name = StringDecoder07.DecryptString(98613359, 670126604, 935506553);
      // 
      // numberingUnitLabel
      // 
      resources.ApplyResources(this.numberingUnitLabel, StringDecoder07.DecryptString(1893921952, 670126654, 935506547));
      this.numberingUnitLabel.Name = StringDecoder07.DecryptString(1039443620, 670126632, 935506547);
      // 
      // vatPanel
      // 
      this.vatPanel.BackColor = System.Drawing.Color.White;
      this.vatPanel.Controls.Add(this.deviceGroupBox);
      this.vatPanel.Controls.Add(this.backupGroupBox);
      this.vatPanel.Controls.Add(this.roomOptionsGroupBox);
      resources.ApplyResources(this.vatPanel, StringDecoder07.DecryptString(1240687671, 670127044, 935506549));
      this.vatPanel.Name = StringDecoder07.DecryptString(1783446399, 670127088, 935506549);
      // 
      // deviceGroupBox
      // 
      this.deviceGroupBox.Controls.Add(this.deviceTextBox);
      this.deviceGroupBox.Controls.Add(this.deviceButton);
      resources.ApplyResources(this.deviceGroupBox, StringDecoder07.DecryptString(1970377692, 670127074, 935506547));
      this.deviceGroupBox.Name = StringDecoder07.DecryptString(1522061033, 670127004, 935506547);
      this.deviceGroupBox.TabStop = false;
      // 
      // deviceTextBox
      // 
      resources.ApplyResources(this.deviceTextBox, StringDecoder07.DecryptString(1874915867, 670127026, 935506559));
      this.deviceTextBox.Name = StringDecoder07.DecryptString(2010900996, 670126928, 935506559);
      this.deviceTextBox.TextChanged += new System.EventHandler(this.EnableDocumentEditing);
      // 
      // deviceButton
      // 
      resources.ApplyResources(this.deviceButton, StringDecoder07.DecryptString(15434868, 670126968, 935506505));
      this.deviceButton.Name = StringDecoder07.DecryptString(1244695122, 670126848, 935506505);
      this.deviceButton.UseVisualStyleBackColor = true;
      this.deviceButton.Click += new System.EventHandler(this.OnSaveDocumentClicked);
      // 
      // backupGroupBox
      // 
      this.backupGroupBox.Controls.Add(this.deviceCheckBox1);
      this.backupGroupBox.Controls.Add(this.deviceCheckBox2);
      this.backupGroupBox.Controls.Add(this.deviceLabel);
      this.backupGroupBox.Controls.Add(this.backupTextBox);
      resources.ApplyResources(this.backupGroupBox, StringDecoder07.DecryptString(1025942981, 670126908, 935506549));
      this.backupGroupBox.Name = StringDecoder07.DecryptString(108246117, 670126888, 935506549);
      this.backupGroupBox.TabStop = false;
      // 
      // deviceCheckBox1
      // 
      resources.ApplyResources(this.deviceCheckBox1, StringDecoder07.DecryptString(2098655523, 670126284, 935506557));
      this.deviceCheckBox1.Name = StringDecoder07.DecryptString(177538168, 670126304, 935506557);
      this.deviceCheckBox1.UseVisualStyleBackColor = true;
      // 
      // deviceCheckBox2
      // 
      resources.ApplyResources(this.deviceCheckBox2, StringDecoder07.DecryptString(1075102638, 670126234, 935506555));
      this.deviceCheckBox2.Name = StringDecoder07.DecryptString(2071893265, 670126268, 935506555);
      this.deviceCheckBox2.UseVisualStyleBackColor = true;
      // 
      // deviceLabel
      // 
      resources.ApplyResources(this.deviceLabel, StringDecoder07.DecryptString(1491692856, 670126242, 935506543));
      this.deviceLabel.Name = StringDecoder07.DecryptString(722747171, 670126160, 935506543);
      // 
      // backupTextBox
      // 
      resources.ApplyResources(this.backupTextBox, StringDecoder07.DecryptString(1813902313, 670126152, 935506553));
      this.backupTextBox.Name = StringDecoder07.DecryptString(229820574, 670126176, 935506553);
      // 
      // roomOptionsGroupBox
      // 
      this.roomOptionsGroupBox.Controls.Add(this.roomOptionsCheckBox);
      this.roomOptionsGroupBox.Controls.Add(this.roomCountUpDown);
      this.roomOptionsGroupBox.Controls.Add(this.roomCountLabel);
      this.roomOptionsGroupBox.Controls.Add(this.roomNameTextBox);
      this.roomOptionsGroupBox.Controls.Add(this.roomNameLabel);
      this.roomOptionsGroupBox.Controls.Add(this.roomCodeTextBox);
      this.roomOptionsGroupBox.Controls.Add(this.roomCodeLabel);
      this.roomOptionsGroupBox.Controls.Add(this.roomTypeTextBox);
      this.roomOptionsGroupBox.Controls.Add(this.roomTypeLabel);
      this.roomOptionsGroupBox.Controls.Add(this.roomPriceTextBox);
      this.roomOptionsGroupBox.Controls.Add(this.roomPriceLabel);
      this.roomOptionsGroupBox.Controls.Add(this.roomCapacityTextBox);
      this.roomOptionsGroupBox.Controls.Add(this.roomCapacityLabel);
      this.roomOptionsGroupBox.Controls.Add(this.roomSmokingRadioButton);
      this.roomOptionsGroupBox.Controls.Add(this.roomNonSmokingRadioButton);
      resources.ApplyResources(this.roomOptionsGroupBox, StringDecoder07.DecryptString(1584566734, 670126098, 935506547));
      this.roomOptionsGroupBox.Name = StringDecoder07.DecryptString(603399274, 670126092, 935506547);
      this.roomOptionsGroupBox.TabStop = false;
      // 
      // roomOptionsCheckBox
      // 
      resources.ApplyResources(this.roomOptionsCheckBox, StringDecoder07.DecryptString(71539737, 670126134, 935506539));
      this.roomOptionsCheckBox.Name = StringDecoder07.DecryptString(1234880422, 670126136, 935506539);
      this.roomOptionsCheckBox.UseVisualStyleBackColor = true;
      // 
      // roomCountUpDown
      // 
      resources.ApplyResources(this.roomCountUpDown, StringDecoder07.DecryptString(1454189082, 670126550, 935506551));
      this.roomCountUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.roomCountUpDown.Name = StringDecoder07.DecryptString(2135834364, 670126540, 935506551);
      this.roomCountUpDown.Value = new decimal(new int[] {
            587,
            0,
            0,
            0});
      // 
      // roomCountLabel
      // 
      resources.ApplyResources(this.roomCountLabel, StringDecoder07.DecryptString(876256953, 670126576, 935506541));
      this.roomCountLabel.Name = StringDecoder07.DecryptString(1967932115, 670126564, 935506541);
      // 
      // roomNameTextBox
      // 
      resources.ApplyResources(this.roomNameTextBox, StringDecoder07.DecryptString(264198861, 670126482, 935506551));
      this.roomNameTextBox.Name = StringDecoder07.DecryptString(651665475, 670126472, 935506551);
      // 
      // roomNameLabel
      // 
      resources.ApplyResources(this.roomNameLabel, StringDecoder07.DecryptString(228587383, 670126524, 935506541));
      this.roomNameLabel.Name = StringDecoder07.DecryptString(963643868, 670126496, 935506541);
      // 
      // roomCodeTextBox
      // 
      resources.ApplyResources(this.roomCodeTextBox, StringDecoder07.DecryptString(763673538, 670126430, 935506551));
      this.roomCodeTextBox.Name = StringDecoder07.DecryptString(1319048849, 670126452, 935506551);
      // 
      // roomCodeLabel
      // 
      resources.ApplyResources(this.roomCodeLabel, StringDecoder07.DecryptString(199331664, 670126456, 935506541));
      this.roomCodeLabel.Name = StringDecoder07.DecryptString(263379245, 670126444, 935506541);
      // 
      // roomTypeTextBox
      // 
      resources.ApplyResources(this.roomTypeTextBox, StringDecoder07.DecryptString(1079517276, 670126340, 935506553));
      this.roomTypeTextBox.Name = StringDecoder07.DecryptString(1507762459, 670126396, 935506553);
      // 
      // roomTypeLabel
      // 
      resources.ApplyResources(this.roomTypeLabel, StringDecoder07.DecryptString(430972364, 670126368, 935506541));
      this.roomTypeLabel.Name = StringDecoder07.DecryptString(1275453149, 670129876, 935506541);
      // 
      // roomPriceTextBox
      // 
      resources.ApplyResources(this.roomPriceTextBox, StringDecoder07.DecryptString(2131141241, 670129866, 935506559));
      this.roomPriceTextBox.Name = StringDecoder07.DecryptString(230311821, 670129896, 935506559);
      // 
      // roomPriceLabel
      // 
      resources.ApplyResources(this.roomPriceLabel, StringDecoder07.DecryptString(194760255, 670129820, 935506541));
      this.roomPriceLabel.Name = StringDecoder07.DecryptString(1093150685, 670129792, 935506541);
      // 
      // roomCapacityTextBox
      // 
      resources.ApplyResources(this.roomCapacityTextBox, StringDecoder07.DecryptString(1621897306, 670129854, 935506551));
      this.roomCapacityTextBox.Name = StringDecoder07.DecryptString(2134934809, 670129748, 935506551);
      // 
      // roomCapacityLabel
      // 
      resources.ApplyResources(this.roomCapacityLabel, StringDecoder07.DecryptString(1523341042, 670129752, 935506541));
      this.roomCapacityLabel.Name = StringDecoder07.DecryptString(509116802, 670129740, 935506541);
      // 
      // roomSmokingRadioButton
      // 
      resources.ApplyResources(this.roomSmokingRadioButton, StringDecoder07.DecryptString(1037083939, 670129760, 935506557));
      this.roomSmokingRadioButton.Name = StringDecoder07.DecryptString(1642365831, 670129668, 935506557);
      this.roomSmokingRadioButton.UseVisualStyleBackColor = true;
      this.roomSmokingRadioButton.CheckedChanged += new System.EventHandler(this.OnSmtpAuthModeChanged);
      // 
      // roomNonSmokingRadioButton
      // 
      resources.ApplyResources(this.roomNonSmokingRadioButton, StringDecoder07.DecryptString(17591901, 670129700, 935506497));
      this.roomNonSmokingRadioButton.Name = StringDecoder07.DecryptString(2054192013, 670130116, 935506497);
      this.roomNonSmokingRadioButton.UseVisualStyleBackColor = true;
      this.roomNonSmokingRadioButton.CheckedChanged += new System.EventHandler(this.OnSmtpAuthModeChanged);
      // 
      // logoLabel
      // 
      this.logoLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.logoLabel.ForeColor = System.Drawing.Color.Fuchsia;
      resources.ApplyResources(this.logoLabel, StringDecoder07.DecryptString(887522345, 670130164, 935506545));
      this.logoLabel.Name = StringDecoder07.DecryptString(389840538, 670130148, 935506545);
      // 
      // secondLogoLabel
      // 
      this.secondLogoLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.secondLogoLabel.ForeColor = System.Drawing.Color.Fuchsia;
      resources.ApplyResources(this.secondLogoLabel, StringDecoder07.DecryptString(494441818, 670130068, 935506545));
      this.secondLogoLabel.Name = StringDecoder07.DecryptString(902544990, 670130052, 935506545);
      // 
      // colorLabel2
      // 
      this.colorLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.colorLabel2.ForeColor = System.Drawing.Color.Fuchsia;
      resources.ApplyResources(this.colorLabel2, StringDecoder07.DecryptString(1924053548, 670130100, 935506545));
      this.colorLabel2.Name = StringDecoder07.DecryptString(1129595433, 670130084, 935506545);
      // 
      // colorLabel4
      // 
      this.colorLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.colorLabel4.ForeColor = System.Drawing.Color.Fuchsia;
      resources.ApplyResources(this.colorLabel4, StringDecoder07.DecryptString(2099553852, 670130004, 935506545));
      this.colorLabel4.Name = StringDecoder07.DecryptString(1143663431, 670129988, 935506545);
      // 
      // contactTextBox1
      // 
      resources.ApplyResources(this.contactTextBox1, StringDecoder07.DecryptString(1371923296, 670129992, 935506541));
      this.contactTextBox1.Name = StringDecoder07.DecryptString(365845054, 670130044, 935506541);
      // 
      // contactTextBox2
      // 
      resources.ApplyResources(this.contactTextBox2, StringDecoder07.DecryptString(1251832940, 670130028, 935506545));
      this.contactTextBox2.Name = StringDecoder07.DecryptString(1166969038, 670129948, 935506545);
      // 
      // reportFooterTextBox
      // 
      resources.ApplyResources(this.reportFooterTextBox, StringDecoder07.DecryptString(1113716693, 670129920, 935506541));
      this.reportFooterTextBox.Name = StringDecoder07.DecryptString(1422627834, 670129972, 935506541);
      // 
      // reportMarginUpDown
      // 
      this.reportMarginUpDown.DecimalPlaces = 2;
      resources.ApplyResources(this.reportMarginUpDown, StringDecoder07.DecryptString(1287354329, 670129960, 935506557));
      this.reportMarginUpDown.Name = StringDecoder07.DecryptString(249168507, 670129356, 935506557);
      this.reportMarginUpDown.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
      // 
      // reportMarginLabel
      // 
      resources.ApplyResources(this.reportMarginLabel, StringDecoder07.DecryptString(1408680865, 670129394, 935506543));
      this.reportMarginLabel.Name = StringDecoder07.DecryptString(887923511, 670129376, 935506543);
      // 
      // countryComboBox
      // 
      this.countryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      resources.ApplyResources(this.countryComboBox, StringDecoder07.DecryptString(307909490, 670129298, 935506547));
      this.countryComboBox.FormattingEnabled = true;
      this.countryComboBox.Items.AddRange(new object[] {
            resources.GetString(StringDecoder07.DecryptString(285118771, 670129328, 935506559)),
            resources.GetString(StringDecoder07.DecryptString(1552776459, 670129232, 935506497))});
      this.countryComboBox.Name = StringDecoder07.DecryptString(1811657341, 670129218, 935506547);
      // 
      // reportTitleTextBox
      // 
      this.reportTitleTextBox.FormattingEnabled = true;
      resources.ApplyResources(this.reportTitleTextBox, StringDecoder07.DecryptString(1811287519, 670129266, 935506545));
      this.reportTitleTextBox.Items.AddRange(new object[] {
            resources.GetString(StringDecoder07.DecryptString(586309838, 670129174, 935506557)),
            resources.GetString(StringDecoder07.DecryptString(784046191, 670129204, 935506559)),
            resources.GetString(StringDecoder07.DecryptString(1105796320, 670129194, 935506559)),
            resources.GetString(StringDecoder07.DecryptString(1140214837, 670129608, 935506559)),
            resources.GetString(StringDecoder07.DecryptString(449484540, 670129646, 935506559)),
            resources.GetString(StringDecoder07.DecryptString(175239065, 670129548, 935506559))});
      this.reportTitleTextBox.Name = StringDecoder07.DecryptString(1594311748, 670129596, 935506545);
      // 
      // fontSizeUpDown
      // 
      this.fontSizeUpDown.DecimalPlaces = 2;
      resources.ApplyResources(this.fontSizeUpDown, StringDecoder07.DecryptString(1343480500, 670129488, 935506557));
      this.fontSizeUpDown.Name = StringDecoder07.DecryptString(55940247, 670129524, 935506557);
      this.fontSizeUpDown.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
      // 
      // fontSizeLabel
      // 
      resources.ApplyResources(this.fontSizeLabel, StringDecoder07.DecryptString(895317751, 670129530, 935506543));
      this.fontSizeLabel.Name = StringDecoder07.DecryptString(116957414, 670129512, 935506543);
      // 
      // languageComboBox
      // 
      this.languageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      resources.ApplyResources(this.languageComboBox, StringDecoder07.DecryptString(1195698045, 670129434, 935506547));
      this.languageComboBox.FormattingEnabled = true;
      this.languageComboBox.Items.AddRange(new object[] {
            resources.GetString(StringDecoder07.DecryptString(590935361, 670129464, 935506559)),
            resources.GetString(StringDecoder07.DecryptString(108158646, 670128856, 935506497))});
      this.languageComboBox.Name = StringDecoder07.DecryptString(350197087, 670128842, 935506547);
      // 
      // countryListComboBox
      // 
      this.countryListComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.countryListComboBox.FormattingEnabled = true;
      resources.ApplyResources(this.countryListComboBox, StringDecoder07.DecryptString(229000895, 670128866, 935506553));
      this.countryListComboBox.Name = StringDecoder07.DecryptString(767277428, 670128794, 935506553);
      // 
      // pageCountUpDown
      // 
      this.pageCountUpDown.DecimalPlaces = 2;
      resources.ApplyResources(this.pageCountUpDown, StringDecoder07.DecryptString(601128176, 670128830, 935506557));
      this.pageCountUpDown.Name = StringDecoder07.DecryptString(793138365, 670128722, 935506557);
      this.pageCountUpDown.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
      // 
      // printOptionsGroupBox
      // 
      this.printOptionsGroupBox.Controls.Add(this.printerTextBox);
      this.printOptionsGroupBox.Controls.Add(this.printerCheckBox4);
      this.printOptionsGroupBox.Controls.Add(this.printerCheckBox2);
      this.printOptionsGroupBox.Controls.Add(this.printOptionsLabel);
      this.printOptionsGroupBox.Controls.Add(this.copiesUpDown);
      this.printOptionsGroupBox.Controls.Add(this.copiesTextBox);
      this.printOptionsGroupBox.Controls.Add(this.copiesLabel);
      this.printOptionsGroupBox.Controls.Add(this.invoiceNumberTextBox);
      this.printOptionsGroupBox.Controls.Add(this.invoiceNumberLabel);
      this.printOptionsGroupBox.Controls.Add(this.invoiceSuffixTextBox);
      this.printOptionsGroupBox.Controls.Add(this.invoiceSuffixLabel);
      this.printOptionsGroupBox.Controls.Add(this.invoicePrefixTextBox);
      this.printOptionsGroupBox.Controls.Add(this.invoicePrefixLabel);
      resources.ApplyResources(this.printOptionsGroupBox, StringDecoder07.DecryptString(1861768948, 670128712, 935506551));
      this.printOptionsGroupBox.Name = StringDecoder07.DecryptString(301331954, 670128742, 935506551);
      this.printOptionsGroupBox.TabStop = false;
      // 
      // printerTextBox
      // 
      resources.ApplyResources(this.printerTextBox, StringDecoder07.DecryptString(2041963062, 670128662, 935506545));
      this.printerTextBox.Name = StringDecoder07.DecryptString(1667148993, 670128646, 935506545);
      // 
      // printerCheckBox4
      // 
      resources.ApplyResources(this.printerCheckBox4, StringDecoder07.DecryptString(1478131227, 670128672, 935506499));
      this.printerCheckBox4.Name = StringDecoder07.DecryptString(2107357749, 670129090, 935506499);
      this.printerCheckBox4.UseVisualStyleBackColor = true;
      // 
      // printerCheckBox2
      // 
      resources.ApplyResources(this.printerCheckBox2, StringDecoder07.DecryptString(1125274032, 670129128, 935506503));
      this.printerCheckBox2.Name = StringDecoder07.DecryptString(507869233, 670129078, 935506503);
      this.printerCheckBox2.UseVisualStyleBackColor = true;
      // 
      // printOptionsLabel
      // 
      resources.ApplyResources(this.printOptionsLabel, StringDecoder07.DecryptString(610730924, 670129056, 935506547));
      this.printOptionsLabel.Name = StringDecoder07.DecryptString(1156268594, 670128978, 935506547);
      // 
      // copiesUpDown
      // 
      resources.ApplyResources(this.copiesUpDown, StringDecoder07.DecryptString(976311024, 670129010, 935506497));
      this.copiesUpDown.Name = StringDecoder07.DecryptString(224565999, 670128914, 935506497);
      // 
      // copiesTextBox
      // 
      this.copiesTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      resources.ApplyResources(this.copiesTextBox, StringDecoder07.DecryptString(1248978638, 670128898, 935506545));
      this.copiesTextBox.Name = StringDecoder07.DecryptString(1159897537, 670128946, 935506545);
      this.copiesTextBox.Click += new System.EventHandler(this.OnTextBoxEnter);
      this.copiesTextBox.TextChanged += new System.EventHandler(this.OnMoneyTextChanged);
      this.copiesTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnMoneyKeyPress);
      // 
      // copiesLabel
      // 
      resources.ApplyResources(this.copiesLabel, StringDecoder07.DecryptString(24914310, 670128942, 935506549));
      this.copiesLabel.Name = StringDecoder07.DecryptString(1794255287, 670128346, 935506549);
      // 
      // invoiceNumberTextBox
      // 
      this.invoiceNumberTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      resources.ApplyResources(this.invoiceNumberTextBox, StringDecoder07.DecryptString(329386320, 670128330, 935506545));
      this.invoiceNumberTextBox.Name = StringDecoder07.DecryptString(1229833990, 670128378, 935506545);
      this.invoiceNumberTextBox.Click += new System.EventHandler(this.OnTextBoxEnter);
      this.invoiceNumberTextBox.TextChanged += new System.EventHandler(this.OnMoneyTextChanged);
      this.invoiceNumberTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnMoneyKeyPress);
      // 
      // invoiceNumberLabel
      // 
      resources.ApplyResources(this.invoiceNumberLabel, StringDecoder07.DecryptString(638108155, 670128278, 935506549));
      this.invoiceNumberLabel.Name = StringDecoder07.DecryptString(1475467595, 670128258, 935506549);
      // 
      // invoiceSuffixTextBox
      // 
      this.invoiceSuffixTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      resources.ApplyResources(this.invoiceSuffixTextBox, StringDecoder07.DecryptString(979925598, 670128306, 935506545));
      this.invoiceSuffixTextBox.Name = StringDecoder07.DecryptString(163938226, 670128290, 935506545);
      this.invoiceSuffixTextBox.Click += new System.EventHandler(this.OnTextBoxEnter);
      this.invoiceSuffixTextBox.TextChanged += new System.EventHandler(this.OnMoneyTextChanged);
      this.invoiceSuffixTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnMoneyKeyPress);
      // 
      // invoiceSuffixLabel
      // 
      resources.ApplyResources(this.invoiceSuffixLabel, StringDecoder07.DecryptString(2092632663, 670128222, 935506549));
      this.invoiceSuffixLabel.Name = StringDecoder07.DecryptString(2102009080, 670128202, 935506549);
      // 
      // invoicePrefixTextBox
      // 
      resources.ApplyResources(this.invoicePrefixTextBox, StringDecoder07.DecryptString(2145678197, 670128144, 935506503));
      this.invoicePrefixTextBox.Name = StringDecoder07.DecryptString(1434659722, 670128190, 935506503);
      this.invoicePrefixTextBox.Click += new System.EventHandler(this.OnTextBoxEnter);
      this.invoicePrefixTextBox.TextChanged += new System.EventHandler(this.OnMoneyTextChanged);
      this.invoicePrefixTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnMoneyKeyPress);
      // 
      // invoicePrefixLabel
      // 
      resources.ApplyResources(this.invoicePrefixLabel, StringDecoder07.DecryptString(460197973, 670128170, 935506549));
      this.invoicePrefixLabel.Name = StringDecoder07.DecryptString(1188463415, 670128582, 935506549);
      // 
      // invoiceStartUpDown
      // 
      this.invoiceStartUpDown.DecimalPlaces = 2;
      resources.ApplyResources(this.invoiceStartUpDown, StringDecoder07.DecryptString(1444430039, 670128634, 935506557));
      this.invoiceStartUpDown.Name = StringDecoder07.DecryptString(1096092072, 670128542, 935506557);
      this.invoiceStartUpDown.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
      // 
      // invoiceTypeComboBox
      // 
      resources.ApplyResources(this.invoiceTypeComboBox, StringDecoder07.DecryptString(1121921932, 670128520, 935506547));
      this.invoiceTypeComboBox.FormattingEnabled = true;
      this.invoiceTypeComboBox.Items.AddRange(new object[] {
            resources.GetString(StringDecoder07.DecryptString(127200137, 670128558, 935506559)),
            resources.GetString(StringDecoder07.DecryptString(1465415237, 670128462, 935506497))});
      this.invoiceTypeComboBox.Name = StringDecoder07.DecryptString(1342577087, 670128504, 935506547);
      // 
      // receiptStartUpDown
      // 
      this.receiptStartUpDown.DecimalPlaces = 2;
      resources.ApplyResources(this.receiptStartUpDown, StringDecoder07.DecryptString(1713707416, 670128412, 935506557));
      this.receiptStartUpDown.Name = StringDecoder07.DecryptString(577466683, 670128432, 935506557);
      this.receiptStartUpDown.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
      // 
      // receiptLabel
      // 
      resources.ApplyResources(this.receiptLabel, StringDecoder07.DecryptString(1189958872, 670128422, 935506543));
      this.receiptLabel.Name = StringDecoder07.DecryptString(191295258, 670123732, 935506543);
      // 
      // proformaStartUpDown
      // 
      this.proformaStartUpDown.DecimalPlaces = 2;
      resources.ApplyResources(this.proformaStartUpDown, StringDecoder07.DecryptString(1077812812, 670123720, 935506557));
      this.proformaStartUpDown.Name = StringDecoder07.DecryptString(856049738, 670123756, 935506557);
      this.proformaStartUpDown.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
      // 
      // printAfterSaveCheckBox
      // 
      resources.ApplyResources(this.printAfterSaveCheckBox, StringDecoder07.DecryptString(1002681837, 670123678, 935506547));
      this.printAfterSaveCheckBox.Checked = true;
      this.printAfterSaveCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.printAfterSaveCheckBox.Name = StringDecoder07.DecryptString(2145464210, 670123656, 935506547);
      this.printAfterSaveCheckBox.UseVisualStyleBackColor = true;
      // 
      // printPreviewCheckBox
      // 
      resources.ApplyResources(this.printPreviewCheckBox, StringDecoder07.DecryptString(533069404, 670123706, 935506547));
      this.printPreviewCheckBox.Name = StringDecoder07.DecryptString(131478177, 670123604, 935506547);
      this.printPreviewCheckBox.UseVisualStyleBackColor = true;
      // 
      // previewLabel
      // 
      resources.ApplyResources(this.previewLabel, StringDecoder07.DecryptString(932769589, 670123610, 935506543));
      this.previewLabel.Name = StringDecoder07.DecryptString(2050666375, 670123592, 935506543);
      // 
      // autoPrintCheckBox
      // 
      resources.ApplyResources(this.autoPrintCheckBox, StringDecoder07.DecryptString(629446358, 670123642, 935506547));
      this.autoPrintCheckBox.Name = StringDecoder07.DecryptString(699022700, 670123540, 935506547);
      this.autoPrintCheckBox.UseVisualStyleBackColor = true;
      // 
      // paperLabel
      // 
      resources.ApplyResources(this.paperLabel, StringDecoder07.DecryptString(857125586, 670123546, 935506543));
      this.paperLabel.Name = StringDecoder07.DecryptString(664003875, 670123528, 935506543);
      // 
      // orientationLabel
      // 
      resources.ApplyResources(this.orientationLabel, StringDecoder07.DecryptString(791533741, 670123582, 935506543));
      this.orientationLabel.Name = StringDecoder07.DecryptString(427734241, 670123564, 935506543);
      // 
      // marginsLabel
      // 
      resources.ApplyResources(this.marginsLabel, StringDecoder07.DecryptString(2052550488, 670123986, 935506543));
      this.marginsLabel.Name = StringDecoder07.DecryptString(1077258384, 670123968, 935506543);
      // 
      // taxGroupBox
      // 
      this.taxGroupBox.Controls.Add(this.taxRateLabel);
      this.taxGroupBox.Controls.Add(this.taxInclusiveRadioButton);
      this.taxGroupBox.Controls.Add(this.taxExclusiveRadioButton);
      resources.ApplyResources(this.taxGroupBox, StringDecoder07.DecryptString(910534806, 670124018, 935506547));
      this.taxGroupBox.Name = StringDecoder07.DecryptString(505850410, 670124012, 935506547);
      this.taxGroupBox.TabStop = false;
      // 
      // taxRateLabel
      // 
      this.taxRateLabel.ForeColor = System.Drawing.Color.Red;
      resources.ApplyResources(this.taxRateLabel, StringDecoder07.DecryptString(223879504, 670123914, 935506503));
      this.taxRateLabel.Name = StringDecoder07.DecryptString(161119412, 670123856, 935506503);
      // 
      // taxInclusiveRadioButton
      // 
      resources.ApplyResources(this.taxInclusiveRadioButton, StringDecoder07.DecryptString(633098625, 670123902, 935506503));
      this.taxInclusiveRadioButton.Name = StringDecoder07.DecryptString(1397838349, 670123780, 935506503);
      this.taxInclusiveRadioButton.TabStop = true;
      this.taxInclusiveRadioButton.UseVisualStyleBackColor = true;
      // 
      // taxExclusiveRadioButton
      // 
      resources.ApplyResources(this.taxExclusiveRadioButton, StringDecoder07.DecryptString(1738197210, 670123810, 935506503));
      this.taxExclusiveRadioButton.Name = StringDecoder07.DecryptString(903791099, 670123208, 935506503);
      this.taxExclusiveRadioButton.UseVisualStyleBackColor = true;
      // 
      // taxRateUpDown
      // 
      this.taxRateUpDown.DecimalPlaces = 2;
      resources.ApplyResources(this.taxRateUpDown, StringDecoder07.DecryptString(1194287726, 670123236, 935506549));
      this.taxRateUpDown.Name = StringDecoder07.DecryptString(220579751, 670123152, 935506549);
      this.taxRateUpDown.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
      // 
      // vatRateLabel
      // 
      resources.ApplyResources(this.vatRateLabel, StringDecoder07.DecryptString(364559161, 670123142, 935506543));
      this.vatRateLabel.Name = StringDecoder07.DecryptString(953222208, 670123188, 935506543);
      // 
      // touristTaxLabel
      // 
      resources.ApplyResources(this.touristTaxLabel, StringDecoder07.DecryptString(1050938568, 670123194, 935506543));
      this.touristTaxLabel.Name = StringDecoder07.DecryptString(654160762, 670123176, 935506543);
      // 
      // serviceChargeLabel
      // 
      resources.ApplyResources(this.serviceChargeLabel, StringDecoder07.DecryptString(634755211, 670123102, 935506543));
      this.serviceChargeLabel.Name = StringDecoder07.DecryptString(193701439, 670123084, 935506543);
      // 
      // discountComboBox
      // 
      this.discountComboBox.FormattingEnabled = true;
      this.discountComboBox.Items.AddRange(new object[] {
            resources.GetString(StringDecoder07.DecryptString(1536084285, 670123118, 935506499)),
            resources.GetString(StringDecoder07.DecryptString(165096536, 670123018, 935506501)),
            resources.GetString(StringDecoder07.DecryptString(432256589, 670123478, 935506501)),
            resources.GetString(StringDecoder07.DecryptString(1801939710, 670123506, 935506501))});
      resources.ApplyResources(this.discountComboBox, StringDecoder07.DecryptString(1630424961, 670123496, 935506551));
      this.discountComboBox.Name = StringDecoder07.DecryptString(1001842827, 670123398, 935506551);
      // 
      // currencyComboBox
      // 
      this.currencyComboBox.FormattingEnabled = true;
      this.currencyComboBox.Items.AddRange(new object[] {
            resources.GetString(StringDecoder07.DecryptString(1592060931, 670123426, 935506501)),
            resources.GetString(StringDecoder07.DecryptString(857502029, 670123336, 935506503))});
      resources.ApplyResources(this.currencyComboBox, StringDecoder07.DecryptString(1038964682, 670123360, 935506553));
      this.currencyComboBox.Name = StringDecoder07.DecryptString(1788448593, 670123288, 935506553);
      // 
      // unitComboBox
      // 
      this.unitComboBox.FormattingEnabled = true;
      this.unitComboBox.Items.AddRange(new object[] {
            resources.GetString(StringDecoder07.DecryptString(2145206397, 670123322, 935506499)),
            resources.GetString(StringDecoder07.DecryptString(1207969482, 670122694, 935506501)),
            resources.GetString(StringDecoder07.DecryptString(1168936789, 670122722, 935506501))});
      resources.ApplyResources(this.unitComboBox, StringDecoder07.DecryptString(1681975451, 670122648, 935506551));
      this.unitComboBox.Name = StringDecoder07.DecryptString(91360181, 670122678, 935506551);
      // 
      // dateFormatTextBox
      // 
      resources.ApplyResources(this.dateFormatTextBox, StringDecoder07.DecryptString(563259747, 670122680, 935506539));
      this.dateFormatTextBox.Name = StringDecoder07.DecryptString(158152116, 670122658, 935506539);
      // 
      // bankAccountTextBox
      // 
      resources.ApplyResources(this.bankAccountTextBox, StringDecoder07.DecryptString(1594210536, 670122620, 935506515));
      this.bankAccountTextBox.Name = StringDecoder07.DecryptString(1107072860, 670122510, 935506515);
      // 
      // swiftTextBox
      // 
      resources.ApplyResources(this.swiftTextBox, StringDecoder07.DecryptString(1391721678, 670122542, 935506497));
      this.swiftTextBox.Name = StringDecoder07.DecryptString(1694490013, 670122958, 935506497);
      // 
      // taxIdTextBox
      // 
      resources.ApplyResources(this.taxIdTextBox, StringDecoder07.DecryptString(1802722227, 670123000, 935506547));
      this.taxIdTextBox.Name = StringDecoder07.DecryptString(1245106457, 670122986, 935506547);
      // 
      // regonTextBox
      // 
      resources.ApplyResources(this.regonTextBox, StringDecoder07.DecryptString(284854903, 670122884, 935506547));
      this.regonTextBox.Name = StringDecoder07.DecryptString(1432811759, 670122934, 935506547);
      // 
      // pathTextBox
      // 
      resources.ApplyResources(this.pathTextBox, StringDecoder07.DecryptString(1407795145, 670122918, 935506545));
      this.pathTextBox.Name = StringDecoder07.DecryptString(1620103872, 670122838, 935506545);
      // 
      // documentPathTextBox
      // 
      resources.ApplyResources(this.documentPathTextBox, StringDecoder07.DecryptString(664903685, 670122822, 935506545));
      this.documentPathTextBox.Name = StringDecoder07.DecryptString(32206409, 670122870, 935506545);
      // 
      // backupPathTextBox
      // 
      resources.ApplyResources(this.backupPathTextBox, StringDecoder07.DecryptString(982350170, 670122774, 935506497));
      this.backupPathTextBox.Name = StringDecoder07.DecryptString(534474930, 670122806, 935506497);
      // 
      // hotelIdTextBox
      // 
      resources.ApplyResources(this.hotelIdTextBox, StringDecoder07.DecryptString(1784225006, 670122784, 935506547));
      this.hotelIdTextBox.Name = StringDecoder07.DecryptString(682826140, 670122194, 935506547);
      // 
      // vatLabel
      // 
      resources.ApplyResources(this.vatLabel, StringDecoder07.DecryptString(1337591746, 670122176, 935506543));
      this.vatLabel.Name = StringDecoder07.DecryptString(1390119009, 670122230, 935506543);
      // 
      // backupLabel
      // 
      resources.ApplyResources(this.backupLabel, StringDecoder07.DecryptString(2074554045, 670122234, 935506541));
      this.backupLabel.Name = StringDecoder07.DecryptString(1879579567, 670122222, 935506541);
      // 
      // bankLabel
      // 
      resources.ApplyResources(this.bankLabel, StringDecoder07.DecryptString(985489066, 670122140, 935506543));
      this.bankLabel.Name = StringDecoder07.DecryptString(1446129446, 670122114, 935506543);
      // 
      // hotelIdLabel
      // 
      resources.ApplyResources(this.hotelIdLabel, StringDecoder07.DecryptString(1094256009, 670122166, 935506541));
      this.hotelIdLabel.Name = StringDecoder07.DecryptString(974220638, 670122170, 935506541);
      // 
      // documentPathLabel
      // 
      this.documentPathLabel.BackColor = System.Drawing.Color.WhiteSmoke;
      this.documentPathLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.documentPathLabel, StringDecoder07.DecryptString(996096139, 670122064, 935506551));
      this.documentPathLabel.Name = StringDecoder07.DecryptString(706122381, 670122062, 935506551);
      // 
      // backupPathLabel
      // 
      resources.ApplyResources(this.backupPathLabel, StringDecoder07.DecryptString(652897604, 670122098, 935506541));
      this.backupPathLabel.Name = StringDecoder07.DecryptString(1028858590, 670122086, 935506541);
      // 
      // taxIdLinkLabel
      // 
      resources.ApplyResources(this.taxIdLinkLabel, StringDecoder07.DecryptString(66621295, 670122004, 935506543));
      this.taxIdLinkLabel.LinkColor = System.Drawing.Color.CornflowerBlue;
      this.taxIdLinkLabel.Name = StringDecoder07.DecryptString(1590639471, 670122010, 935506543);
      this.taxIdLinkLabel.TabStop = true;
      this.taxIdLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnAddPaymentFormClicked);
      // 
      // swiftLinkLabel
      // 
      resources.ApplyResources(this.swiftLinkLabel, StringDecoder07.DecryptString(2127002260, 670121994, 935506545));
      this.swiftLinkLabel.LinkColor = System.Drawing.Color.CornflowerBlue;
      this.swiftLinkLabel.Name = StringDecoder07.DecryptString(2077139463, 670122042, 935506545);
      this.swiftLinkLabel.TabStop = true;
      this.swiftLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnEditPaymentFormClicked);
      // 
      // bankAccountLinkLabel
      // 
      resources.ApplyResources(this.bankAccountLinkLabel, StringDecoder07.DecryptString(1823403821, 670122030, 935506541));
      this.bankAccountLinkLabel.LinkColor = System.Drawing.Color.CornflowerBlue;
      this.bankAccountLinkLabel.Name = StringDecoder07.DecryptString(744995649, 670122450, 935506541);
      this.bankAccountLinkLabel.TabStop = true;
      this.bankAccountLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnDeletePaymentFormClicked);
      // 
      // templateListBox
      // 
      this.templateListBox.FormattingEnabled = true;
      resources.ApplyResources(this.templateListBox, StringDecoder07.DecryptString(125352737, 670122482, 935506497));
      this.templateListBox.Name = StringDecoder07.DecryptString(1516213647, 670122386, 935506497);
      // 
      // billingGroupBox
      // 
      this.billingGroupBox.Controls.Add(this.billingYesRadioButton);
      this.billingGroupBox.Controls.Add(this.billingNoRadioButton);
      resources.ApplyResources(this.billingGroupBox, StringDecoder07.DecryptString(125959362, 670122370, 935506545));
      this.billingGroupBox.Name = StringDecoder07.DecryptString(5170087, 670122418, 935506545);
      this.billingGroupBox.TabStop = false;
      // 
      // billingYesRadioButton
      // 
      resources.ApplyResources(this.billingYesRadioButton, StringDecoder07.DecryptString(1734451192, 670122412, 935506547));
      this.billingYesRadioButton.Name = StringDecoder07.DecryptString(980881587, 670122334, 935506547);
      this.billingYesRadioButton.UseVisualStyleBackColor = true;
      // 
      // billingNoRadioButton
      // 
      resources.ApplyResources(this.billingNoRadioButton, StringDecoder07.DecryptString(1087673431, 670122356, 935506551));
      this.billingNoRadioButton.Checked = true;
      this.billingNoRadioButton.Name = StringDecoder07.DecryptString(1595772879, 670122338, 935506551);
      this.billingNoRadioButton.TabStop = true;
      this.billingNoRadioButton.UseVisualStyleBackColor = true;
      // 
      // roundingLabel
      // 
      resources.ApplyResources(this.roundingLabel, StringDecoder07.DecryptString(240759053, 670122266, 935506553));
      this.roundingLabel.Name = StringDecoder07.DecryptString(871835902, 670122290, 935506553);
      // 
      // unitLabel
      // 
      resources.ApplyResources(this.unitLabel, StringDecoder07.DecryptString(1140659972, 670122280, 935506551));
      this.unitLabel.Name = StringDecoder07.DecryptString(628389811, 670125766, 935506551);
      // 
      // currencyLabel
      // 
      resources.ApplyResources(this.currencyLabel, StringDecoder07.DecryptString(519777330, 670125818, 935506557));
      this.currencyLabel.Name = StringDecoder07.DecryptString(1519072880, 670125726, 935506557);
      // 
      // discountLabel
      // 
      resources.ApplyResources(this.discountLabel, StringDecoder07.DecryptString(1646897398, 670125748, 935506551));
      this.discountLabel.Name = StringDecoder07.DecryptString(84011935, 670125730, 935506551);
      // 
      // cityTaxLabel
      // 
      resources.ApplyResources(this.cityTaxLabel, StringDecoder07.DecryptString(1836354590, 670125656, 935506551));
      this.cityTaxLabel.Name = StringDecoder07.DecryptString(739191253, 670125686, 935506551);
      // 
      // vatNameLabel
      // 
      resources.ApplyResources(this.vatNameLabel, StringDecoder07.DecryptString(909766678, 670125676, 935506551));
      this.vatNameLabel.Name = StringDecoder07.DecryptString(1194873579, 670125594, 935506551);
      // 
      // swiftLabel
      // 
      resources.ApplyResources(this.swiftLabel, StringDecoder07.DecryptString(1825418064, 670125578, 935506545));
      this.swiftLabel.ForeColor = System.Drawing.Color.Fuchsia;
      this.swiftLabel.Name = StringDecoder07.DecryptString(763706999, 670125626, 935506545);
      // 
      // taxIdLabel
      // 
      resources.ApplyResources(this.taxIdLabel, StringDecoder07.DecryptString(1431529089, 670125610, 935506545));
      this.taxIdLabel.ForeColor = System.Drawing.Color.Fuchsia;
      this.taxIdLabel.Name = StringDecoder07.DecryptString(595375990, 670126042, 935506545);
      // 
      // regonLabel
      // 
      resources.ApplyResources(this.regonLabel, StringDecoder07.DecryptString(1044773790, 670126026, 935506545));
      this.regonLabel.ForeColor = System.Drawing.Color.Fuchsia;
      this.regonLabel.Name = StringDecoder07.DecryptString(433864145, 670126074, 935506545);
      // 
      // pathLabel
      // 
      resources.ApplyResources(this.pathLabel, StringDecoder07.DecryptString(1067789430, 670126058, 935506545));
      this.pathLabel.ForeColor = System.Drawing.Color.Fuchsia;
      this.pathLabel.Name = StringDecoder07.DecryptString(718693472, 670125978, 935506545);
      // 
      // documentLabel
      // 
      this.documentLabel.ForeColor = System.Drawing.Color.Red;
      resources.ApplyResources(this.documentLabel, StringDecoder07.DecryptString(2071675408, 670126002, 935506553));
      this.documentLabel.Name = StringDecoder07.DecryptString(726379184, 670125994, 935506553);
      // 
      // pathLinkLabel
      // 
      resources.ApplyResources(this.pathLinkLabel, StringDecoder07.DecryptString(1837154661, 670125888, 935506551));
      this.pathLinkLabel.LinkColor = System.Drawing.Color.CornflowerBlue;
      this.pathLinkLabel.Name = StringDecoder07.DecryptString(816315879, 670125950, 935506551);
      this.pathLinkLabel.TabStop = true;
      this.pathLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnAddUserLinkClick);
      // 
      // documentLinkLabel
      // 
      resources.ApplyResources(this.documentLinkLabel, StringDecoder07.DecryptString(2086181799, 670125846, 935506553));
      this.documentLinkLabel.LinkColor = System.Drawing.Color.CornflowerBlue;
      this.documentLinkLabel.Name = StringDecoder07.DecryptString(42033971, 670125838, 935506553);
      this.documentLinkLabel.TabStop = true;
      this.documentLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnEditUserLinkClick);
      // 
      // backupLinkLabel
      // 
      resources.ApplyResources(this.backupLinkLabel, StringDecoder07.DecryptString(594505032, 670125882, 935506549));
      this.backupLinkLabel.LinkColor = System.Drawing.Color.CornflowerBlue;
      this.backupLinkLabel.Name = StringDecoder07.DecryptString(126583610, 670125270, 935506549);
      this.backupLinkLabel.TabStop = true;
      this.backupLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnDeleteUserLinkClick);
      // 
      // roomsDataGridView
      // 
      this.roomsDataGridView.AllowUserToAddRows = false;
      this.roomsDataGridView.AllowUserToDeleteRows = false;
      this.roomsDataGridView.AllowUserToResizeColumns = false;
      this.roomsDataGridView.AllowUserToResizeRows = false;
      this.roomsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      resources.ApplyResources(this.roomsDataGridView, StringDecoder07.DecryptString(1690161110, 670125254, 935506545));
      this.roomsDataGridView.MultiSelect = false;
      this.roomsDataGridView.Name = StringDecoder07.DecryptString(1647823238, 670125302, 935506545);
      this.roomsDataGridView.ReadOnly = true;
      this.roomsDataGridView.RowHeadersVisible = false;
      this.roomsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.roomsDataGridView.DoubleClick += new System.EventHandler(this.OnEditUserIfAllowed);
      // 
      // roomsLabel
      // 
      resources.ApplyResources(this.roomsLabel, StringDecoder07.DecryptString(1239678865, 670125292, 935506551));
      this.roomsLabel.Name = StringDecoder07.DecryptString(2027545966, 670125210, 935506551);
      // 
      // vatGroupBox
      // 
      this.vatGroupBox.Controls.Add(this.vatValueTextBox);
      this.vatGroupBox.Controls.Add(this.vatValueLabel);
      this.vatGroupBox.Controls.Add(this.vatCodeTextBox);
      this.vatGroupBox.Controls.Add(this.vatCodeLabel);
      this.vatGroupBox.Controls.Add(this.vatNoteTextBox);
      this.vatGroupBox.Controls.Add(this.vatNoteLabel);
      resources.ApplyResources(this.vatGroupBox, StringDecoder07.DecryptString(239710460, 670125236, 935506547));
      this.vatGroupBox.Name = StringDecoder07.DecryptString(1350815649, 670125222, 935506547);
      this.vatGroupBox.TabStop = false;
      // 
      // vatValueTextBox
      // 
      this.vatValueTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      resources.ApplyResources(this.vatValueTextBox, StringDecoder07.DecryptString(1253057520, 670125138, 935506549));
      this.vatValueTextBox.Name = StringDecoder07.DecryptString(1838524148, 670125134, 935506549);
      this.vatValueTextBox.TextChanged += (sender, e) => {
        this.copiesLabel.Text = this.vatValueTextBox.Text;
      };
      // 
      // vatValueLabel
      // 
      resources.ApplyResources(this.vatValueLabel, StringDecoder07.DecryptString(345431659, 670125180, 935506543));
      this.vatValueLabel.Name = StringDecoder07.DecryptString(547225292, 670125154, 935506543);
      // 
      // vatCodeTextBox
      // 
      this.vatCodeTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      resources.ApplyResources(this.vatCodeTextBox, StringDecoder07.DecryptString(2062256697, 670125086, 935506549));
      this.vatCodeTextBox.Name = StringDecoder07.DecryptString(797464337, 670125066, 935506549);
      this.vatCodeTextBox.TextChanged += new System.EventHandler(this.SyncBookingLabel);
      // 
      // vatCodeLabel
      // 
      resources.ApplyResources(this.vatCodeLabel, StringDecoder07.DecryptString(287460581, 670125112, 935506543));
      this.vatCodeLabel.Name = StringDecoder07.DecryptString(880482085, 670125102, 935506543);
      // 
      // vatNoteTextBox
      // 
      this.vatNoteTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      resources.ApplyResources(this.vatNoteTextBox, StringDecoder07.DecryptString(856926277, 670125530, 935506549));
      this.vatNoteTextBox.Name = StringDecoder07.DecryptString(357500503, 670125558, 935506549);
      this.vatNoteTextBox.TextChanged += new System.EventHandler(this.SyncBillLabel);
      // 
      // vatNoteLabel
      // 
      resources.ApplyResources(this.vatNoteLabel, StringDecoder07.DecryptString(1701665345, 670125540, 935506543));
      this.vatNoteLabel.Name = StringDecoder07.DecryptString(302927150, 670125546, 935506543);
      // 
      // paymentGroupBox
      // 
      this.paymentGroupBox.BackColor = System.Drawing.Color.White;
      this.paymentGroupBox.Controls.Add(this.paymentCashRadioButton);
      this.paymentGroupBox.Controls.Add(this.paymentCardRadioButton);
      resources.ApplyResources(this.paymentGroupBox, StringDecoder07.DecryptString(2044846303, 670125444, 935506547));
      this.paymentGroupBox.Name = StringDecoder07.DecryptString(1910563540, 670125494, 935506547);
      this.paymentGroupBox.TabStop = false;
      // 
      // paymentCashRadioButton
      // 
      resources.ApplyResources(this.paymentCashRadioButton, StringDecoder07.DecryptString(685921135, 670125484, 935506551));
      this.paymentCashRadioButton.Name = StringDecoder07.DecryptString(893814398, 670125402, 935506551);
      this.paymentCashRadioButton.UseVisualStyleBackColor = true;
      // 
      // paymentCardRadioButton
      // 
      resources.ApplyResources(this.paymentCardRadioButton, StringDecoder07.DecryptString(1031665539, 670125424, 935506551));
      this.paymentCardRadioButton.Checked = true;
      this.paymentCardRadioButton.Name = StringDecoder07.DecryptString(1716277559, 670125422, 935506551);
      this.paymentCardRadioButton.TabStop = true;
      this.paymentCardRadioButton.UseVisualStyleBackColor = true;
      // 
      // noteGroupBox
      // 
      this.noteGroupBox.BackColor = System.Drawing.Color.White;
      this.noteGroupBox.Controls.Add(this.noteLabel1);
      this.noteGroupBox.Controls.Add(this.noteLabel2);
      this.noteGroupBox.Controls.Add(this.noteLabel3);
      this.noteGroupBox.Controls.Add(this.noteLabel4);
      this.noteGroupBox.Controls.Add(this.noteLabel5);
      this.noteGroupBox.Controls.Add(this.noteLabel6);
      this.noteGroupBox.Controls.Add(this.noteLabel7);
      this.noteGroupBox.Controls.Add(this.noteLabel8);
      this.noteGroupBox.Controls.Add(this.noteTextBox1);
      this.noteGroupBox.Controls.Add(this.noteTextBox2);
      this.noteGroupBox.Controls.Add(this.noteTextBox3);
      this.noteGroupBox.Controls.Add(this.noteTextBox4);
      this.noteGroupBox.Controls.Add(this.noteTextBox5);
      this.noteGroupBox.Controls.Add(this.noteTextBox6);
      resources.ApplyResources(this.noteGroupBox, StringDecoder07.DecryptString(1816670276, 670125336, 935506547));
      this.noteGroupBox.Name = StringDecoder07.DecryptString(405078761, 670125322, 935506547);
      this.noteGroupBox.TabStop = false;
      // 
      // noteLabel1
      // 
      resources.ApplyResources(this.noteLabel1, StringDecoder07.DecryptString(1721274826, 670125368, 935506543));
      this.noteLabel1.Name = StringDecoder07.DecryptString(34774875, 670125358, 935506543);
      // 
      // noteLabel2
      // 
      resources.ApplyResources(this.noteLabel2, StringDecoder07.DecryptString(1451595017, 670124764, 935506543));
      this.noteLabel2.Name = StringDecoder07.DecryptString(562768853, 670124738, 935506543);
      // 
      // noteLabel3
      // 
      resources.ApplyResources(this.noteLabel3, StringDecoder07.DecryptString(520693978, 670124794, 935506553));
      this.noteLabel3.Name = StringDecoder07.DecryptString(1123024022, 670124690, 935506553);
      // 
      // noteLabel4
      // 
      resources.ApplyResources(this.noteLabel4, StringDecoder07.DecryptString(857490223, 670124680, 935506551));
      this.noteLabel4.Name = StringDecoder07.DecryptString(1246966582, 670124710, 935506551);
      // 
      // noteLabel5
      // 
      resources.ApplyResources(this.noteLabel5, StringDecoder07.DecryptString(8766751, 670124638, 935506553));
      this.noteLabel5.Name = StringDecoder07.DecryptString(1469018686, 670124662, 935506553);
      // 
      // noteLabel6
      // 
      resources.ApplyResources(this.noteLabel6, StringDecoder07.DecryptString(139949511, 670124652, 935506551));
      this.noteLabel6.Name = StringDecoder07.DecryptString(1655574578, 670124570, 935506551);
      // 
      // noteLabel7
      // 
      resources.ApplyResources(this.noteLabel7, StringDecoder07.DecryptString(542104191, 670124594, 935506553));
      this.noteLabel7.Name = StringDecoder07.DecryptString(532042197, 670124586, 935506553);
      // 
      // noteLabel8
      // 
      resources.ApplyResources(this.noteLabel8, StringDecoder07.DecryptString(1416554214, 670124992, 935506551));
      this.noteLabel8.Name = StringDecoder07.DecryptString(926874698, 670125054, 935506551);
      // 
      // noteTextBox1
      // 
      resources.ApplyResources(this.noteTextBox1, StringDecoder07.DecryptString(800748299, 670125034, 935506549));
      this.noteTextBox1.Name = StringDecoder07.DecryptString(582661572, 670124934, 935506549);
      // 
      // noteTextBox2
      // 
      resources.ApplyResources(this.noteTextBox2, StringDecoder07.DecryptString(1226918051, 670124978, 935506549));
      this.noteTextBox2.Name = StringDecoder07.DecryptString(1391860241, 670124974, 935506549);
      // 
      // noteTextBox3
      // 
      resources.ApplyResources(this.noteTextBox3, StringDecoder07.DecryptString(2113186996, 670124890, 935506549));
      this.noteTextBox3.Name = StringDecoder07.DecryptString(723196288, 670124918, 935506549);
      // 
      // noteTextBox4
      // 
      resources.ApplyResources(this.noteTextBox4, StringDecoder07.DecryptString(1684344758, 670124898, 935506549));
      this.noteTextBox4.Name = StringDecoder07.DecryptString(218992840, 670124830, 935506549);
      // 
      // noteTextBox5
      // 
      resources.ApplyResources(this.noteTextBox5, StringDecoder07.DecryptString(724296471, 670124810, 935506549));
      this.noteTextBox5.Name = StringDecoder07.DecryptString(1114279460, 670124838, 935506549);
      // 
      // noteTextBox6
      // 
      resources.ApplyResources(this.noteTextBox6, StringDecoder07.DecryptString(510138991, 670124242, 935506549));
      this.noteTextBox6.Name = StringDecoder07.DecryptString(763685586, 670124238, 935506549);
      // 
      // noteTextBox
      // 
      resources.ApplyResources(this.noteTextBox, StringDecoder07.DecryptString(417855638, 670124262, 935506553));
      this.noteTextBox.Name = StringDecoder07.DecryptString(1044041355, 670124190, 935506553);
      // 
      // noteLabel
      // 
      resources.ApplyResources(this.noteLabel, StringDecoder07.DecryptString(12453402, 670124172, 935506543));
      this.noteLabel.Name = StringDecoder07.DecryptString(187838258, 670124210, 935506543);
      // 
      // vatPaymentGroupBox
      // 
      this.vatPaymentGroupBox.BackColor = System.Drawing.Color.White;
      this.vatPaymentGroupBox.Controls.Add(this.vatPaymentYesRadioButton);
      this.vatPaymentGroupBox.Controls.Add(this.vatPaymentNoRadioButton);
      resources.ApplyResources(this.vatPaymentGroupBox, StringDecoder07.DecryptString(344929222, 670124204, 935506547));
      this.vatPaymentGroupBox.Name = StringDecoder07.DecryptString(2039500950, 670124126, 935506547);
      this.vatPaymentGroupBox.TabStop = false;
      // 
      // vatPaymentYesRadioButton
      // 
      resources.ApplyResources(this.vatPaymentYesRadioButton, StringDecoder07.DecryptString(959536080, 670124150, 935506553));
      this.vatPaymentYesRadioButton.Name = StringDecoder07.DecryptString(1747438652, 670124142, 935506553);
      this.vatPaymentYesRadioButton.UseVisualStyleBackColor = true;
      // 
      // vatPaymentNoRadioButton
      // 
      resources.ApplyResources(this.vatPaymentNoRadioButton, StringDecoder07.DecryptString(1808488677, 670124038, 935506553));
      this.vatPaymentNoRadioButton.Checked = true;
      this.vatPaymentNoRadioButton.Name = StringDecoder07.DecryptString(222828505, 670124094, 935506553);
      this.vatPaymentNoRadioButton.TabStop = true;
      this.vatPaymentNoRadioButton.UseVisualStyleBackColor = true;
      // 
      // mainPanel
      // 
      this.mainPanel.BackColor = System.Drawing.Color.White;
      this.mainPanel.Controls.Add(this.titleLabel);
      this.mainPanel.Controls.Add(this.cancelButton);
      this.mainPanel.Controls.Add(this.saveButton);
      resources.ApplyResources(this.mainPanel, StringDecoder07.DecryptString(476016239, 670124066, 935506541));
      this.mainPanel.Name = StringDecoder07.DecryptString(2098469126, 670124502, 935506541);
      // 
      // titleLabel
      // 
      resources.ApplyResources(this.titleLabel, StringDecoder07.DecryptString(1267185613, 670124488, 935506555));
      this.titleLabel.ForeColor = System.Drawing.Color.Red;
      this.titleLabel.Name = StringDecoder07.DecryptString(1142831092, 670124514, 935506555);
      // 
      // cancelButton
      // 
      resources.ApplyResources(this.cancelButton, StringDecoder07.DecryptString(379546368, 670124444, 935506547));
      this.cancelButton.Image = global::IxvaTo.Properties.Resources.button_cancel;
      this.cancelButton.Name = StringDecoder07.DecryptString(1852961366, 670124430, 935506547);
      this.cancelButton.UseVisualStyleBackColor = true;
      this.cancelButton.Click += new System.EventHandler(this.OnCancelClick);
      // 
      // saveButton
      // 
      resources.ApplyResources(this.saveButton, StringDecoder07.DecryptString(1767234810, 670124472, 935506547));
      this.saveButton.Image = global::IxvaTo.Properties.Resources.button_ok;
      this.saveButton.Name = StringDecoder07.DecryptString(1200620339, 670124458, 935506547);
      this.saveButton.UseVisualStyleBackColor = true;
      this.saveButton.Click += new System.EventHandler(this.OnSaveClick);
      // 
      // subtitleLabel
      // 
      this.subtitleLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.subtitleLabel.ForeColor = System.Drawing.Color.Fuchsia;
      resources.ApplyResources(this.subtitleLabel, StringDecoder07.DecryptString(795873704, 670124378, 935506545));
      this.subtitleLabel.Name = StringDecoder07.DecryptString(1095942369, 670124362, 935506545);
      // 
      // hotelNameLabel
      // 
      this.hotelNameLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.hotelNameLabel.ForeColor = System.Drawing.Color.Fuchsia;
      resources.ApplyResources(this.hotelNameLabel, StringDecoder07.DecryptString(1416401741, 670124410, 935506545));
      this.hotelNameLabel.Name = StringDecoder07.DecryptString(2059474520, 670124394, 935506545);
      // 
      // hotelNameTextBox
      // 
      resources.ApplyResources(this.hotelNameTextBox, StringDecoder07.DecryptString(980978348, 670124314, 935506545));
      this.hotelNameTextBox.Name = StringDecoder07.DecryptString(1999843392, 670124298, 935506545);
      // 
      // errorProvider
      // 
      this.errorProvider.ContainerControl = this;
      // 
      // addressLabel
      // 
      resources.ApplyResources(this.addressLabel, StringDecoder07.DecryptString(948419215, 670124326, 935506549));
      this.addressLabel.Name = StringDecoder07.DecryptString(1271933409, 670136018, 935506549);
      // 
      // cityLabel
      // 
      resources.ApplyResources(this.cityLabel, StringDecoder07.DecryptString(1220450778, 670136012, 935506547));
      this.cityLabel.Name = StringDecoder07.DecryptString(1456551745, 670136062, 935506547);
      // 
      // postCodeLabel
      // 
      resources.ApplyResources(this.postCodeLabel, StringDecoder07.DecryptString(624009533, 670136042, 935506549));
      this.postCodeLabel.Name = StringDecoder07.DecryptString(189278280, 670135942, 935506549);
      // 
      // phoneLabel
      // 
      resources.ApplyResources(this.phoneLabel, StringDecoder07.DecryptString(1708918089, 670135984, 935506547));
      this.phoneLabel.Name = StringDecoder07.DecryptString(1650547948, 670135970, 935506547);
      // 
      // faxLabel
      // 
      resources.ApplyResources(this.faxLabel, StringDecoder07.DecryptString(1996279922, 670135902, 935506549));
      this.faxLabel.Name = StringDecoder07.DecryptString(899366230, 670135882, 935506549);
      // 
      // emailLabel
      // 
      resources.ApplyResources(this.emailLabel, StringDecoder07.DecryptString(1500130624, 670135908, 935506547));
      this.emailLabel.Name = StringDecoder07.DecryptString(1612475130, 670135830, 935506547);
      // 
      // websiteLabel
      // 
      resources.ApplyResources(this.websiteLabel, StringDecoder07.DecryptString(217590314, 670135808, 935506547));
      this.websiteLabel.Name = StringDecoder07.DecryptString(681839719, 670135858, 935506547);
      // 
      // ribbonPanel
      // 
      this.ribbonPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.ribbonPanel.Controls.Add(this.websiteRibbonMenuButton);
      this.ribbonPanel.Controls.Add(this.backupRibbonMenuButton);
      this.ribbonPanel.Controls.Add(this.helpRibbonMenuButton);
      this.ribbonPanel.Controls.Add(this.printRibbonMenuButton);
      this.ribbonPanel.Controls.Add(this.invoiceRibbonButton);
      this.ribbonPanel.Controls.Add(this.printRibbonButton);
      this.ribbonPanel.Controls.Add(this.roomsRibbonButton);
      this.ribbonPanel.Controls.Add(this.paymentRibbonButton);
      this.ribbonPanel.Controls.Add(this.reportRibbonButton);
      this.ribbonPanel.Controls.Add(this.helpRibbonButton);
      this.ribbonPanel.Controls.Add(this.generalRibbonButton);
      resources.ApplyResources(this.ribbonPanel, StringDecoder07.DecryptString(1934055819, 670135846, 935506541));
      this.ribbonPanel.Name = StringDecoder07.DecryptString(113718850, 670135850, 935506541);
      // 
      // websiteRibbonMenuButton
      // 
      resources.ApplyResources(this.websiteRibbonMenuButton, StringDecoder07.DecryptString(369122320, 670136260, 935506547));
      this.websiteRibbonMenuButton.Arrow = RibbonStyle.RibbonMenuButton.e_arrow.None;
      this.websiteRibbonMenuButton.BackColor = System.Drawing.Color.Transparent;
      this.websiteRibbonMenuButton.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
      this.websiteRibbonMenuButton.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
      this.websiteRibbonMenuButton.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
      this.websiteRibbonMenuButton.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
      this.websiteRibbonMenuButton.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.websiteRibbonMenuButton.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
      this.websiteRibbonMenuButton.FadingSpeed = 0;
      this.websiteRibbonMenuButton.FlatAppearance.BorderSize = 0;
      this.websiteRibbonMenuButton.GroupPos = RibbonStyle.RibbonMenuButton.e_groupPos.None;
      this.websiteRibbonMenuButton.ImageLocation = RibbonStyle.RibbonMenuButton.e_imagelocation.Left;
      this.websiteRibbonMenuButton.ImageOffset = 2;
      this.websiteRibbonMenuButton.IsPressed = false;
      this.websiteRibbonMenuButton.KeepPress = true;
      this.websiteRibbonMenuButton.MaxImageSize = new System.Drawing.Point(0, 0);
      this.websiteRibbonMenuButton.MenuPos = new System.Drawing.Point(0, 0);
      this.websiteRibbonMenuButton.Name = StringDecoder07.DecryptString(1943191433, 670136310, 935506547);
      this.websiteRibbonMenuButton.Radius = 6;
      this.websiteRibbonMenuButton.ShowBase = RibbonStyle.RibbonMenuButton.e_showbase.Yes;
      this.websiteRibbonMenuButton.SplitButton = RibbonStyle.RibbonMenuButton.e_splitbutton.No;
      this.websiteRibbonMenuButton.SplitDistance = 0;
      this.websiteRibbonMenuButton.Title = StringDecoder07.DecryptString(2029570121, 670136310, 935506529);
      this.websiteRibbonMenuButton.UseVisualStyleBackColor = true;
      this.websiteRibbonMenuButton.Click += new System.EventHandler(this.ShowSeventhPanel);
      // 
      // backupRibbonMenuButton
      // 
      resources.ApplyResources(this.backupRibbonMenuButton, StringDecoder07.DecryptString(322682898, 670136296, 935506555));
      this.backupRibbonMenuButton.Arrow = RibbonStyle.RibbonMenuButton.e_arrow.None;
      this.backupRibbonMenuButton.BackColor = System.Drawing.Color.Transparent;
      this.backupRibbonMenuButton.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
      this.backupRibbonMenuButton.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
      this.backupRibbonMenuButton.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
      this.backupRibbonMenuButton.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
      this.backupRibbonMenuButton.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.backupRibbonMenuButton.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
      this.backupRibbonMenuButton.FadingSpeed = 0;
      this.backupRibbonMenuButton.FlatAppearance.BorderSize = 0;
      this.backupRibbonMenuButton.GroupPos = RibbonStyle.RibbonMenuButton.e_groupPos.None;
      this.backupRibbonMenuButton.ImageLocation = RibbonStyle.RibbonMenuButton.e_imagelocation.Left;
      this.backupRibbonMenuButton.ImageOffset = 2;
      this.backupRibbonMenuButton.IsPressed = false;
      this.backupRibbonMenuButton.KeepPress = true;
      this.backupRibbonMenuButton.MaxImageSize = new System.Drawing.Point(0, 0);
      this.backupRibbonMenuButton.MenuPos = new System.Drawing.Point(0, 0);
      this.backupRibbonMenuButton.Name = StringDecoder07.DecryptString(1626776547, 670136194, 935506555);
      this.backupRibbonMenuButton.Radius = 6;
      this.backupRibbonMenuButton.ShowBase = RibbonStyle.RibbonMenuButton.e_showbase.Yes;
      this.backupRibbonMenuButton.SplitButton = RibbonStyle.RibbonMenuButton.e_splitbutton.No;
      this.backupRibbonMenuButton.SplitDistance = 0;
      this.backupRibbonMenuButton.Title = StringDecoder07.DecryptString(950126996, 670136248, 935506551);
      this.backupRibbonMenuButton.UseVisualStyleBackColor = true;
      this.backupRibbonMenuButton.Click += new System.EventHandler(this.ShowEleventhPanel);
      // 
      // helpRibbonMenuButton
      // 
      resources.ApplyResources(this.helpRibbonMenuButton, StringDecoder07.DecryptString(1473187420, 670136148, 935506549));
      this.helpRibbonMenuButton.Arrow = RibbonStyle.RibbonMenuButton.e_arrow.None;
      this.helpRibbonMenuButton.BackColor = System.Drawing.Color.Transparent;
      this.helpRibbonMenuButton.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
      this.helpRibbonMenuButton.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
      this.helpRibbonMenuButton.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
      this.helpRibbonMenuButton.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
      this.helpRibbonMenuButton.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.helpRibbonMenuButton.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
      this.helpRibbonMenuButton.FadingSpeed = 0;
      this.helpRibbonMenuButton.FlatAppearance.BorderSize = 0;
      this.helpRibbonMenuButton.GroupPos = RibbonStyle.RibbonMenuButton.e_groupPos.None;
      this.helpRibbonMenuButton.ImageLocation = RibbonStyle.RibbonMenuButton.e_imagelocation.Left;
      this.helpRibbonMenuButton.ImageOffset = 2;
      this.helpRibbonMenuButton.IsPressed = false;
      this.helpRibbonMenuButton.KeepPress = true;
      this.helpRibbonMenuButton.MaxImageSize = new System.Drawing.Point(0, 0);
      this.helpRibbonMenuButton.MenuPos = new System.Drawing.Point(0, 0);
      this.helpRibbonMenuButton.Name = StringDecoder07.DecryptString(2141847604, 670136128, 935506549);
      this.helpRibbonMenuButton.Radius = 6;
      this.helpRibbonMenuButton.ShowBase = RibbonStyle.RibbonMenuButton.e_showbase.Yes;
      this.helpRibbonMenuButton.SplitButton = RibbonStyle.RibbonMenuButton.e_splitbutton.No;
      this.helpRibbonMenuButton.SplitDistance = 0;
      this.helpRibbonMenuButton.Title = StringDecoder07.DecryptString(1224018604, 670136128, 935506529);
      this.helpRibbonMenuButton.UseVisualStyleBackColor = true;
      this.helpRibbonMenuButton.Click += new System.EventHandler(this.ShowTenthPanel);
      // 
      // printRibbonMenuButton
      // 
      resources.ApplyResources(this.printRibbonMenuButton, StringDecoder07.DecryptString(1352657678, 670136184, 935506553));
      this.printRibbonMenuButton.Arrow = RibbonStyle.RibbonMenuButton.e_arrow.None;
      this.printRibbonMenuButton.BackColor = System.Drawing.Color.Transparent;
      this.printRibbonMenuButton.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
      this.printRibbonMenuButton.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
      this.printRibbonMenuButton.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
      this.printRibbonMenuButton.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
      this.printRibbonMenuButton.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.printRibbonMenuButton.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
      this.printRibbonMenuButton.FadingSpeed = 0;
      this.printRibbonMenuButton.FlatAppearance.BorderSize = 0;
      this.printRibbonMenuButton.GroupPos = RibbonStyle.RibbonMenuButton.e_groupPos.None;
      this.printRibbonMenuButton.ImageLocation = RibbonStyle.RibbonMenuButton.e_imagelocation.Left;
      this.printRibbonMenuButton.ImageOffset = 2;
      this.printRibbonMenuButton.IsPressed = false;
      this.printRibbonMenuButton.KeepPress = true;
      this.printRibbonMenuButton.MaxImageSize = new System.Drawing.Point(0, 0);
      this.printRibbonMenuButton.MenuPos = new System.Drawing.Point(0, 0);
      this.printRibbonMenuButton.Name = StringDecoder07.DecryptString(1331595007, 670136080, 935506553);
      this.printRibbonMenuButton.Radius = 6;
      this.printRibbonMenuButton.ShowBase = RibbonStyle.RibbonMenuButton.e_showbase.Yes;
      this.printRibbonMenuButton.SplitButton = RibbonStyle.RibbonMenuButton.e_splitbutton.No;
      this.printRibbonMenuButton.SplitDistance = 0;
      this.printRibbonMenuButton.Title = StringDecoder07.DecryptString(1175396923, 670136080, 935506529);
      this.printRibbonMenuButton.UseVisualStyleBackColor = true;
      this.printRibbonMenuButton.Click += new System.EventHandler(this.ShowNinthPanel);
      // 
      // invoiceRibbonButton
      // 
      resources.ApplyResources(this.invoiceRibbonButton, StringDecoder07.DecryptString(2144543086, 670136114, 935506499));
      this.invoiceRibbonButton.Arrow = RibbonStyle.RibbonMenuButton.e_arrow.None;
      this.invoiceRibbonButton.BackColor = System.Drawing.Color.Transparent;
      this.invoiceRibbonButton.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
      this.invoiceRibbonButton.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
      this.invoiceRibbonButton.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
      this.invoiceRibbonButton.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
      this.invoiceRibbonButton.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.invoiceRibbonButton.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
      this.invoiceRibbonButton.FadingSpeed = 0;
      this.invoiceRibbonButton.FlatAppearance.BorderSize = 0;
      this.invoiceRibbonButton.GroupPos = RibbonStyle.RibbonMenuButton.e_groupPos.None;
      this.invoiceRibbonButton.ImageLocation = RibbonStyle.RibbonMenuButton.e_imagelocation.Left;
      this.invoiceRibbonButton.ImageOffset = 2;
      this.invoiceRibbonButton.IsPressed = false;
      this.invoiceRibbonButton.KeepPress = true;
      this.invoiceRibbonButton.MaxImageSize = new System.Drawing.Point(0, 0);
      this.invoiceRibbonButton.MenuPos = new System.Drawing.Point(0, 0);
      this.invoiceRibbonButton.Name = StringDecoder07.DecryptString(1584148484, 670135516, 935506499);
      this.invoiceRibbonButton.Radius = 6;
      this.invoiceRibbonButton.ShowBase = RibbonStyle.RibbonMenuButton.e_showbase.Yes;
      this.invoiceRibbonButton.SplitButton = RibbonStyle.RibbonMenuButton.e_splitbutton.No;
      this.invoiceRibbonButton.SplitDistance = 0;
      this.invoiceRibbonButton.Title = StringDecoder07.DecryptString(672722383, 670135516, 935506529);
      this.invoiceRibbonButton.UseVisualStyleBackColor = true;
      this.invoiceRibbonButton.Click += new System.EventHandler(this.ShowEighthPanel);
      // 
      // printRibbonButton
      // 
      resources.ApplyResources(this.printRibbonButton, StringDecoder07.DecryptString(726328252, 670135500, 935506545));
      this.printRibbonButton.Arrow = RibbonStyle.RibbonMenuButton.e_arrow.None;
      this.printRibbonButton.BackColor = System.Drawing.Color.Transparent;
      this.printRibbonButton.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
      this.printRibbonButton.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
      this.printRibbonButton.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
      this.printRibbonButton.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
      this.printRibbonButton.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.printRibbonButton.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
      this.printRibbonButton.FadingSpeed = 0;
      this.printRibbonButton.FlatAppearance.BorderSize = 0;
      this.printRibbonButton.GroupPos = RibbonStyle.RibbonMenuButton.e_groupPos.None;
      this.printRibbonButton.ImageLocation = RibbonStyle.RibbonMenuButton.e_imagelocation.Left;
      this.printRibbonButton.ImageOffset = 2;
      this.printRibbonButton.IsPressed = false;
      this.printRibbonButton.KeepPress = true;
      this.printRibbonButton.MaxImageSize = new System.Drawing.Point(0, 0);
      this.printRibbonButton.MenuPos = new System.Drawing.Point(0, 0);
      this.printRibbonButton.Name = StringDecoder07.DecryptString(1767800616, 670135548, 935506545);
      this.printRibbonButton.Radius = 6;
      this.printRibbonButton.ShowBase = RibbonStyle.RibbonMenuButton.e_showbase.Yes;
      this.printRibbonButton.SplitButton = RibbonStyle.RibbonMenuButton.e_splitbutton.No;
      this.printRibbonButton.SplitDistance = 0;
      this.printRibbonButton.Title = StringDecoder07.DecryptString(1186952939, 670135548, 935506529);
      this.printRibbonButton.UseVisualStyleBackColor = true;
      this.printRibbonButton.Click += new System.EventHandler(this.ShowSixthPanel);
      // 
      // roomsRibbonButton
      // 
      resources.ApplyResources(this.roomsRibbonButton, StringDecoder07.DecryptString(1793028604, 670135440, 935506557));
      this.roomsRibbonButton.Arrow = RibbonStyle.RibbonMenuButton.e_arrow.None;
      this.roomsRibbonButton.BackColor = System.Drawing.Color.Transparent;
      this.roomsRibbonButton.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
      this.roomsRibbonButton.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
      this.roomsRibbonButton.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
      this.roomsRibbonButton.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
      this.roomsRibbonButton.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.roomsRibbonButton.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
      this.roomsRibbonButton.FadingSpeed = 0;
      this.roomsRibbonButton.FlatAppearance.BorderSize = 0;
      this.roomsRibbonButton.GroupPos = RibbonStyle.RibbonMenuButton.e_groupPos.None;
      this.roomsRibbonButton.ImageLocation = RibbonStyle.RibbonMenuButton.e_imagelocation.Left;
      this.roomsRibbonButton.ImageOffset = 2;
      this.roomsRibbonButton.IsPressed = false;
      this.roomsRibbonButton.KeepPress = true;
      this.roomsRibbonButton.MaxImageSize = new System.Drawing.Point(0, 0);
      this.roomsRibbonButton.MenuPos = new System.Drawing.Point(0, 0);
      this.roomsRibbonButton.Name = StringDecoder07.DecryptString(1590646580, 670135476, 935506557);
      this.roomsRibbonButton.Radius = 6;
      this.roomsRibbonButton.ShowBase = RibbonStyle.RibbonMenuButton.e_showbase.Yes;
      this.roomsRibbonButton.SplitButton = RibbonStyle.RibbonMenuButton.e_splitbutton.No;
      this.roomsRibbonButton.SplitDistance = 0;
      this.roomsRibbonButton.Title = StringDecoder07.DecryptString(1229999295, 670135476, 935506529);
      this.roomsRibbonButton.UseVisualStyleBackColor = true;
      this.roomsRibbonButton.Click += new System.EventHandler(this.ShowFifthPanel);
      // 
      // paymentRibbonButton
      // 
      this.paymentRibbonButton.Arrow = RibbonStyle.RibbonMenuButton.e_arrow.None;
      this.paymentRibbonButton.BackColor = System.Drawing.Color.Transparent;
      this.paymentRibbonButton.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
      this.paymentRibbonButton.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
      this.paymentRibbonButton.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
      this.paymentRibbonButton.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
      this.paymentRibbonButton.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.paymentRibbonButton.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
      this.paymentRibbonButton.FadingSpeed = 0;
      this.paymentRibbonButton.FlatAppearance.BorderSize = 0;
      resources.ApplyResources(this.paymentRibbonButton, StringDecoder07.DecryptString(104529295, 670135456, 935506549));
      this.paymentRibbonButton.GroupPos = RibbonStyle.RibbonMenuButton.e_groupPos.None;
      this.paymentRibbonButton.ImageLocation = RibbonStyle.RibbonMenuButton.e_imagelocation.Left;
      this.paymentRibbonButton.ImageOffset = 2;
      this.paymentRibbonButton.IsPressed = false;
      this.paymentRibbonButton.KeepPress = true;
      this.paymentRibbonButton.MaxImageSize = new System.Drawing.Point(0, 0);
      this.paymentRibbonButton.MenuPos = new System.Drawing.Point(0, 0);
      this.paymentRibbonButton.Name = StringDecoder07.DecryptString(317802083, 670135388, 935506549);
      this.paymentRibbonButton.Radius = 6;
      this.paymentRibbonButton.ShowBase = RibbonStyle.RibbonMenuButton.e_showbase.Yes;
      this.paymentRibbonButton.SplitButton = RibbonStyle.RibbonMenuButton.e_splitbutton.No;
      this.paymentRibbonButton.SplitDistance = 0;
      this.paymentRibbonButton.Title = StringDecoder07.DecryptString(499871368, 670135388, 935506529);
      this.paymentRibbonButton.UseVisualStyleBackColor = true;
      this.paymentRibbonButton.Click += new System.EventHandler(this.ShowThirdPanel);
      // 
      // reportRibbonButton
      // 
      this.reportRibbonButton.Arrow = RibbonStyle.RibbonMenuButton.e_arrow.None;
      this.reportRibbonButton.BackColor = System.Drawing.Color.Transparent;
      this.reportRibbonButton.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
      this.reportRibbonButton.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
      this.reportRibbonButton.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
      this.reportRibbonButton.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
      this.reportRibbonButton.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.reportRibbonButton.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
      this.reportRibbonButton.FadingSpeed = 0;
      this.reportRibbonButton.FlatAppearance.BorderSize = 0;
      resources.ApplyResources(this.reportRibbonButton, StringDecoder07.DecryptString(1468734870, 670135368, 935506549));
      this.reportRibbonButton.GroupPos = RibbonStyle.RibbonMenuButton.e_groupPos.None;
      this.reportRibbonButton.ImageLocation = RibbonStyle.RibbonMenuButton.e_imagelocation.Left;
      this.reportRibbonButton.ImageOffset = 2;
      this.reportRibbonButton.IsPressed = false;
      this.reportRibbonButton.KeepPress = true;
      this.reportRibbonButton.MaxImageSize = new System.Drawing.Point(0, 0);
      this.reportRibbonButton.MenuPos = new System.Drawing.Point(0, 0);
      this.reportRibbonButton.Name = StringDecoder07.DecryptString(911136692, 670135396, 935506549);
      this.reportRibbonButton.Radius = 6;
      this.reportRibbonButton.ShowBase = RibbonStyle.RibbonMenuButton.e_showbase.Yes;
      this.reportRibbonButton.SplitButton = RibbonStyle.RibbonMenuButton.e_splitbutton.No;
      this.reportRibbonButton.SplitDistance = 0;
      this.reportRibbonButton.Title = StringDecoder07.DecryptString(1824337265, 670135396, 935506529);
      this.reportRibbonButton.UseVisualStyleBackColor = true;
      this.reportRibbonButton.Click += new System.EventHandler(this.ShowFourthPanel);
      // 
      // helpRibbonButton
      // 
      resources.ApplyResources(this.helpRibbonButton, StringDecoder07.DecryptString(1750072263, 670135312, 935506549));
      this.helpRibbonButton.Arrow = RibbonStyle.RibbonMenuButton.e_arrow.None;
      this.helpRibbonButton.BackColor = System.Drawing.Color.Transparent;
      this.helpRibbonButton.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
      this.helpRibbonButton.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
      this.helpRibbonButton.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
      this.helpRibbonButton.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
      this.helpRibbonButton.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.helpRibbonButton.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
      this.helpRibbonButton.FadingSpeed = 0;
      this.helpRibbonButton.FlatAppearance.BorderSize = 0;
      this.helpRibbonButton.GroupPos = RibbonStyle.RibbonMenuButton.e_groupPos.None;
      this.helpRibbonButton.ImageLocation = RibbonStyle.RibbonMenuButton.e_imagelocation.Left;
      this.helpRibbonButton.ImageOffset = 2;
      this.helpRibbonButton.IsPressed = false;
      this.helpRibbonButton.KeepPress = true;
      this.helpRibbonButton.MaxImageSize = new System.Drawing.Point(0, 0);
      this.helpRibbonButton.MenuPos = new System.Drawing.Point(0, 0);
      this.helpRibbonButton.Name = StringDecoder07.DecryptString(180449862, 670135308, 935506549);
      this.helpRibbonButton.Radius = 6;
      this.helpRibbonButton.ShowBase = RibbonStyle.RibbonMenuButton.e_showbase.Yes;
      this.helpRibbonButton.SplitButton = RibbonStyle.RibbonMenuButton.e_splitbutton.No;
      this.helpRibbonButton.SplitDistance = 0;
      this.helpRibbonButton.Title = StringDecoder07.DecryptString(680376330, 670135308, 935506529);
      this.helpRibbonButton.UseVisualStyleBackColor = true;
      this.helpRibbonButton.Click += new System.EventHandler(this.ShowSecondPanel);
      // 
      // generalRibbonButton
      // 
      resources.ApplyResources(this.generalRibbonButton, StringDecoder07.DecryptString(134783802, 670135358, 935506547));
      this.generalRibbonButton.Arrow = RibbonStyle.RibbonMenuButton.e_arrow.None;
      this.generalRibbonButton.BackColor = System.Drawing.Color.Transparent;
      this.generalRibbonButton.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
      this.generalRibbonButton.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
      this.generalRibbonButton.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
      this.generalRibbonButton.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
      this.generalRibbonButton.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.generalRibbonButton.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
      this.generalRibbonButton.FadingSpeed = 0;
      this.generalRibbonButton.FlatAppearance.BorderSize = 0;
      this.generalRibbonButton.GroupPos = RibbonStyle.RibbonMenuButton.e_groupPos.None;
      this.generalRibbonButton.ImageLocation = RibbonStyle.RibbonMenuButton.e_imagelocation.Left;
      this.generalRibbonButton.ImageOffset = 2;
      this.generalRibbonButton.IsPressed = true;
      this.generalRibbonButton.KeepPress = true;
      this.generalRibbonButton.MaxImageSize = new System.Drawing.Point(0, 0);
      this.generalRibbonButton.MenuPos = new System.Drawing.Point(0, 0);
      this.generalRibbonButton.Name = StringDecoder07.DecryptString(1873516831, 670135336, 935506547);
      this.generalRibbonButton.Radius = 6;
      this.generalRibbonButton.ShowBase = RibbonStyle.RibbonMenuButton.e_showbase.Yes;
      this.generalRibbonButton.SplitButton = RibbonStyle.RibbonMenuButton.e_splitbutton.No;
      this.generalRibbonButton.SplitDistance = 0;
      this.generalRibbonButton.Title = StringDecoder07.DecryptString(1419275152, 670135336, 935506529);
      this.generalRibbonButton.UseVisualStyleBackColor = true;
      this.generalRibbonButton.Click += new System.EventHandler(this.ShowFirstPanel);
      // 
      // generalPanel
      // 
      this.generalPanel.Controls.Add(this.mainPanel);
      resources.ApplyResources(this.generalPanel, StringDecoder07.DecryptString(1414299005, 670135772, 935506541));
      this.generalPanel.Name = StringDecoder07.DecryptString(1455832899, 670135744, 935506541);
      // 
      // invoicePanel
      // 
      this.invoicePanel.Controls.Add(this.ribbonPanel);
      resources.ApplyResources(this.invoicePanel, StringDecoder07.DecryptString(931969782, 670135796, 935506541));
      this.invoicePanel.Name = StringDecoder07.DecryptString(1595097011, 670135800, 935506541);
      // 
      // contentPanel
      // 
      this.contentPanel.BackColor = System.Drawing.Color.White;
      this.contentPanel.Controls.Add(this.subtitleLabel);
      this.contentPanel.Controls.Add(this.defaultTaxUpDown);
      this.contentPanel.Controls.Add(this.secondLogoLabel);
      this.contentPanel.Controls.Add(this.logoLabel);
      this.contentPanel.Controls.Add(this.hotelNameLabel);
      this.contentPanel.Controls.Add(this.logoGroupBox);
      this.contentPanel.Controls.Add(this.defaultTaxLabel);
      this.contentPanel.Controls.Add(this.resetColorsButton);
      this.contentPanel.Controls.Add(this.colorsGroupBox);
      this.contentPanel.Controls.Add(this.colorLabel2);
      this.contentPanel.Controls.Add(this.colorLabel4);
      resources.ApplyResources(this.contentPanel, StringDecoder07.DecryptString(1524616243, 670135702, 935506551));
      this.contentPanel.Name = StringDecoder07.DecryptString(82537617, 670135692, 935506551);
      // 
      // roomsPanel
      // 
      this.roomsPanel.BackColor = System.Drawing.Color.White;
      this.roomsPanel.Controls.Add(this.printerCheckBox3);
      this.roomsPanel.Controls.Add(this.contactTextBox1);
      this.roomsPanel.Controls.Add(this.printPreviewCheckBox);
      this.roomsPanel.Controls.Add(this.contactTextBox2);
      this.roomsPanel.Controls.Add(this.taxRateUpDown);
      this.roomsPanel.Controls.Add(this.reportFooterTextBox);
      this.roomsPanel.Controls.Add(this.taxGroupBox);
      this.roomsPanel.Controls.Add(this.marginsLabel);
      this.roomsPanel.Controls.Add(this.orientationLabel);
      this.roomsPanel.Controls.Add(this.postCodeUpDown);
      this.roomsPanel.Controls.Add(this.reportMarginUpDown);
      this.roomsPanel.Controls.Add(this.paperLabel);
      this.roomsPanel.Controls.Add(this.reportMarginLabel);
      this.roomsPanel.Controls.Add(this.autoPrintCheckBox);
      this.roomsPanel.Controls.Add(this.countryComboBox);
      this.roomsPanel.Controls.Add(this.previewLabel);
      this.roomsPanel.Controls.Add(this.reportTitleTextBox);
      this.roomsPanel.Controls.Add(this.printAfterSaveCheckBox);
      this.roomsPanel.Controls.Add(this.fontSizeUpDown);
      this.roomsPanel.Controls.Add(this.proformaStartUpDown);
      this.roomsPanel.Controls.Add(this.fontSizeLabel);
      this.roomsPanel.Controls.Add(this.receiptLabel);
      this.roomsPanel.Controls.Add(this.languageComboBox);
      this.roomsPanel.Controls.Add(this.receiptStartUpDown);
      this.roomsPanel.Controls.Add(this.countryListComboBox);
      this.roomsPanel.Controls.Add(this.addressNumberUpDown);
      this.roomsPanel.Controls.Add(this.invoiceTypeComboBox);
      this.roomsPanel.Controls.Add(this.pageCountUpDown);
      this.roomsPanel.Controls.Add(this.invoiceStartUpDown);
      this.roomsPanel.Controls.Add(this.printOptionsGroupBox);
      resources.ApplyResources(this.roomsPanel, StringDecoder07.DecryptString(1549792806, 670135716, 935506553));
      this.roomsPanel.Name = StringDecoder07.DecryptString(1402518387, 670135644, 935506553);
      // 
      // printerCheckBox3
      // 
      resources.ApplyResources(this.printerCheckBox3, StringDecoder07.DecryptString(1259741247, 670135670, 935506555));
      this.printerCheckBox3.Name = StringDecoder07.DecryptString(638906026, 670135656, 935506555);
      this.printerCheckBox3.UseVisualStyleBackColor = true;
      // 
      // postCodeUpDown
      // 
      this.postCodeUpDown.DecimalPlaces = 2;
      resources.ApplyResources(this.postCodeUpDown, StringDecoder07.DecryptString(19541499, 670135558, 935506551));
      this.postCodeUpDown.Name = StringDecoder07.DecryptString(1578917055, 670135612, 935506551);
      this.postCodeUpDown.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
      // 
      // addressNumberUpDown
      // 
      this.addressNumberUpDown.DecimalPlaces = 2;
      resources.ApplyResources(this.addressNumberUpDown, StringDecoder07.DecryptString(39869573, 670134996, 935506553));
      this.addressNumberUpDown.Name = StringDecoder07.DecryptString(1672965887, 670134988, 935506553);
      this.addressNumberUpDown.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
      // 
      // billingPanel
      // 
      this.billingPanel.BackColor = System.Drawing.Color.White;
      this.billingPanel.Controls.Add(this.hotelIdTextBox);
      this.billingPanel.Controls.Add(this.printerCheckBox6);
      this.billingPanel.Controls.Add(this.printerCheckBox8);
      this.billingPanel.Controls.Add(this.backupCheckBox);
      this.billingPanel.Controls.Add(this.contactGroupBox);
      this.billingPanel.Controls.Add(this.vatLabel);
      this.billingPanel.Controls.Add(this.vatNameLabel);
      this.billingPanel.Controls.Add(this.printerLabel2);
      this.billingPanel.Controls.Add(this.deviceLabel2);
      this.billingPanel.Controls.Add(this.cityTaxLabel);
      this.billingPanel.Controls.Add(this.discountLabel);
      this.billingPanel.Controls.Add(this.currencyLabel);
      this.billingPanel.Controls.Add(this.unitLabel);
      this.billingPanel.Controls.Add(this.roundingLabel);
      this.billingPanel.Controls.Add(this.dateFormatTextBox);
      this.billingPanel.Controls.Add(this.billingGroupBox);
      this.billingPanel.Controls.Add(this.bankAccountTextBox);
      this.billingPanel.Controls.Add(this.templateListBox);
      this.billingPanel.Controls.Add(this.swiftTextBox);
      this.billingPanel.Controls.Add(this.printerTextBox3);
      this.billingPanel.Controls.Add(this.bankAccountLinkLabel);
      this.billingPanel.Controls.Add(this.deviceTextBox4);
      this.billingPanel.Controls.Add(this.taxIdTextBox);
      this.billingPanel.Controls.Add(this.swiftLinkLabel);
      this.billingPanel.Controls.Add(this.regonTextBox);
      this.billingPanel.Controls.Add(this.taxIdLinkLabel);
      this.billingPanel.Controls.Add(this.pathTextBox);
      this.billingPanel.Controls.Add(this.regonPictureBox);
      this.billingPanel.Controls.Add(this.documentPathTextBox);
      this.billingPanel.Controls.Add(this.pathPictureBox);
      this.billingPanel.Controls.Add(this.backupPathTextBox);
      this.billingPanel.Controls.Add(this.documentPathPictureBox);
      this.billingPanel.Controls.Add(this.backupPathLabel);
      this.billingPanel.Controls.Add(this.documentPathLabel);
      this.billingPanel.Controls.Add(this.backupLabel);
      this.billingPanel.Controls.Add(this.hotelIdLabel);
      this.billingPanel.Controls.Add(this.bankLabel);
      resources.ApplyResources(this.billingPanel, StringDecoder07.DecryptString(749812489, 670135012, 935506553));
      this.billingPanel.Name = StringDecoder07.DecryptString(1424225008, 670134940, 935506553);
      // 
      // printerCheckBox6
      // 
      resources.ApplyResources(this.printerCheckBox6, StringDecoder07.DecryptString(489973100, 670134960, 935506557));
      this.printerCheckBox6.Name = StringDecoder07.DecryptString(1134749867, 670134868, 935506557);
      this.printerCheckBox6.UseVisualStyleBackColor = true;
      // 
      // printerCheckBox8
      // 
      resources.ApplyResources(this.printerCheckBox8, StringDecoder07.DecryptString(1309250443, 670134854, 935506547));
      this.printerCheckBox8.Name = StringDecoder07.DecryptString(1095295961, 670134896, 935506547);
      this.printerCheckBox8.UseVisualStyleBackColor = true;
      // 
      // backupCheckBox
      // 
      resources.ApplyResources(this.backupCheckBox, StringDecoder07.DecryptString(517509057, 670134880, 935506545));
      this.backupCheckBox.Name = StringDecoder07.DecryptString(604793189, 670134800, 935506545);
      this.backupCheckBox.UseVisualStyleBackColor = true;
      // 
      // contactGroupBox
      // 
      this.contactGroupBox.Controls.Add(this.printerLabel);
      this.contactGroupBox.Controls.Add(this.serviceChargeLabel);
      this.contactGroupBox.Controls.Add(this.printerComboBox);
      this.contactGroupBox.Controls.Add(this.vatRateLabel);
      this.contactGroupBox.Controls.Add(this.unitComboBox);
      this.contactGroupBox.Controls.Add(this.currencyComboBox);
      this.contactGroupBox.Controls.Add(this.touristTaxLabel);
      this.contactGroupBox.Controls.Add(this.discountComboBox);
      resources.ApplyResources(this.contactGroupBox, StringDecoder07.DecryptString(936333625, 670134786, 935506547));
      this.contactGroupBox.Name = StringDecoder07.DecryptString(1885748442, 670134844, 935506547);
      this.contactGroupBox.TabStop = false;
      // 
      // printerLabel
      // 
      resources.ApplyResources(this.printerLabel, StringDecoder07.DecryptString(18140582, 670134818, 935506543));
      this.printerLabel.Name = StringDecoder07.DecryptString(655543019, 670135248, 935506543);
      // 
      // printerComboBox
      // 
      this.printerComboBox.FormattingEnabled = true;
      this.printerComboBox.Items.AddRange(new object[] {
            resources.GetString(StringDecoder07.DecryptString(1054526174, 670135288, 935506505)),
            resources.GetString(StringDecoder07.DecryptString(1341717009, 670135170, 935506507))});
      resources.ApplyResources(this.printerComboBox, StringDecoder07.DecryptString(1885376373, 670135206, 935506557));
      this.printerComboBox.Name = StringDecoder07.DecryptString(1907977865, 670135130, 935506557);
      // 
      // printerLabel2
      // 
      resources.ApplyResources(this.printerLabel2, StringDecoder07.DecryptString(939605948, 670135112, 935506543));
      this.printerLabel2.Name = StringDecoder07.DecryptString(683856559, 670135166, 935506543);
      // 
      // deviceLabel2
      // 
      resources.ApplyResources(this.deviceLabel2, StringDecoder07.DecryptString(1416763856, 670135148, 935506543));
      this.deviceLabel2.Name = StringDecoder07.DecryptString(325600538, 670135058, 935506543);
      // 
      // printerTextBox3
      // 
      resources.ApplyResources(this.printerTextBox3, StringDecoder07.DecryptString(679695747, 670135096, 935506503));
      this.printerTextBox3.Name = StringDecoder07.DecryptString(874918379, 670134470, 935506503);
      // 
      // deviceTextBox4
      // 
      resources.ApplyResources(this.deviceTextBox4, StringDecoder07.DecryptString(906205797, 670134522, 935506557));
      this.deviceTextBox4.Name = StringDecoder07.DecryptString(2139489095, 670134430, 935506557);
      // 
      // regonPictureBox
      // 
      resources.ApplyResources(this.regonPictureBox, StringDecoder07.DecryptString(1677206073, 670134452, 935506551));
      this.regonPictureBox.Name = StringDecoder07.DecryptString(1606536408, 670134434, 935506551);
      this.regonPictureBox.TabStop = false;
      // 
      // pathPictureBox
      // 
      this.pathPictureBox.Image = global::IxvaTo.Properties.Resources.edit;
      resources.ApplyResources(this.pathPictureBox, StringDecoder07.DecryptString(1697587059, 670134360, 935506551));
      this.pathPictureBox.Name = StringDecoder07.DecryptString(649009491, 670134390, 935506551);
      this.pathPictureBox.TabStop = false;
      // 
      // documentPathPictureBox
      // 
      this.documentPathPictureBox.Image = global::IxvaTo.Properties.Resources.del;
      resources.ApplyResources(this.documentPathPictureBox, StringDecoder07.DecryptString(610660478, 670134380, 935506551));
      this.documentPathPictureBox.Name = StringDecoder07.DecryptString(117508451, 670134298, 935506551);
      this.documentPathPictureBox.TabStop = false;
      // 
      // helpPanel
      // 
      this.helpPanel.BackColor = System.Drawing.Color.White;
      this.helpPanel.Controls.Add(this.addressGroupBox);
      this.helpPanel.Controls.Add(this.noteGroupBox);
      this.helpPanel.Controls.Add(this.noteTextBox);
      this.helpPanel.Controls.Add(this.booking2Label);
      this.helpPanel.Controls.Add(this.noteLabel);
      resources.ApplyResources(this.helpPanel, StringDecoder07.DecryptString(1548794080, 670134322, 935506553));
      this.helpPanel.Name = StringDecoder07.DecryptString(1441232533, 670134314, 935506553);
      // 
      // addressGroupBox
      // 
      this.addressGroupBox.Controls.Add(this.cityTextBox);
      this.addressGroupBox.Controls.Add(this.addressCityLabel);
      this.addressGroupBox.Controls.Add(this.phoneTextBox);
      this.addressGroupBox.Controls.Add(this.addressPhoneLabel);
      this.addressGroupBox.Controls.Add(this.faxTextBox);
      this.addressGroupBox.Controls.Add(this.addressFaxLabel);
      this.addressGroupBox.Controls.Add(this.emailTextBox);
      this.addressGroupBox.Controls.Add(this.addressEmailLabel);
      resources.ApplyResources(this.addressGroupBox, StringDecoder07.DecryptString(1168450084, 670134724, 935506547));
      this.addressGroupBox.Name = StringDecoder07.DecryptString(1042342953, 670134774, 935506547);
      this.addressGroupBox.TabStop = false;
      // 
      // cityTextBox
      // 
      resources.ApplyResources(this.cityTextBox, StringDecoder07.DecryptString(1707011372, 670134754, 935506549));
      this.cityTextBox.Name = StringDecoder07.DecryptString(330779798, 670134686, 935506549);
      this.cityTextBox.TextChanged += new System.EventHandler(this.OnEmptyClick);
      // 
      // addressCityLabel
      // 
      resources.ApplyResources(this.addressCityLabel, StringDecoder07.DecryptString(897820341, 670134668, 935506543));
      this.addressCityLabel.Name = StringDecoder07.DecryptString(462926445, 670134706, 935506543);
      // 
      // phoneTextBox
      // 
      resources.ApplyResources(this.phoneTextBox, StringDecoder07.DecryptString(1808971788, 670134702, 935506549));
      this.phoneTextBox.Name = StringDecoder07.DecryptString(220658837, 670134618, 935506549);
      this.phoneTextBox.TextChanged += new System.EventHandler(this.CopyFaxToLabels);
      // 
      // addressPhoneLabel
      // 
      resources.ApplyResources(this.addressPhoneLabel, StringDecoder07.DecryptString(822733648, 670134600, 935506543));
      this.addressPhoneLabel.Name = StringDecoder07.DecryptString(935890266, 670134654, 935506543);
      // 
      // faxTextBox
      // 
      resources.ApplyResources(this.faxTextBox, StringDecoder07.DecryptString(1441082001, 670134634, 935506549));
      this.faxTextBox.Name = StringDecoder07.DecryptString(882318006, 670134534, 935506549);
      this.faxTextBox.TextChanged += new System.EventHandler(this.CopyPhoneToLabels);
      // 
      // addressFaxLabel
      // 
      resources.ApplyResources(this.addressFaxLabel, StringDecoder07.DecryptString(93455708, 670134580, 935506543));
      this.addressFaxLabel.Name = StringDecoder07.DecryptString(2011116694, 670134586, 935506543);
      // 
      // emailTextBox
      // 
      resources.ApplyResources(this.emailTextBox, StringDecoder07.DecryptString(766801687, 670138070, 935506549));
      this.emailTextBox.Name = StringDecoder07.DecryptString(143117311, 670138050, 935506549);
      this.emailTextBox.TextChanged += new System.EventHandler(this.CopyEmailToLabels);
      // 
      // addressEmailLabel
      // 
      resources.ApplyResources(this.addressEmailLabel, StringDecoder07.DecryptString(1128308329, 670138096, 935506543));
      this.addressEmailLabel.Name = StringDecoder07.DecryptString(645193427, 670138086, 935506543);
      // 
      // booking2Label
      // 
      resources.ApplyResources(this.booking2Label, StringDecoder07.DecryptString(1948070512, 670138004, 935506543));
      this.booking2Label.ForeColor = System.Drawing.Color.Blue;
      this.booking2Label.Name = StringDecoder07.DecryptString(344170497, 670138010, 935506543);
      // 
      // paymentPanel
      // 
      this.paymentPanel.BackColor = System.Drawing.Color.White;
      this.paymentPanel.Controls.Add(this.usersPictureBox);
      this.paymentPanel.Controls.Add(this.swiftLabel);
      this.paymentPanel.Controls.Add(this.roomsLabel);
      this.paymentPanel.Controls.Add(this.taxIdLabel);
      this.paymentPanel.Controls.Add(this.roomsDataGridView);
      this.paymentPanel.Controls.Add(this.regonLabel);
      this.paymentPanel.Controls.Add(this.backupLinkLabel);
      this.paymentPanel.Controls.Add(this.pathLabel);
      this.paymentPanel.Controls.Add(this.documentLinkLabel);
      this.paymentPanel.Controls.Add(this.pathLinkLabel);
      this.paymentPanel.Controls.Add(this.bankPictureBox);
      this.paymentPanel.Controls.Add(this.swiftPictureBox);
      this.paymentPanel.Controls.Add(this.documentLabel);
      resources.ApplyResources(this.paymentPanel, StringDecoder07.DecryptString(2063370734, 670138042, 935506497));
      this.paymentPanel.Name = StringDecoder07.DecryptString(286147847, 670137946, 935506497);
      // 
      // usersPictureBox
      // 
      resources.ApplyResources(this.usersPictureBox, StringDecoder07.DecryptString(1759447363, 670137968, 935506551));
      this.usersPictureBox.Name = StringDecoder07.DecryptString(1533600400, 670137966, 935506551);
      this.usersPictureBox.TabStop = false;
      // 
      // bankPictureBox
      // 
      this.bankPictureBox.Image = global::IxvaTo.Properties.Resources.del;
      resources.ApplyResources(this.bankPictureBox, StringDecoder07.DecryptString(831653164, 670137860, 935506551));
      this.bankPictureBox.Name = StringDecoder07.DecryptString(431015548, 670137906, 935506551);
      this.bankPictureBox.TabStop = false;
      // 
      // swiftPictureBox
      // 
      this.swiftPictureBox.Image = global::IxvaTo.Properties.Resources.edit;
      resources.ApplyResources(this.swiftPictureBox, StringDecoder07.DecryptString(338780530, 670137896, 935506551));
      this.swiftPictureBox.Name = StringDecoder07.DecryptString(1625495165, 670138310, 935506551);
      this.swiftPictureBox.TabStop = false;
      // 
      // actionsPanel
      // 
      this.actionsPanel.BackColor = System.Drawing.Color.White;
      this.actionsPanel.Controls.Add(this.printerGroupBox);
      this.actionsPanel.Controls.Add(this.vatGroupBox);
      this.actionsPanel.Controls.Add(this.vatPaymentGroupBox);
      this.actionsPanel.Controls.Add(this.backupOptionsGroupBox);
      this.actionsPanel.Controls.Add(this.paymentGroupBox);
      resources.ApplyResources(this.actionsPanel, StringDecoder07.DecryptString(91658760, 670138362, 935506557));
      this.actionsPanel.Name = StringDecoder07.DecryptString(115981564, 670138270, 935506557);
      // 
      // printerGroupBox
      // 
      this.printerGroupBox.Controls.Add(this.printerCheckBox1);
      resources.ApplyResources(this.printerGroupBox, StringDecoder07.DecryptString(584855578, 670138250, 935506549));
      this.printerGroupBox.Name = StringDecoder07.DecryptString(1387087477, 670138278, 935506549);
      this.printerGroupBox.TabStop = false;
      // 
      // printerCheckBox1
      // 
      resources.ApplyResources(this.printerCheckBox1, StringDecoder07.DecryptString(2146835767, 670138204, 935506551));
      this.printerCheckBox1.Name = StringDecoder07.DecryptString(1571687769, 670138186, 935506551);
      this.printerCheckBox1.UseVisualStyleBackColor = true;
      // 
      // backupOptionsGroupBox
      // 
      this.backupOptionsGroupBox.BackColor = System.Drawing.Color.White;
      this.backupOptionsGroupBox.Controls.Add(this.deviceScanCheckBox);
      this.backupOptionsGroupBox.Controls.Add(this.monthlyBackupCheckBox);
      this.backupOptionsGroupBox.Controls.Add(this.deviceEnabledCheckBox);
      this.backupOptionsGroupBox.Controls.Add(this.weeklyBackupCheckBox);
      this.backupOptionsGroupBox.Controls.Add(this.dailyBackupCheckBox);
      this.backupOptionsGroupBox.Controls.Add(this.autoBackupCheckBox);
      resources.ApplyResources(this.backupOptionsGroupBox, StringDecoder07.DecryptString(1709884708, 670138214, 935506549));
      this.backupOptionsGroupBox.Name = StringDecoder07.DecryptString(362153864, 670138130, 935506549);
      this.backupOptionsGroupBox.TabStop = false;
      // 
      // deviceScanCheckBox
      // 
      resources.ApplyResources(this.deviceScanCheckBox, StringDecoder07.DecryptString(25660330, 670138122, 935506553));
      this.deviceScanCheckBox.Name = StringDecoder07.DecryptString(178807608, 670138146, 935506553);
      this.deviceScanCheckBox.UseVisualStyleBackColor = true;
      // 
      // monthlyBackupCheckBox
      // 
      resources.ApplyResources(this.monthlyBackupCheckBox, StringDecoder07.DecryptString(1630864135, 670137540, 935506555));
      this.monthlyBackupCheckBox.Name = StringDecoder07.DecryptString(1730622539, 670137598, 935506555);
      this.monthlyBackupCheckBox.UseVisualStyleBackColor = true;
      // 
      // deviceEnabledCheckBox
      // 
      resources.ApplyResources(this.deviceEnabledCheckBox, StringDecoder07.DecryptString(1984805131, 670137496, 935506499));
      this.deviceEnabledCheckBox.Name = StringDecoder07.DecryptString(410512740, 670137530, 935506499);
      this.deviceEnabledCheckBox.UseVisualStyleBackColor = true;
      // 
      // weeklyBackupCheckBox
      // 
      resources.ApplyResources(this.weeklyBackupCheckBox, StringDecoder07.DecryptString(2071971012, 670137436, 935506555));
      this.weeklyBackupCheckBox.Name = StringDecoder07.DecryptString(1247516841, 670137462, 935506555);
      this.weeklyBackupCheckBox.UseVisualStyleBackColor = true;
      // 
      // dailyBackupCheckBox
      // 
      resources.ApplyResources(this.dailyBackupCheckBox, StringDecoder07.DecryptString(1184357926, 670137448, 935506555));
      this.dailyBackupCheckBox.Name = StringDecoder07.DecryptString(1050600940, 670137346, 935506555);
      this.dailyBackupCheckBox.UseVisualStyleBackColor = true;
      // 
      // autoBackupCheckBox
      // 
      resources.ApplyResources(this.autoBackupCheckBox, StringDecoder07.DecryptString(1312689950, 670137378, 935506497));
      this.autoBackupCheckBox.Name = StringDecoder07.DecryptString(1093814742, 670137794, 935506497);
      this.autoBackupCheckBox.UseVisualStyleBackColor = true;
      // 
      // addressPanel
      // 
      this.addressPanel.BackColor = System.Drawing.Color.White;
      this.addressPanel.Controls.Add(this.scanButton);
      this.addressPanel.Controls.Add(this.scanGroupBox);
      this.addressPanel.Controls.Add(this.bookingGroupBox);
      this.addressPanel.Controls.Add(this.booking2GroupBox);
      this.addressPanel.Controls.Add(this.websiteGroupBox);
      resources.ApplyResources(this.addressPanel, StringDecoder07.DecryptString(162273523, 670137848, 935506551));
      this.addressPanel.Name = StringDecoder07.DecryptString(832503585, 670137750, 935506551);
      // 
      // scanButton
      // 
      resources.ApplyResources(this.scanButton, StringDecoder07.DecryptString(1989252074, 670137732, 935506543));
      this.scanButton.Name = StringDecoder07.DecryptString(272297535, 670137738, 935506543);
      this.scanButton.UseVisualStyleBackColor = true;
      this.scanButton.Click += new System.EventHandler(this.OnSavePolicyDocumentsClicked);
      // 
      // scanGroupBox
      // 
      this.scanGroupBox.Controls.Add(this.deviceTextBox3);
      this.scanGroupBox.Controls.Add(this.scanTextBox);
      resources.ApplyResources(this.scanGroupBox, StringDecoder07.DecryptString(548902194, 670137760, 935506551));
      this.scanGroupBox.Name = StringDecoder07.DecryptString(89100413, 670137694, 935506551);
      this.scanGroupBox.TabStop = false;
      // 
      // deviceTextBox3
      // 
      resources.ApplyResources(this.deviceTextBox3, StringDecoder07.DecryptString(2022619528, 670137718, 935506553));
      this.deviceTextBox3.Name = StringDecoder07.DecryptString(1888955814, 670137710, 935506553);
      this.deviceTextBox3.TextChanged += new System.EventHandler(this.EnablePolicyDocumentEditing);
      // 
      // scanTextBox
      // 
      resources.ApplyResources(this.scanTextBox, StringDecoder07.DecryptString(448669212, 670137604, 935506551));
      this.scanTextBox.Name = StringDecoder07.DecryptString(1010676540, 670137650, 935506551);
      this.scanTextBox.TextChanged += new System.EventHandler(this.EnablePolicyDocumentEditing);
      // 
      // bookingGroupBox
      // 
      this.bookingGroupBox.Controls.Add(this.printerCheckBox5);
      this.bookingGroupBox.Controls.Add(this.registryTextBox);
      this.bookingGroupBox.Controls.Add(this.registryLabel);
      resources.ApplyResources(this.bookingGroupBox, StringDecoder07.DecryptString(1465444981, 670137646, 935506549));
      this.bookingGroupBox.Name = StringDecoder07.DecryptString(1840376855, 670137050, 935506549);
      this.bookingGroupBox.TabStop = false;
      // 
      // printerCheckBox5
      // 
      resources.ApplyResources(this.printerCheckBox5, StringDecoder07.DecryptString(1236773907, 670137078, 935506549));
      this.printerCheckBox5.Name = StringDecoder07.DecryptString(723992573, 670137058, 935506549);
      this.printerCheckBox5.UseVisualStyleBackColor = true;
      // 
      // registryTextBox
      // 
      resources.ApplyResources(this.registryTextBox, StringDecoder07.DecryptString(1553310804, 670136984, 935506551));
      this.registryTextBox.Name = StringDecoder07.DecryptString(1669395955, 670137014, 935506551);
      // 
      // registryLabel
      // 
      resources.ApplyResources(this.registryLabel, StringDecoder07.DecryptString(1261134766, 670136996, 935506543));
      this.registryLabel.Name = StringDecoder07.DecryptString(1702219549, 670137002, 935506543);
      // 
      // booking2GroupBox
      // 
      this.booking2GroupBox.Controls.Add(this.deviceTextBox2);
      this.booking2GroupBox.Controls.Add(this.bookingTextBox);
      this.booking2GroupBox.Controls.Add(this.bookingLabel);
      resources.ApplyResources(this.booking2GroupBox, StringDecoder07.DecryptString(1009597177, 670136902, 935506549));
      this.booking2GroupBox.Name = StringDecoder07.DecryptString(449400336, 670136946, 935506549);
      this.booking2GroupBox.TabStop = false;
      // 
      // deviceTextBox2
      // 
      resources.ApplyResources(this.deviceTextBox2, StringDecoder07.DecryptString(235583490, 670136938, 935506553));
      this.deviceTextBox2.Name = StringDecoder07.DecryptString(1817793965, 670136834, 935506553);
      // 
      // bookingTextBox
      // 
      resources.ApplyResources(this.bookingTextBox, StringDecoder07.DecryptString(1931316603, 670136888, 935506551));
      this.bookingTextBox.Name = StringDecoder07.DecryptString(14251961, 670137302, 935506551);
      // 
      // bookingLabel
      // 
      resources.ApplyResources(this.bookingLabel, StringDecoder07.DecryptString(28738229, 670137284, 935506543));
      this.bookingLabel.Name = StringDecoder07.DecryptString(1875742153, 670137290, 935506543);
      // 
      // websiteGroupBox
      // 
      this.websiteGroupBox.Controls.Add(this.vatZeroDescriptionTextBox);
      this.websiteGroupBox.Controls.Add(this.vatZeroTextBox);
      this.websiteGroupBox.Controls.Add(this.billTextBox);
      this.websiteGroupBox.Controls.Add(this.vatZeroDescriptionLabel);
      this.websiteGroupBox.Controls.Add(this.vatZeroLabel);
      this.websiteGroupBox.Controls.Add(this.websiteLabel2);
      resources.ApplyResources(this.websiteGroupBox, StringDecoder07.DecryptString(1623883481, 670137318, 935506549));
      this.websiteGroupBox.Name = StringDecoder07.DecryptString(746720732, 670137234, 935506549);
      this.websiteGroupBox.TabStop = false;
      // 
      // vatZeroDescriptionTextBox
      // 
      resources.ApplyResources(this.vatZeroDescriptionTextBox, StringDecoder07.DecryptString(1486793984, 670137268, 935506555));
      this.vatZeroDescriptionTextBox.Name = StringDecoder07.DecryptString(1016493317, 670137262, 935506555);
      // 
      // vatZeroTextBox
      // 
      resources.ApplyResources(this.vatZeroTextBox, StringDecoder07.DecryptString(1319983211, 670137158, 935506553));
      this.vatZeroTextBox.Name = StringDecoder07.DecryptString(1609709052, 670137214, 935506553);
      // 
      // billTextBox
      // 
      resources.ApplyResources(this.billTextBox, StringDecoder07.DecryptString(1013573673, 670137108, 935506551));
      this.billTextBox.Name = StringDecoder07.DecryptString(350341931, 670137090, 935506551);
      // 
      // vatZeroDescriptionLabel
      // 
      resources.ApplyResources(this.vatZeroDescriptionLabel, StringDecoder07.DecryptString(1157827477, 670137136, 935506543));
      this.vatZeroDescriptionLabel.Name = StringDecoder07.DecryptString(721617978, 670137126, 935506543);
      // 
      // vatZeroLabel
      // 
      resources.ApplyResources(this.vatZeroLabel, StringDecoder07.DecryptString(863071253, 670136532, 935506543));
      this.vatZeroLabel.Name = StringDecoder07.DecryptString(654335598, 670136538, 935506543);
      // 
      // websiteLabel2
      // 
      resources.ApplyResources(this.websiteLabel2, StringDecoder07.DecryptString(18500396, 670136520, 935506543));
      this.websiteLabel2.Name = StringDecoder07.DecryptString(1696338507, 670136574, 935506543);
      // 
      // helpContentPanel
      // 
      this.helpContentPanel.BackColor = System.Drawing.Color.White;
      this.helpContentPanel.Controls.Add(this.helpSectionGroupBox);
      this.helpContentPanel.Controls.Add(this.helpOptionsGroupBox);
      this.helpContentPanel.Controls.Add(this.helpGroupBox);
      resources.ApplyResources(this.helpContentPanel, StringDecoder07.DecryptString(561025303, 670136470, 935506553));
      this.helpContentPanel.Name = StringDecoder07.DecryptString(989641612, 670136462, 935506553);
      // 
      // helpSectionGroupBox
      // 
      this.helpSectionGroupBox.Controls.Add(this.helpOptionLabel1);
      this.helpSectionGroupBox.Controls.Add(this.helpOption2RadioButton);
      this.helpSectionGroupBox.Controls.Add(this.helpOption1RadioButton);
      resources.ApplyResources(this.helpSectionGroupBox, StringDecoder07.DecryptString(1223202704, 670136506, 935506549));
      this.helpSectionGroupBox.Name = StringDecoder07.DecryptString(1268536136, 670136406, 935506549);
      this.helpSectionGroupBox.TabStop = false;
      // 
      // helpOptionLabel1
      // 
      resources.ApplyResources(this.helpOptionLabel1, StringDecoder07.DecryptString(1149934876, 670136388, 935506543));
      this.helpOptionLabel1.Name = StringDecoder07.DecryptString(971294742, 670136394, 935506543);
      // 
      // helpOption2RadioButton
      // 
      resources.ApplyResources(this.helpOption2RadioButton, StringDecoder07.DecryptString(502136830, 670136418, 935506553));
      this.helpOption2RadioButton.Checked = true;
      this.helpOption2RadioButton.Name = StringDecoder07.DecryptString(537984398, 670136346, 935506553);
      this.helpOption2RadioButton.TabStop = true;
      this.helpOption2RadioButton.UseVisualStyleBackColor = true;
      // 
      // helpOption1RadioButton
      // 
      resources.ApplyResources(this.helpOption1RadioButton, StringDecoder07.DecryptString(2146514079, 670136376, 935506559));
      this.helpOption1RadioButton.Name = StringDecoder07.DecryptString(219525026, 670136798, 935506559);
      this.helpOption1RadioButton.UseVisualStyleBackColor = true;
      // 
      // helpOptionsGroupBox
      // 
      this.helpOptionsGroupBox.BackColor = System.Drawing.Color.White;
      this.helpOptionsGroupBox.Controls.Add(this.helpOptionLabel2);
      this.helpOptionsGroupBox.Controls.Add(this.helpOption3RadioButton);
      this.helpOptionsGroupBox.Controls.Add(this.helpOption4RadioButton);
      resources.ApplyResources(this.helpOptionsGroupBox, StringDecoder07.DecryptString(837470216, 670136778, 935506549));
      this.helpOptionsGroupBox.Name = StringDecoder07.DecryptString(1581022455, 670136806, 935506549);
      this.helpOptionsGroupBox.TabStop = false;
      // 
      // helpOptionLabel2
      // 
      resources.ApplyResources(this.helpOptionLabel2, StringDecoder07.DecryptString(1200215303, 670136724, 935506543));
      this.helpOptionLabel2.Name = StringDecoder07.DecryptString(900677101, 670136730, 935506543);
      // 
      // helpOption3RadioButton
      // 
      resources.ApplyResources(this.helpOption3RadioButton, StringDecoder07.DecryptString(790322855, 670136766, 935506557));
      this.helpOption3RadioButton.Name = StringDecoder07.DecryptString(94924322, 670136658, 935506557);
      this.helpOption3RadioButton.UseVisualStyleBackColor = true;
      // 
      // helpOption4RadioButton
      // 
      resources.ApplyResources(this.helpOption4RadioButton, StringDecoder07.DecryptString(328808838, 670136650, 935506553));
      this.helpOption4RadioButton.Checked = true;
      this.helpOption4RadioButton.Name = StringDecoder07.DecryptString(1930050138, 670136674, 935506553);
      this.helpOption4RadioButton.TabStop = true;
      this.helpOption4RadioButton.UseVisualStyleBackColor = true;
      // 
      // helpGroupBox
      // 
      this.helpGroupBox.BackColor = System.Drawing.Color.White;
      this.helpGroupBox.Controls.Add(this.helpLevelUpDown);
      this.helpGroupBox.Controls.Add(this.helpLabel1);
      this.helpGroupBox.Controls.Add(this.helpLabel2);
      this.helpGroupBox.Controls.Add(this.helpYesRadioButton);
      this.helpGroupBox.Controls.Add(this.helpNoRadioButton);
      resources.ApplyResources(this.helpGroupBox, StringDecoder07.DecryptString(239207104, 670136606, 935506549));
      this.helpGroupBox.Name = StringDecoder07.DecryptString(2026445445, 670136586, 935506549);
      this.helpGroupBox.TabStop = false;
      // 
      // helpLevelUpDown
      // 
      this.helpLevelUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
      resources.ApplyResources(this.helpLevelUpDown, StringDecoder07.DecryptString(828696674, 670136634, 935506545));
      this.helpLevelUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
      this.helpLevelUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.helpLevelUpDown.Name = StringDecoder07.DecryptString(1392907642, 670136618, 935506545);
      this.helpLevelUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
      // 
      // helpLabel1
      // 
      resources.ApplyResources(this.helpLabel1, StringDecoder07.DecryptString(1686938505, 670131928, 935506543));
      this.helpLabel1.Name = StringDecoder07.DecryptString(481292362, 670131918, 935506543);
      // 
      // helpLabel2
      // 
      resources.ApplyResources(this.helpLabel2, StringDecoder07.DecryptString(1054001186, 670131964, 935506543));
      this.helpLabel2.Name = StringDecoder07.DecryptString(1659522351, 670131938, 935506543);
      // 
      // helpYesRadioButton
      // 
      resources.ApplyResources(this.helpYesRadioButton, StringDecoder07.DecryptString(1553855168, 670131864, 935506551));
      this.helpYesRadioButton.Name = StringDecoder07.DecryptString(480010679, 670131894, 935506551);
      this.helpYesRadioButton.UseVisualStyleBackColor = true;
      // 
      // helpNoRadioButton
      // 
      resources.ApplyResources(this.helpNoRadioButton, StringDecoder07.DecryptString(36763430, 670131886, 935506553));
      this.helpNoRadioButton.Checked = true;
      this.helpNoRadioButton.Name = StringDecoder07.DecryptString(93296265, 670131782, 935506553);
      this.helpNoRadioButton.TabStop = true;
      this.helpNoRadioButton.UseVisualStyleBackColor = true;
      // 
      // backupPanel
      // 
      this.backupPanel.BackColor = System.Drawing.Color.White;
      this.backupPanel.Controls.Add(this.backupPictureBox4);
      this.backupPanel.Controls.Add(this.backupPictureBox1);
      this.backupPanel.Controls.Add(this.backupLinkLabel1);
      this.backupPanel.Controls.Add(this.backupLinkLabel2);
      this.backupPanel.Controls.Add(this.backupLinkLabel3);
      this.backupPanel.Controls.Add(this.backupPictureBox2);
      this.backupPanel.Controls.Add(this.backupPictureBox3);
      this.backupPanel.Controls.Add(this.backupGridView);
      this.backupPanel.Controls.Add(this.backupLabel3);
      this.backupPanel.Controls.Add(this.backupLabel2);
      resources.ApplyResources(this.backupPanel, StringDecoder07.DecryptString(664625147, 670131812, 935506559));
      this.backupPanel.Name = StringDecoder07.DecryptString(840791580, 670131738, 935506559);
      this.backupPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnApiPanelPaint);
      // 
      // backupPictureBox4
      // 
      resources.ApplyResources(this.backupPictureBox4, StringDecoder07.DecryptString(178848174, 670131762, 935506553));
      this.backupPictureBox4.Name = StringDecoder07.DecryptString(1254083163, 670131754, 935506553);
      this.backupPictureBox4.TabStop = false;
      // 
      // backupPictureBox1
      // 
      resources.ApplyResources(this.backupPictureBox1, StringDecoder07.DecryptString(426853976, 670132160, 935506551));
      this.backupPictureBox1.Name = StringDecoder07.DecryptString(1680792844, 670132222, 935506551);
      this.backupPictureBox1.TabStop = false;
      // 
      // backupLinkLabel1
      // 
      resources.ApplyResources(this.backupLinkLabel1, StringDecoder07.DecryptString(990576181, 670132114, 935506557));
      this.backupLinkLabel1.LinkColor = System.Drawing.Color.CornflowerBlue;
      this.backupLinkLabel1.Name = StringDecoder07.DecryptString(1572831396, 670132150, 935506557);
      this.backupLinkLabel1.TabStop = true;
      this.backupLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnDeleteApiClicked);
      // 
      // backupLinkLabel2
      // 
      resources.ApplyResources(this.backupLinkLabel2, StringDecoder07.DecryptString(1257011134, 670132054, 935506497));
      this.backupLinkLabel2.LinkColor = System.Drawing.Color.CornflowerBlue;
      this.backupLinkLabel2.Name = StringDecoder07.DecryptString(1190251472, 670132086, 935506497);
      this.backupLinkLabel2.TabStop = true;
      this.backupLinkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnEditApiClicked);
      // 
      // backupLinkLabel3
      // 
      resources.ApplyResources(this.backupLinkLabel3, StringDecoder07.DecryptString(295690792, 670131988, 935506559));
      this.backupLinkLabel3.LinkColor = System.Drawing.Color.CornflowerBlue;
      this.backupLinkLabel3.Name = StringDecoder07.DecryptString(1798712550, 670131978, 935506559);
      this.backupLinkLabel3.TabStop = true;
      this.backupLinkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnAddApiClicked);
      // 
      // backupPictureBox2
      // 
      this.backupPictureBox2.Image = global::IxvaTo.Properties.Resources.del;
      resources.ApplyResources(this.backupPictureBox2, StringDecoder07.DecryptString(914447612, 670132000, 935506551));
      this.backupPictureBox2.Name = StringDecoder07.DecryptString(1981942647, 670131422, 935506551);
      this.backupPictureBox2.TabStop = false;
      // 
      // backupPictureBox3
      // 
      this.backupPictureBox3.Image = global::IxvaTo.Properties.Resources.edit;
      resources.ApplyResources(this.backupPictureBox3, StringDecoder07.DecryptString(37561130, 670131446, 935506553));
      this.backupPictureBox3.Name = StringDecoder07.DecryptString(914845427, 670131438, 935506553);
      this.backupPictureBox3.TabStop = false;
      // 
      // backupGridView
      // 
      this.backupGridView.AllowUserToAddRows = false;
      this.backupGridView.AllowUserToDeleteRows = false;
      this.backupGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
      this.backupGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      resources.ApplyResources(this.backupGridView, StringDecoder07.DecryptString(199605569, 670131328, 935506555));
      this.backupGridView.MultiSelect = false;
      this.backupGridView.Name = StringDecoder07.DecryptString(1108255060, 670131386, 935506555);
      this.backupGridView.ReadOnly = true;
      this.backupGridView.RowHeadersVisible = false;
      this.backupGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.backupGridView.DoubleClick += new System.EventHandler(this.EditApiFromMenu);
      // 
      // backupLabel3
      // 
      resources.ApplyResources(this.backupLabel3, StringDecoder07.DecryptString(2055567109, 670131368, 935506543));
      this.backupLabel3.Name = StringDecoder07.DecryptString(507299089, 670131294, 935506543);
      // 
      // backupLabel2
      // 
      resources.ApplyResources(this.backupLabel2, StringDecoder07.DecryptString(1737216366, 670131276, 935506543));
      this.backupLabel2.Name = StringDecoder07.DecryptString(538411435, 670131314, 935506543);
      // 
      // ConfigForm
      // 
      resources.ApplyResources(this, StringDecoder07.DecryptString(539396641, 670131300, 935506539));
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(158)))), ((int)(((byte)(204)))));
      this.Controls.Add(this.roomsPanel);
      this.Controls.Add(this.billingPanel);
      this.Controls.Add(this.actionsPanel);
      this.Controls.Add(this.notesPanel);
      this.Controls.Add(this.addressPanel);
      this.Controls.Add(this.vatPanel);
      this.Controls.Add(this.paymentPanel);
      this.Controls.Add(this.helpPanel);
      this.Controls.Add(this.contentPanel);
      this.Controls.Add(this.backupPanel);
      this.Controls.Add(this.helpContentPanel);
      this.Controls.Add(this.invoicePanel);
      this.Controls.Add(this.generalPanel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = StringDecoder07.DecryptString(1120704305, 670131216, 935506549);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Load += new System.EventHandler(this.OnFormLoad);
      ((System.ComponentModel.ISupportInitialize)(this.defaultTaxUpDown)).EndInit();
      this.colorsGroupBox.ResumeLayout(false);
      this.colorsGroupBox.PerformLayout();
      this.logoGroupBox.ResumeLayout(false);
      this.logoGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.secondLogoPictureBox)).EndInit();
      this.notesPanel.ResumeLayout(false);
      this.helpActionGroupBox.ResumeLayout(false);
      this.helpActionGroupBox.PerformLayout();
      this.actionsGroupBox.ResumeLayout(false);
      this.actionsGroupBox.PerformLayout();
      this.numberingGroupBox.ResumeLayout(false);
      this.numberingGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numberingUpDown)).EndInit();
      this.vatPanel.ResumeLayout(false);
      this.deviceGroupBox.ResumeLayout(false);
      this.deviceGroupBox.PerformLayout();
      this.backupGroupBox.ResumeLayout(false);
      this.backupGroupBox.PerformLayout();
      this.roomOptionsGroupBox.ResumeLayout(false);
      this.roomOptionsGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.roomCountUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.reportMarginUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fontSizeUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pageCountUpDown)).EndInit();
      this.printOptionsGroupBox.ResumeLayout(false);
      this.printOptionsGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.copiesUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.invoiceStartUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.receiptStartUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.proformaStartUpDown)).EndInit();
      this.taxGroupBox.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.taxRateUpDown)).EndInit();
      this.billingGroupBox.ResumeLayout(false);
      this.billingGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.roomsDataGridView)).EndInit();
      this.vatGroupBox.ResumeLayout(false);
      this.vatGroupBox.PerformLayout();
      this.paymentGroupBox.ResumeLayout(false);
      this.paymentGroupBox.PerformLayout();
      this.noteGroupBox.ResumeLayout(false);
      this.noteGroupBox.PerformLayout();
      this.vatPaymentGroupBox.ResumeLayout(false);
      this.vatPaymentGroupBox.PerformLayout();
      this.mainPanel.ResumeLayout(false);
      this.mainPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ribbonPanel.ResumeLayout(false);
      this.generalPanel.ResumeLayout(false);
      this.invoicePanel.ResumeLayout(false);
      this.contentPanel.ResumeLayout(false);
      this.contentPanel.PerformLayout();
      this.roomsPanel.ResumeLayout(false);
      this.roomsPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.postCodeUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.addressNumberUpDown)).EndInit();
      this.billingPanel.ResumeLayout(false);
      this.billingPanel.PerformLayout();
      this.contactGroupBox.ResumeLayout(false);
      this.contactGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.regonPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pathPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentPathPictureBox)).EndInit();
      this.helpPanel.ResumeLayout(false);
      this.helpPanel.PerformLayout();
      this.addressGroupBox.ResumeLayout(false);
      this.addressGroupBox.PerformLayout();
      this.paymentPanel.ResumeLayout(false);
      this.paymentPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.usersPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bankPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.swiftPictureBox)).EndInit();
      this.actionsPanel.ResumeLayout(false);
      this.printerGroupBox.ResumeLayout(false);
      this.printerGroupBox.PerformLayout();
      this.backupOptionsGroupBox.ResumeLayout(false);
      this.backupOptionsGroupBox.PerformLayout();
      this.addressPanel.ResumeLayout(false);
      this.scanGroupBox.ResumeLayout(false);
      this.scanGroupBox.PerformLayout();
      this.bookingGroupBox.ResumeLayout(false);
      this.bookingGroupBox.PerformLayout();
      this.booking2GroupBox.ResumeLayout(false);
      this.booking2GroupBox.PerformLayout();
      this.websiteGroupBox.ResumeLayout(false);
      this.websiteGroupBox.PerformLayout();
      this.helpContentPanel.ResumeLayout(false);
      this.helpSectionGroupBox.ResumeLayout(false);
      this.helpSectionGroupBox.PerformLayout();
      this.helpOptionsGroupBox.ResumeLayout(false);
      this.helpOptionsGroupBox.PerformLayout();
      this.helpGroupBox.ResumeLayout(false);
      this.helpGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.helpLevelUpDown)).EndInit();
      this.backupPanel.ResumeLayout(false);
      this.backupPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.backupPictureBox4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.backupPictureBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.backupPictureBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.backupPictureBox3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.backupGridView)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
