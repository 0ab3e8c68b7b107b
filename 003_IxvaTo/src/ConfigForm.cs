/*
 * Loads stored configuration into a large settings dialog and holds the methods that write the
 * same controls back. OnFormLoad is the entry point: it calls Settings.StaleBazy.Const_Read and
 * then a fixed series of loaders. Those loaders read text through
 * Settings.StaleBazy.ConstOpis(key) and flags through ConstBoolean(key), plus a few typed values
 * from Settings.WygladDok, Settings.Faktury and Settings.Devices. The Save methods pass each
 * control's value to the two-argument overloads ConstOpis(key, value) and ConstBoolean(key,
 * value). Some keys have CDaneObiektu.HotelID appended, so those values are kept separately for
 * each object. Small handlers copy the e-mail, phone and fax text into pairs of labels.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using KwSql;

namespace IxvaTo
{
	public partial class ConfigForm : Form
	{
		/// <summary>
		/// Static handle set once by the static constructor and shared by every ConfigForm
		/// instance.
		/// </summary>
		private static CAbstractDataBase database;
		private DataTable roomTable;
		private DataTable guestTable;
		/// <summary>
		/// Created when the form is constructed. guestBindingSource has no initializer, so it stays
		/// null until something assigns it.
		/// </summary>
		private BindingSource roomBindingSource = new BindingSource();
		private BindingSource guestBindingSource;
		private IContainer components;
		private ReportPrinting.ReportDocument reportDocument;
		private ErrorProvider errorProvider;
		private Button saveButton;
		private Panel mainPanel;
		private Button cancelButton;
		private Label titleLabel;
		private Label subtitleLabel;
		private Label hotelNameLabel;
		private TextBox hotelNameTextBox;
		private Label addressLabel;
		private Label cityLabel;
		private Label postCodeLabel;
		private Label phoneLabel;
		private Label faxLabel;
		private Label emailLabel;
		private Label websiteLabel;
		private NumericUpDown defaultTaxUpDown;
		private Label defaultTaxLabel;
		private GroupBox colorsGroupBox;
		private CheckBox showGridCheckBox;
		private CheckBox showBordersCheckBox;
		private CheckBox showHeadersCheckBox;
		private Button resetColorsButton;
		private GroupBox logoGroupBox;
		private PictureBox logoPictureBox;
		private Label logoLabel;
		private PictureBox secondLogoPictureBox;
		private Label secondLogoLabel;
		private Label colorLabel1;
		private Label colorLabel2;
		private Label colorLabel3;
		private Label colorLabel4;
		private EvneRel.RectanglerColorControl headerColorControl;
		private CheckBox headerColorCheckBox;
		private EvneRel.RectanglerColorControl rowColorControl;
		private CheckBox rowColorCheckBox;
		private EvneRel.RectanglerColorControl borderColorControl;
		private EvneRel.RectanglerColorControl gridColorControl;
		private EvneRel.RectanglerColorControl textColorControl;
		private EvneRel.RectanglerColorControl backColorControl;
		private EvneRel.RectanglerColorControl selectionColorControl;
		private EvneRel.RectanglerColorControl alertColorControl;
		private EvneRel.RectanglerColorControl totalColorControl;
		private EvneRel.RectanglerColorControl linkColorControl;
		private EvneRel.RectanglerColorControl accentColorControl;
		private EvneRel.RectanglerColorControl highlightColorControl;
		private TextBox contactTextBox1;
		private TextBox contactTextBox2;
		private TextBox reportFooterTextBox;
		private NumericUpDown reportMarginUpDown;
		private Label reportMarginLabel;
		private ComboBox countryComboBox;
		private ComboBox reportTitleTextBox;
		private NumericUpDown fontSizeUpDown;
		private Label fontSizeLabel;
		private ComboBox languageComboBox;
		private ComboBox countryListComboBox;
		private NumericUpDown pageCountUpDown;
		private GroupBox printOptionsGroupBox;
		private Label printOptionsLabel;
		private NumericUpDown copiesUpDown;
		private TextBox copiesTextBox;
		private Label copiesLabel;
		private TextBox invoiceNumberTextBox;
		private Label invoiceNumberLabel;
		private TextBox invoiceSuffixTextBox;
		private Label invoiceSuffixLabel;
		private TextBox invoicePrefixTextBox;
		private Label invoicePrefixLabel;
		private NumericUpDown invoiceStartUpDown;
		private ComboBox invoiceTypeComboBox;
		private NumericUpDown receiptStartUpDown;
		private Label receiptLabel;
		private NumericUpDown proformaStartUpDown;
		private CheckBox printAfterSaveCheckBox;
		private CheckBox printPreviewCheckBox;
		private Label previewLabel;
		private CheckBox autoPrintCheckBox;
		private Label paperLabel;
		private Label orientationLabel;
		private Label marginsLabel;
		private GroupBox taxGroupBox;
		private Label taxRateLabel;
		private RadioButton taxInclusiveRadioButton;
		private RadioButton taxExclusiveRadioButton;
		private NumericUpDown taxRateUpDown;
		private Label vatLabel;
		private Label vatRateLabel;
		private Label vatNameLabel;
		private Label touristTaxLabel;
		private Label cityTaxLabel;
		private Label serviceChargeLabel;
		private Label discountLabel;
		private ComboBox discountComboBox;
		private Label currencyLabel;
		private ComboBox currencyComboBox;
		private Label unitLabel;
		private ComboBox unitComboBox;
		private Label roundingLabel;
		private GroupBox billingGroupBox;
		private RadioButton billingYesRadioButton;
		private RadioButton billingNoRadioButton;
		private TextBox dateFormatTextBox;
		private ListBox templateListBox;
		private TextBox bankAccountTextBox;
		private LinkLabel bankAccountLinkLabel;
		private TextBox swiftTextBox;
		private LinkLabel swiftLinkLabel;
		private TextBox taxIdTextBox;
		private LinkLabel taxIdLinkLabel;
		private TextBox regonTextBox;
		private PictureBox regonPictureBox;
		private TextBox pathTextBox;
		private PictureBox pathPictureBox;
		private TextBox documentPathTextBox;
		private PictureBox documentPathPictureBox;
		private TextBox backupPathTextBox;
		private Label backupPathLabel;
		private TextBox hotelIdTextBox;
		private Label documentPathLabel;
		private Label hotelIdLabel;
		private Label backupLabel;
		private Label bankLabel;
		private Label swiftLabel;
		private Label taxIdLabel;
		private Label regonLabel;
		private Label pathLabel;
		private Label documentLabel;
		private PictureBox bankPictureBox;
		private PictureBox swiftPictureBox;
		private PictureBox taxIdPictureBox;
		private LinkLabel pathLinkLabel;
		private LinkLabel documentLinkLabel;
		private LinkLabel backupLinkLabel;
		private DataGridView roomsDataGridView;
		private Label roomsLabel;
		private GroupBox roomOptionsGroupBox;
		private CheckBox roomOptionsCheckBox;
		private NumericUpDown roomCountUpDown;
		private Label roomCountLabel;
		private TextBox roomNameTextBox;
		private Label roomNameLabel;
		private TextBox roomCodeTextBox;
		private Label roomCodeLabel;
		private TextBox roomTypeTextBox;
		private Label roomTypeLabel;
		private TextBox roomPriceTextBox;
		private Label roomPriceLabel;
		private TextBox roomCapacityTextBox;
		private Label roomCapacityLabel;
		private RadioButton roomSmokingRadioButton;
		private RadioButton roomNonSmokingRadioButton;
		private GroupBox actionsGroupBox;
		private Button actionButton;
		private TextBox actionTextBox;
		private CheckBox option1CheckBox;
		private CheckBox option2CheckBox;
		private CheckBox option3CheckBox;
		private GroupBox numberingGroupBox;
		private NumericUpDown numberingUpDown;
		private Label numberingLabel1;
		private Label numberingLabel2;
		private Label numberingLabel3;
		private GroupBox paymentGroupBox;
		private RadioButton paymentCashRadioButton;
		private RadioButton paymentCardRadioButton;
		private GroupBox noteGroupBox;
		private TextBox noteTextBox;
		/// <summary>
		/// These six labels are created by field initializers, which run before the constructor
		/// body and before InitializeComponent. The copy handlers further down can therefore set
		/// their Text even when no container holds them.
		/// </summary>
		private Label emailCopyLabel2 = new Label();
		private Label emailCopyLabel1 = new Label();
		private Label phoneCopyLabel2 = new Label();
		private Label phoneCopyLabel1 = new Label();
		private Label faxCopyLabel2 = new Label();
		private Label faxCopyLabel1 = new Label();
		private Label noteLabel;
		private TextBox noteTextBox1;
		private TextBox noteTextBox2;
		private TextBox noteTextBox3;
		private TextBox noteTextBox4;
		private TextBox noteTextBox5;
		private TextBox noteTextBox6;
		private GroupBox vatPaymentGroupBox;
		private RadioButton vatPaymentYesRadioButton;
		private RadioButton vatPaymentNoRadioButton;
		private GroupBox vatGroupBox;
		private TextBox vatValueTextBox;
		private Label vatValueLabel;
		private TextBox vatCodeTextBox;
		private Label vatCodeLabel;
		private TextBox vatNoteTextBox;
		private Label vatNoteLabel;
		private Panel ribbonPanel;
		private RibbonStyle.RibbonMenuButton generalRibbonButton;
		private RibbonStyle.RibbonMenuButton invoiceRibbonButton;
		private RibbonStyle.RibbonMenuButton printRibbonButton;
		private RibbonStyle.RibbonMenuButton roomsRibbonButton;
		private RibbonStyle.RibbonMenuButton paymentRibbonButton;
		private RibbonStyle.RibbonMenuButton reportRibbonButton;
		private RibbonStyle.RibbonMenuButton helpRibbonButton;
		private Panel generalPanel;
		private Panel invoicePanel;
		private RibbonStyle.RibbonMenuButton printRibbonMenuButton;
		private Panel contentPanel;
		private Panel billingPanel;
		private Panel roomsPanel;
		private Panel actionsPanel;
		private Panel notesPanel;
		private Panel vatPanel;
		private Panel paymentPanel;
		private Panel helpPanel;
		private GroupBox contactGroupBox;
		private GroupBox addressGroupBox;
		private TextBox cityTextBox;
		private Label cityFieldLabel;
		private TextBox phoneTextBox;
		private Label phoneFieldLabel;
		private TextBox faxTextBox;
		private Label faxFieldLabel;
		private TextBox emailTextBox;
		private Label emailFieldLabel;
		private Label addressFieldLabel1;
		private Label addressFieldLabel2;
		private NumericUpDown postCodeUpDown;
		private NumericUpDown addressNumberUpDown;
		private Panel addressPanel;
		private GroupBox websiteGroupBox;
		private RibbonStyle.RibbonMenuButton websiteRibbonMenuButton;
		private TextBox vatZeroDescriptionTextBox;
		private TextBox vatZeroTextBox;
		private TextBox billTextBox;
		private Label billLabel1;
		private Label billLabel2;
		private Label websiteLabel2;
		private GroupBox bookingGroupBox;
		private TextBox registryTextBox;
		private Label registryLabel;
		private GroupBox booking2GroupBox;
		private TextBox bookingTextBox;
		private Label bookingLabel;
		private Label booking2Label;
		private Panel helpContentPanel;
		private GroupBox helpGroupBox;
		private RibbonStyle.RibbonMenuButton helpRibbonMenuButton;
		private Label helpLabel1;
		private Label helpLabel2;
		private RadioButton helpYesRadioButton;
		private RadioButton helpNoRadioButton;
		private GroupBox helpOptionsGroupBox;
		private Label helpOptionLabel1;
		private Label helpOptionLabel2;
		private RadioButton helpOption1RadioButton;
		private RadioButton helpOption2RadioButton;
		private RadioButton helpOption3RadioButton;
		private RadioButton helpOption4RadioButton;
		private NumericUpDown helpLevelUpDown;
		private GroupBox helpSectionGroupBox;
		private GroupBox helpActionGroupBox;
		private Button helpButton;
		private TextBox helpTextBox;
		private Label helpTextLabel;
		private Label helpTextLabel2;
		private TextBox helpTextBox2;
		private Label helpTextLabel3;
		private CheckBox helpCheckBox;
		private Button helpOpenButton;
		private GroupBox backupGroupBox;
		private TextBox backupTextBox;
		private RibbonStyle.RibbonMenuButton backupRibbonMenuButton;
		private Panel backupPanel;
		private Label backupLabel2;
		private PictureBox backupPictureBox1;
		private LinkLabel backupLinkLabel1;
		private LinkLabel backupLinkLabel2;
		private LinkLabel backupLinkLabel3;
		private PictureBox backupPictureBox2;
		private PictureBox backupPictureBox3;
		private DataGridView backupGridView;
		private PictureBox backupPictureBox4;
		private Label backupLabel3;
		private CheckBox backupCheckBox;
		private GroupBox backupOptionsGroupBox;
		private CheckBox autoBackupCheckBox;
		private CheckBox dailyBackupCheckBox;
		private CheckBox weeklyBackupCheckBox;
		private CheckBox monthlyBackupCheckBox;
		private GroupBox scanGroupBox;
		private TextBox scanTextBox;
		private Button scanButton;
		private GroupBox deviceGroupBox;
		private CheckBox deviceCheckBox1;
		private CheckBox deviceCheckBox2;
		private Label deviceLabel;
		private TextBox deviceTextBox;
		private Button deviceButton;
		private CheckBox deviceEnabledCheckBox;
		private TextBox deviceTextBox2;
		private TextBox deviceTextBox3;
		private CheckBox deviceScanCheckBox;
		private Label deviceLabel2;
		private TextBox deviceTextBox4;
		private GroupBox printerGroupBox;
		private CheckBox printerCheckBox1;
		private CheckBox printerCheckBox2;
		private CheckBox printerCheckBox3;
		private CheckBox printerCheckBox4;
		private TextBox printerTextBox;
		private CheckBox printerCheckBox5;
		private CheckBox printerCheckBox6;
		private Label printerLabel;
		private ComboBox printerComboBox;
		private CheckBox printerCheckBox7;
		private TextBox printerTextBox2;
		private CheckBox printerCheckBox8;
		private Label printerLabel2;
		private TextBox printerTextBox3;
		private Label numberingHintLabel;
		private Label numberingLabel;
		private Label numberingUnitLabel;
		private Label noteLabel1;
		private Label noteLabel2;
		private Label noteLabel3;
		private Label noteLabel4;
		private Label noteLabel5;
		private Label noteLabel6;
		private Label noteLabel7;
		private Label noteLabel8;
		private Label addressCityLabel;
		private Label addressPhoneLabel;
		private Label addressFaxLabel;
		private Label addressEmailLabel;
		private PictureBox usersPictureBox;
		private Label vatZeroDescriptionLabel;
		private Label vatZeroLabel;
		/// <summary>
		/// Created here rather than by the designer, so InitializeComponent does not place it. The
		/// constructor positions it and adds it to actionsGroupBox.
		/// </summary>
		private Label label7 = new Label();
		/// <summary>
		/// Also built outside the designer. The constructor places it under deviceCheckBox2 and
		/// adds it to backupGroupBox.
		/// </summary>
		private CheckBox checkDofinansowanie = new CheckBox();

		/// <summary>
		/// Runs once, before the first instance is created or any static member is used, so
		/// database already holds DataBase.Basic when any instance code runs.
		/// </summary>
		static ConfigForm()
		{
			database = DataBase.Basic;
		}

		/// <summary>
		/// The designer controls must exist before the two extra controls can be placed, because
		/// their positions are computed from printerTextBox2 and deviceCheckBox2.
		/// </summary>
		public ConfigForm()
		{
			InitializeComponent();
			// Each stands under its partner: label7 (the text the online-backup box must hold, OnSaveClick) under
			// printerTextBox2, checkDofinansowanie under the other basic options of SaveBasicOptions.
			label7.Location = new System.Drawing.Point(printerTextBox2.Left, printerTextBox2.Bottom + 3);
			checkDofinansowanie.Location = new System.Drawing.Point(deviceCheckBox2.Left, deviceCheckBox2.Bottom + 3);
			// Neither control is given a Size, so AutoSize lets each one grow to fit its text.
			checkDofinansowanie.AutoSize = label7.AutoSize = true;
			// Adding them to the group boxes makes the locations above relative to each group
			// box's client area, not to the form.
			actionsGroupBox.Controls.Add(label7);
			backupGroupBox.Controls.Add(checkDofinansowanie);
		}

		/// <summary>
		/// Load handler. Every value shown in the dialog is filled here, one loader after another,
		/// and the Save button is enabled partway through.
		/// </summary>
		private void OnFormLoad(object sender, EventArgs e)
		{
			// Called before any of the loaders below, all of which read their values through
			// Settings.StaleBazy.
			Settings.StaleBazy.Const_Read();
			// Docked to Fill, the content panel takes all the client space its parent leaves free
			// and is made visible before it is filled.
			contentPanel.Dock = DockStyle.Fill;
			contentPanel.Visible = true;
			// Update forces any pending paint of the ribbon button to run immediately, and Refresh
			// invalidates it and repaints it again.
			generalRibbonButton.Update();
			generalRibbonButton.Refresh();
			LoadGeneralSettings();
			LoadAddressSettings();
			LoadContactSettings();
			LoadBillingSettings();
			LoadCampingSettings();
			// LoadBasicOptions, ShowPriceLabels and the next few loaders run strictly in this
			// sequence. Any one that depends on controls filled earlier relies on that order.
			LoadBasicOptions();
			ShowPriceLabels();
			LoadSettings();
			ShowFormattedPrices();
			LoadBackupSettings();
			saveButton.Enabled = true;
			LoadReservationView();
			// The cast converts Settings.Grafik.Obramowanie to decimal. NumericUpDown.Value throws
			// ArgumentOutOfRangeException when the value lies outside the control's Minimum to
			// Maximum range, and that would abort the rest of the load.
			defaultTaxUpDown.Value = (decimal)Settings.Grafik.Obramowanie;
			LoadUserGrid();
			LoadSmtpSettings();
			// The label shows Settings.Pozostale.pathDoc followed by a fixed suffix string.
			documentPathLabel.Text = Settings.Pozostale.pathDoc + StringDecoder07.DecryptString(1586068191, 670132522, 935506545);
			// The country list is loaded first, so the selection below has items to match.
			Helper.GetCountryList(countryListComboBox);
			// Any exception raised while selecting the stored country is swallowed. The combo then
			// keeps whatever selection it had, and the load goes on to the tax rate.
			try
			{
				countryListComboBox.SelectedValue = Settings.Pozostale.country;
			}
			catch
			{
			}
			taxRateUpDown.Value = Settings.Faktury.DefaultTax;
		}

		/// <summary>
		/// Reads two text values into the report title and footer combo boxes, and three flags into
		/// printer check boxes. Each value is looked up by a key string produced by
		/// StringDecoder07.DecryptString.
		/// </summary>
		private void LoadGeneralSettings()
		{
			reportTitleTextBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(50556413, 670132586, 935506541));
			reportFooterTextBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(2046748985, 670132510, 935506541));
			printerCheckBox3.Checked = Settings.StaleBazy.ConstBoolean(StringDecoder07.DecryptString(2026508531, 670132482, 935506541));
			printerCheckBox2.Checked = Settings.StaleBazy.ConstBoolean(StringDecoder07.DecryptString(1980971617, 670132534, 935506541));
			printerCheckBox4.Checked = Settings.StaleBazy.ConstBoolean(StringDecoder07.DecryptString(1327190294, 670132538, 935506541));
		}

		/// <summary>
		/// Writes the same five controls back with the two-argument ConstOpis/ConstBoolean
		/// overloads, which take the key first and the value second.
		/// </summary>
		private void SaveGeneralSettings()
		{
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(2063570797, 670132566, 935506541), reportTitleTextBox.Text);
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(555447820, 670132570, 935506541), reportFooterTextBox.Text);
			Settings.StaleBazy.ConstBoolean(StringDecoder07.DecryptString(986356703, 670132558, 935506541), printerCheckBox3.Checked);
			Settings.StaleBazy.ConstBoolean(StringDecoder07.DecryptString(1704778441, 670132594, 935506541), printerCheckBox2.Checked);
			Settings.StaleBazy.ConstBoolean(StringDecoder07.DecryptString(1347189848, 670132582, 935506541), printerCheckBox4.Checked);
		}

		/// <summary>
		/// Fills format, unit, printer, currency, discount, device, identifier, bank and path
		/// fields from stored strings. Each field takes one ConstOpis read.
		/// </summary>
		private void LoadAddressSettings()
		{
			dateFormatTextBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(1305007477, 670132250, 935506541));
			unitComboBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(397951068, 670132238, 935506541));
			printerComboBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(392047580, 670132274, 935506541));
			if (printerComboBox.Text == StringDecoder07.DecryptString(1141059780, 670132274, 935506529))
			{
				printerComboBox.Text = unitComboBox.Text;
			}
			currencyComboBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(143251333, 670132262, 935506541));
			discountComboBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(1460490557, 670132266, 935506541));
			deviceTextBox4.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(626715437, 670132702, 935506541));
			printerTextBox3.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(109654512, 670132674, 935506541));
			printerTextBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(640694404, 670132726, 935506541));
			// The key gets CDaneObiektu.HotelID appended, so each object id reads its own value.
			// For example, an id of 3 adds "3" to the end of the key. The backup path and bank
			// account lines below do the same.
			hotelIdTextBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(1421854148, 670132730, 935506541) + CDaneObiektu.HotelID);
			backupPathTextBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(1486256214, 670132718, 935506541) + CDaneObiektu.HotelID);
			regonTextBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(77299432, 670132626, 935506541));
			taxIdTextBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(1186839024, 670132614, 935506541));
			bankAccountTextBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(906852448, 670132618, 935506541) + CDaneObiektu.HotelID);
			documentPathTextBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(1211341754, 670132670, 935506541));
			pathTextBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(1491933581, 670132642, 935506541));
		}

		/// <summary>
		/// Writes the fields filled by LoadAddressSettings back to storage. The three per-object
		/// entries append CDaneObiektu.HotelID to their keys in the same way the loader does.
		/// </summary>
		private void SaveAddressSettings()
		{
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(1710718728, 670132430, 935506541), dateFormatTextBox.Text);
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(856550428, 670132466, 935506541), unitComboBox.Text);
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(1689697974, 670132454, 935506541), printerComboBox.Text);
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(1816236898, 670132458, 935506541), currencyComboBox.Text);
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(10633767, 670132382, 935506541), discountComboBox.Text);
			// The HotelID suffix makes this write land on the current object's entry, leaving the
			// values stored for other object ids untouched.
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(1648005727, 670132354, 935506541) + CDaneObiektu.HotelID, hotelIdTextBox.Text);
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(184760816, 670132406, 935506541) + CDaneObiektu.HotelID, backupPathTextBox.Text);
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(443823687, 670132410, 935506541) + CDaneObiektu.HotelID, bankAccountTextBox.Text);
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(1105820024, 670132398, 935506541), regonTextBox.Text);
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(2132890639, 670132306, 935506541), taxIdTextBox.Text);
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(1400488913, 670132294, 935506541), deviceTextBox4.Text);
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(390114450, 670132298, 935506541), printerTextBox3.Text);
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(1404359471, 670132350, 935506541), printerTextBox.Text);
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(2132922040, 670132322, 935506541), documentPathTextBox.Text);
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(716346256, 670132246, 935506541), pathTextBox.Text);
		}

		/// <summary>
		/// Reads the e-mail, fax and phone text boxes from stored strings. The save method below
		/// writes the same three boxes back.
		/// </summary>
		private void LoadContactSettings()
		{
			emailTextBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(2074428851, 670133026, 935506541));
			faxTextBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(181507350, 670132438, 935506541));
			phoneTextBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(431889333, 670132442, 935506541));
		}

		/// <summary>
		/// Stores the current contents of the e-mail, fax and phone text boxes.
		/// </summary>
		private void SaveContactSettings()
		{
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(1514108725, 670132998, 935506541), emailTextBox.Text);
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(434126600, 670133002, 935506541), faxTextBox.Text);
			Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(1237999198, 670133054, 935506541), phoneTextBox.Text);
		}

		/// <summary>
		/// Event handler that mirrors emailTextBox into both e-mail copy labels, so the labels
		/// match the box's text after every event it is wired to.
		/// </summary>
		private void CopyEmailToLabels(object sender, EventArgs e)
		{
			emailCopyLabel1.Text = emailTextBox.Text;
			emailCopyLabel2.Text = emailTextBox.Text;
		}

		/// <summary>
		/// Despite its name, this handler copies faxTextBox into the two fax copy labels.
		/// </summary>
		private void CopyPhoneToLabels(object sender, EventArgs e)
		{
			faxCopyLabel1.Text = faxTextBox.Text;
			faxCopyLabel2.Text = faxTextBox.Text;
		}

		private void OnEmptyClick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Despite its name, this handler copies phoneTextBox into the two phone copy labels.
		/// </summary>
		private void CopyFaxToLabels(object sender, EventArgs e)
		{
			phoneCopyLabel1.Text = phoneTextBox.Text;
			phoneCopyLabel2.Text = phoneTextBox.Text;
		}

		/// <summary>
		/// Mixes two sources: three VAT text values and six check box flags come from
		/// ConstOpis/ConstBoolean, while the bill, VAT 0, booking and registry texts come from the
		/// typed Settings groups.
		/// </summary>
		private void LoadBillingSettings()
		{
			vatNoteTextBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(227166006, 670133244, 935506541));
			vatCodeTextBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(814018375, 670133216, 935506541));
			vatValueTextBox.Text = Settings.StaleBazy.ConstOpis(StringDecoder07.DecryptString(40098483, 670133140, 935506541));
			// Values taken from Settings.WygladDok and Settings.Faktury are assigned to Text as
			// they are, with no key lookup.
			billTextBox.Text = Settings.WygladDok.Bill;
			vatZeroTextBox.Text = Settings.Faktury.VAT0;
			vatZeroDescriptionTextBox.Text = Settings.Faktury.VAT0opis;
			bookingTextBox.Text = Settings.WygladDok.Booking;
			deviceTextBox2.Text = Settings.WygladDok.Booking2;
			registryTextBox.Text = Settings.WygladDok.Registr;
			// The backup and device flags are read with ConstBoolean by key, unlike
			// printerCheckBox1, which reads Settings.Devices.ComboScan.
			autoBackupCheckBox.Checked = Settings.StaleBazy.ConstBoolean(StringDecoder07.DecryptString(291792677, 670133132, 935506553));
			dailyBackupCheckBox.Checked = Settings.StaleBazy.ConstBoolean(StringDecoder07.DecryptString(282529057, 670133178, 935506551));
			monthlyBackupCheckBox.Checked = Settings.StaleBazy.ConstBoolean(StringDecoder07.DecryptString(826609249, 670133072, 935506551));
			weeklyBackupCheckBox.Checked = Settings.StaleBazy.ConstBoolean(StringDecoder07.DecryptString(668442721, 670133070, 935506551));
			deviceEnabledCheckBox.Checked = Settings.StaleBazy.ConstBoolean(StringDecoder07.DecryptString(1789960161, 670133114, 935506549));
			deviceScanCheckBox.Checked = Settings.StaleBazy.ConstBoolean(StringDecoder07.DecryptString(767043886, 670133010, 935506553));
			printerCheckBox1.Checked = Settings.Devices.ComboScan;
			// printerCheckBox5 is hidden every time this loader runs, whatever the designer set.
			printerCheckBox5.Visible = false;
		}
	}
}
