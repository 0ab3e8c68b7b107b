using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using IxvaTo.mod_pokoje;
using IxvaTo.mod_klienci;
using IxvaTo.mod_user;
using ReportPrinting;
using IxvaTo;

namespace IxvaTo.MelriNia
{
    public partial class DokumentForm : Form
    {
        CDokument     document;
        CDokument ReferenceDocument;
        bool                hasChanges = false;
        DataTable clientTable = null;

        CPakietyCenowe         priceBundles;

        int lastSelectedIndex;
        int groupInvoiceCount = 0;
        bool isLoading;

        int dayCount = 1;
        bool isCancelled = true;
        DataTable prefillTable;
        DateTime issueDate;

        bool forceSave=true;
        string displayTitle = StringDecoderTen.DecodeTen( 2122282376, 434145938, 1761752658 );

        private System.ComponentModel.IContainer components;

        #region Kod autogenerowany przez Projektanta Windows Forms
        private Label customerLabel;
        private Label addressLabel;
        private Label nipLabel;
        private Label dueLabel;
        private Label statusLabel;
        private Label numberLabel;
        private TextBox cityBox;
        private TextBox numberTextBox;
        private TextBox companyTextBox;
        private DateTimePicker saleDatePicker;
        private DateTimePicker exitDatePicker;
        private CheckBox excludeRecentCheckBox;
        private Label sellerLabel;
        private Button closeButton;
        private Button saveButton;
        private ComboBox userCombo;
        private Label sumLabel;
        private Button clientButton;
        private ContextMenuStrip clientMenu;
        private ErrorProvider errorProvider;
        private Label hintLabel;
        private Label lockLabel;
        private LinkLabel editLink;
        private LinkLabel linkClientSearch;
        private LinkLabel linkClientNew;
        private LinkLabel linkClientDetails;
        private LinkLabel exportLink;
        private ToolTip hintTip;
        private Button lookupButton;
        private ComboBox payment1Combo;
        private Label clientLabel;
        private TextBox addressBox;
        private System.Windows.Forms.Timer refreshTimer;
        private Label captionLabel;
        private Label priceLabel;
        private Label discountLabel;
        private Label totalLabel;
        private Label vatLabel;
        private Label netLabel;
        private Label grossLabel;
        private Label paidLabel;
        private Label remainingLabel;
        private CheckBox commentFlagCheck;
        private TextBox commentBox;
        private CheckBox invoiceCheckBox;
        private Label issueLabel;
        private Label climateLabel;
        private Label regionLabel;
        private Label monthLabel;
        private DateTimePicker dueDatePicker;
        private Label headingLabel;
        private Label departmentLabel;
        private Panel headerPanel;
        private Panel footerPanel;
        private Panel leftPanel;
        private Panel rightPanel;
        private Panel clientPanel;
        private Label currencyLabel;
        private Label paymentLabel;
        private ComboBox documentTypeComboBox;
        private NumericUpDown amount2NumericUpDown;
        private NumericUpDown amount1NumericUpDown;
        private AsortymentList2 assortmentList;
        private Panel paragonPanel;
        private Button correctionButton;
        private CheckBox correctionCheckBox;
        private Panel detailsPanel;
        private LinkLabel helpLink;
        private Button detachClientButton;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            customerLabel = new Label(); addressLabel = new Label(); nipLabel = new Label(); dueLabel = new Label();
            statusLabel = new Label(); numberLabel = new Label(); sellerLabel = new Label(); sumLabel = new Label();
            hintLabel = new Label(); lockLabel = new Label(); clientLabel = new Label(); captionLabel = new Label();
            priceLabel = new Label(); discountLabel = new Label(); totalLabel = new Label(); vatLabel = new Label();
            netLabel = new Label(); grossLabel = new Label(); paidLabel = new Label(); remainingLabel = new Label();
            issueLabel = new Label(); climateLabel = new Label(); regionLabel = new Label(); monthLabel = new Label();
            headingLabel = new Label(); departmentLabel = new Label(); currencyLabel = new Label(); paymentLabel = new Label();
            cityBox = new TextBox(); numberTextBox = new TextBox(); companyTextBox = new TextBox(); addressBox = new TextBox(); commentBox = new TextBox();
            saleDatePicker = new DateTimePicker(); exitDatePicker = new DateTimePicker(); dueDatePicker = new DateTimePicker();
            excludeRecentCheckBox = new CheckBox(); commentFlagCheck = new CheckBox(); invoiceCheckBox = new CheckBox(); correctionCheckBox = new CheckBox();
            closeButton = new Button(); saveButton = new Button(); clientButton = new Button(); lookupButton = new Button();
            correctionButton = new Button(); detachClientButton = new Button();
            userCombo = new ComboBox(); payment1Combo = new ComboBox(); documentTypeComboBox = new ComboBox();
            clientMenu = new ContextMenuStrip(components); errorProvider = new ErrorProvider(components); hintTip = new ToolTip(components);
            refreshTimer = new System.Windows.Forms.Timer(components);
            editLink = new LinkLabel(); linkClientSearch = new LinkLabel(); linkClientNew = new LinkLabel();
            linkClientDetails = new LinkLabel(); exportLink = new LinkLabel(); helpLink = new LinkLabel();
            headerPanel = new Panel(); footerPanel = new Panel(); leftPanel = new Panel(); rightPanel = new Panel();
            clientPanel = new Panel(); paragonPanel = new Panel(); detailsPanel = new Panel();
            amount1NumericUpDown = new NumericUpDown(); amount2NumericUpDown = new NumericUpDown();
            assortmentList = new AsortymentList2();
            SuspendLayout();
            // Nagłówek: seria i numer, daty, sprzedawca.
            numberLabel.Text = "Numer"; numberLabel.SetBounds(8, 10, 60, 20);
            departmentLabel.SetBounds(70, 10, 40, 20);
            numberTextBox.SetBounds(112, 8, 70, 20);
            headingLabel.SetBounds(186, 10, 120, 20);
            issueLabel.Text = "Data wystawienia"; issueLabel.SetBounds(320, 10, 110, 20);
            exitDatePicker.SetBounds(432, 8, 130, 20);
            statusLabel.Text = "Data sprzedaży"; statusLabel.SetBounds(320, 36, 110, 20);
            saleDatePicker.SetBounds(432, 34, 130, 20);
            dueLabel.Text = "Termin płatności"; dueLabel.SetBounds(320, 62, 110, 20);
            dueDatePicker.SetBounds(432, 60, 130, 20);
            dueDatePicker.ShowCheckBox = true;
            sellerLabel.Text = "Wystawił"; sellerLabel.SetBounds(580, 10, 70, 20);
            userCombo.SetBounds(652, 8, 150, 21); userCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            invoiceCheckBox.SetBounds(580, 36, 120, 20);
            correctionCheckBox.Text = "Zaliczka"; correctionCheckBox.SetBounds(704, 36, 100, 20);
            excludeRecentCheckBox.Text = "Wydrukowany"; excludeRecentCheckBox.SetBounds(580, 62, 120, 20);
            lockLabel.SetBounds(8, 62, 300, 20); lockLabel.ForeColor = Color.Red; lockLabel.Visible = false;
            lockLabel.Text = "Program zablokowany - wersja demonstracyjna";
            regionLabel.SetBounds(8, 36, 300, 20); monthLabel.Visible = regionLabel.Visible = false;
            headerPanel.Dock = DockStyle.Top; headerPanel.Height = 90;
            headerPanel.Controls.AddRange(new Control[] { numberLabel, departmentLabel, numberTextBox, headingLabel, issueLabel, exitDatePicker, statusLabel, saleDatePicker,
                dueLabel, dueDatePicker, sellerLabel, userCombo, invoiceCheckBox, correctionCheckBox, excludeRecentCheckBox, lockLabel, regionLabel, monthLabel });
            // Nabywca (faktury) albo szczegóły paragonu.
            clientLabel.Text = "Nabywca"; clientLabel.SetBounds(8, 8, 70, 20);
            companyTextBox.SetBounds(80, 6, 330, 20);
            clientButton.Text = "..."; clientButton.SetBounds(414, 5, 30, 22);
            detachClientButton.Text = "Firma"; detachClientButton.SetBounds(448, 5, 60, 22); detachClientButton.Visible = false;
            addressLabel.Text = "Adres"; addressLabel.SetBounds(8, 34, 70, 20);
            addressBox.SetBounds(80, 32, 428, 40); addressBox.Multiline = true; addressBox.ReadOnly = true;
            cityBox.Visible = customerLabel.Visible = nipLabel.Visible = false;
            linkClientSearch.Text = "Szukaj"; linkClientSearch.SetBounds(520, 8, 80, 20);
            linkClientNew.Text = "Nowy"; linkClientNew.SetBounds(520, 30, 80, 20);
            linkClientDetails.Text = "Dane"; linkClientDetails.SetBounds(520, 52, 80, 20);
            editLink.Text = "Popraw"; editLink.SetBounds(610, 8, 80, 20);
            lookupButton.Text = "Klienci"; lookupButton.SetBounds(610, 30, 80, 22);
            clientPanel.Dock = DockStyle.Top; clientPanel.Height = 80;
            clientPanel.Controls.AddRange(new Control[] { clientLabel, companyTextBox, clientButton, detachClientButton, addressLabel, addressBox, cityBox, customerLabel, nipLabel,
                linkClientSearch, linkClientNew, linkClientDetails, editLink, lookupButton });
            helpLink.Text = "Dane nabywcy"; helpLink.SetBounds(8, 6, 200, 20);
            helpLink.LinkClicked += new LinkLabelLinkClickedEventHandler(ShowDetailsPanel);
            detailsPanel.Dock = DockStyle.Top; detailsPanel.Height = 30;
            detailsPanel.Controls.Add(helpLink);
            // Pozycje dokumentu.
            assortmentList.Dock = DockStyle.Fill;
            // Stopka: płatności, uwagi, przyciski.
            paymentLabel.Text = "Płatność"; paymentLabel.SetBounds(8, 8, 70, 20);
            payment1Combo.SetBounds(80, 6, 150, 21); payment1Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            amount1NumericUpDown.SetBounds(236, 6, 110, 20); amount1NumericUpDown.DecimalPlaces = 2;
            paidLabel.Text = "Druga płatność"; paidLabel.SetBounds(8, 34, 70, 20);
            documentTypeComboBox.SetBounds(80, 32, 150, 21); documentTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            amount2NumericUpDown.SetBounds(236, 32, 110, 20); amount2NumericUpDown.DecimalPlaces = 2;
            currencyLabel.SetBounds(350, 8, 50, 20); remainingLabel.SetBounds(350, 34, 50, 20);
            commentFlagCheck.Text = "Uwagi"; commentFlagCheck.SetBounds(410, 6, 70, 20);
            commentBox.SetBounds(482, 6, 320, 46); commentBox.Multiline = true;
            sumLabel.SetBounds(8, 60, 300, 20); hintLabel.SetBounds(320, 60, 200, 20);
            paragonPanel.SetBounds(0, 84, 400, 30);
            correctionButton.Text = "Wystaw fakturę"; correctionButton.SetBounds(8, 118, 150, 26); correctionButton.Visible = false;
            exportLink.Text = "Eksport"; exportLink.SetBounds(170, 122, 80, 20);
            saveButton.Text = "Zapisz"; saveButton.SetBounds(622, 118, 85, 26);
            closeButton.Text = "Zamknij"; closeButton.SetBounds(717, 118, 85, 26); closeButton.DialogResult = DialogResult.Cancel;
            captionLabel.Text = "Uwaga"; grossLabel.Text = "Nie można powiązać dokumentu z rezerwacją.";
            priceLabel.Text = "Wersja demonstracyjna pozwala na 10 pozycji asortymentu.";
            climateLabel.Text = "szt."; discountLabel.Visible = totalLabel.Visible = vatLabel.Visible = netLabel.Visible = captionLabel.Visible = priceLabel.Visible = grossLabel.Visible = climateLabel.Visible = false;
            footerPanel.Dock = DockStyle.Bottom; footerPanel.Height = 150;
            footerPanel.Controls.AddRange(new Control[] { paymentLabel, payment1Combo, amount1NumericUpDown, paidLabel, documentTypeComboBox, amount2NumericUpDown, currencyLabel, remainingLabel,
                commentFlagCheck, commentBox, sumLabel, hintLabel, paragonPanel, correctionButton, exportLink, saveButton, closeButton,
                captionLabel, priceLabel, grossLabel, climateLabel, discountLabel, totalLabel, vatLabel, netLabel });
            leftPanel.Visible = rightPanel.Visible = false;
            // Zdarzenia.
            Load += new EventHandler(OnFormLoad);
            saveButton.Click += new EventHandler(OnSaveClick);
            correctionButton.Click += new EventHandler(CreateInvoice);
            detachClientButton.Click += new EventHandler(DetachCompanyClient);
            companyTextBox.TextChanged += new EventHandler(ClearClient);
            clientLabel.Click += new EventHandler(OnFocusClient);
            clientMenu.ItemClicked += new ToolStripItemClickedEventHandler(OnClientMenuItemClicked);
            correctionCheckBox.CheckedChanged += new EventHandler(ToggleCorrection);
            invoiceCheckBox.CheckedChanged += new EventHandler(ColorInvoiceCheckBox);
            dueDatePicker.ValueChanged += new EventHandler(SyncInvoiceCheck);
            exitDatePicker.ValueChanged += new EventHandler(OnDateChanged);
            amount1NumericUpDown.ValueChanged += new EventHandler(UpdateCardAmount);
            amount2NumericUpDown.ValueChanged += new EventHandler(UpdateCashAmount);
            assortmentList.PrzeliczonoBrutto += delegate { UpdateAmountLimits(null, null); };
            numberTextBox.KeyPress += new KeyPressEventHandler(OnNumberKeyPress);
            numberTextBox.TextChanged += new EventHandler(OnNumberValidating);
            numberTextBox.Enter += new EventHandler(OnNumberEnter);
            numberTextBox.Leave += new EventHandler(OnNumberReset);
            numberTextBox.DoubleClick += new EventHandler(ResetNumberText);
            ClientSize = new Size(810, 600);
            Controls.Add(assortmentList);
            Controls.Add(detailsPanel);
            Controls.Add(clientPanel);
            Controls.Add(headerPanel);
            Controls.Add(footerPanel);
            AcceptButton = saveButton;
            CancelButton = closeButton;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }

        public DokumentForm(CDokument cDok) : this(cDok, (DataTable)null)
        {
        }

        /// <summary>
        /// Opened from the document list; the document is edited the same way.
        /// </summary>
        public DokumentForm(CDokument cDok, bool zListy) : this(cDok, (DataTable)null)
        {
        }

        public DokumentForm(CDokument cDok, DataTable tab)
        {
            InitializeComponent();
            document = cDok;
            prefillTable = tab;
            DokumentFormFinish();
        }

        public void DokumentFormFinish( )
        {
            switch (document.dok_typ)
            {
                case CDokument.DokumentTyp.Paragon:
                    Text = CDokument.Translate("Paragon");
                    paragonPanel.Visible = false;
                    invoiceCheckBox.Visible = false;
                    correctionCheckBox.Visible = false;
                    if (document.dok_id == 0 && document.dok_dodok_id != 0)
                        correctionButton.Visible = false;
                    else
                        correctionButton.Visible = true;
                    break;
                case CDokument.DokumentTyp.Faktura:
                    Text = CDokument.Translate("Faktura");
                    invoiceCheckBox.Text = CDokument.Translate("Zapłacona");
                    break;
                case CDokument.DokumentTyp.FakturaZal:
                    Text = CDokument.Translate("Faktura zaliczkowa");
                    invoiceCheckBox.Text = CDokument.Translate("Zapłacona");
                    break;
                case CDokument.DokumentTyp.Rachunek:
                    Text = CDokument.Translate("Rachunek");
                    invoiceCheckBox.Text = CDokument.Translate("Zapłacony");
                    break;
                case CDokument.DokumentTyp.RachunekZal:
                    Text = CDokument.Translate("Rachunek zaliczkowy");
                    invoiceCheckBox.Text = CDokument.Translate("Zapłacony");
                    break;
                case CDokument.DokumentTyp.Proforma:
                    Text = CDokument.Translate("Faktura Proforma");
                    invoiceCheckBox.Text = CDokument.Translate("Zrealizowana");
                    correctionButton.Visible = true;
                    break;
                case CDokument.DokumentTyp.ProformaZal:
                    Text = CDokument.Translate("Faktura Proforma zaliczkowa");
                    invoiceCheckBox.Text = CDokument.Translate("Zrealizowana");
                    correctionButton.Visible = true;
                    break;
                case CDokument.DokumentTyp.Usuniete:
                    Text = CDokument.Translate("Usunięty");
                    invoiceCheckBox.Visible = false;
                    correctionButton.Visible = false;
                    statusLabel.Text = CDokument.Translate("Data usunięcia");
                    correctionButton.Enabled = saveButton.Enabled = false;
                    break;
            }

            if (document.dok_typ > CDokument.DokumentTyp.FakturaKor &&
                document.dok_typ < CDokument.DokumentTyp.InnyDokKsiegowy)
                correctionCheckBox.Checked = true;

            if (document.dok_id != 0)
                correctionCheckBox.Enabled = false;
        }
#endregion
        void OnFormLoad( object sender, EventArgs e )
        {
            while (true)
            {
                issueDate = document.dok_datawyst;
                forceSave = document.dok_status;

                assortmentList.WiodaceNetto = document.oblNetto;
                departmentLabel.Text = document.dok_przedr;
                clientPanel.Visible = document.oblKlient;
                detailsPanel.Visible = !document.oblKlient;

                CUser.GetDataTable( userCombo );

                // automatyczne wyświetlanie polpowiedzi dla companyTextBox
                TextBox textBox = companyTextBox;
                clientMenu.AutoSize = true;
                clientMenu.Items.Add( "Podpowiedzi" );
                clientMenu.Show( textBox, 0, 40 );

                LoadComboBoxes();
                dueDatePicker.Value = DateTime.Today;

                if (document.dok_typ < CDokument.DokumentTyp.FakturaKor)
                {
                    DataTable di = DocumentPosition.LoadTable( document.dok_id );
                    assortmentList.Start( di );
                }
                else if (document.dok_typ > CDokument.DokumentTyp.Usuniete)
                {
                    DataTable di = DocumentPosition.LoadTable( document.dok_id );
                    assortmentList.Start( di );
                }
                else
                    LoadCorrectionItems();

                if (document.dok_id == 0)
                {
                    if (prefillTable != null)
                    {
                        foreach (DataRow r in prefillTable.Rows)
                        {
                            assortmentList.DodajAsortyment( r );
                        }
                    }
                    else if (document.dok_typ < CDokument.DokumentTyp.FakturaKor)
                        AddBookedItems( );
                    hasChanges = true;
                    invoiceCheckBox.Checked = document.dok_status;
                    dueDatePicker.Value = DateTime.Today;
                    companyTextBox.Select( );
                    assortmentList.PrzeliczSume( );
                    UpdateAmountLimits( null, null );

                    if (document.dok_platnosc1_id != 0)
                        payment1Combo.SelectedValue = document.dok_platnosc1_id;
                    if (document.dok_platnosc2_id != 0)
                        documentTypeComboBox.SelectedValue = document.dok_platnosc2_id;

                    if (payment1Combo.SelectedValue == null)
                        payment1Combo.SelectedIndex = 2;
                    if (documentTypeComboBox.SelectedValue == null)
                        documentTypeComboBox.SelectedIndex = 1;

                    BindClient( );
                    saleDatePicker.Value = document.dok_datasprz;
                }
                else
                {
                    refreshTimer.Interval = 1000;
                    refreshTimer.Tick += new EventHandler( OnToggleHintClick );
                    refreshTimer.Enabled = true;
                    assortmentList.PrzeliczSume( );
                    LoadHeader( );
                    assortmentList.Select( );
                }
                if (Helper.CzyZablokowac( ) == 2)
                {
                    lockLabel.Visible = true;
                }
                UpdateHeading( );
                isCancelled = false;
                UpdateControlsByUserType( );

                if (document.dok_typ > CDokument.DokumentTyp.Usuniete)
                {
                    invoiceCheckBox.Visible = correctionButton.Visible = false;
                    saveButton.Enabled = correctionButton.Enabled = false;
                    hintLabel.Text = CDokument.Translate( "Naliczony VAT" );
                    statusLabel.Text = CDokument.Translate( "Data naliczenia VAT" );
                    dueLabel.Text = CDokument.Translate( "Wartość brutto" );
                    exportLink.Visible
                        = linkClientDetails.Visible
                        = linkClientNew.Visible
                        = linkClientSearch.Visible
                        = editLink.Visible
                        = false;
                    dueDatePicker.Format = DateTimePickerFormat.Custom;
                    dueDatePicker.CustomFormat = "Data naliczenia VAT";
                    dueDatePicker.Size = new Size( 220, 20 );
                    dueDatePicker.Invalidate( );
                }

                if (CDaneObiektu.rowFirma != null)
                    Text = Text + "  -  " +
                        CDaneObiektu.rowFirma[CDaneObiektu.P_dobSAZZ] + "  -  ";
                break;
            }
        }
        void LoadHeader( )
        {
            departmentLabel.Text = document.dok_przedr;
            numberTextBox.Text = document.Dok_nr.ToString( );
            headingLabel.Text = document.dok_rok;
            if (document.dok_dodok_id != 0)
                correctionButton.Text = CDokument.Translate( "Początkowy nr. dokumentu" );
            saleDatePicker.Value = document.dok_datasprz;
            exitDatePicker.Value = document.dok_datawyst;
            dueDatePicker.Value = document.dok_dataplat;

            userCombo.SelectedValue = document.dok_user_id;
            BindClient( );

            payment1Combo.SelectedValue = document.dok_platnosc1_id;
            if (document.dok_platnosc2_id != 0)
                documentTypeComboBox.SelectedValue = document.dok_platnosc2_id;

            if (document.dok_uwagi.Length > 0 && document.dok_uwagi[0] == '=')
            {
                commentBox.Text = document.dok_uwagi.Substring( 1 );
                commentFlagCheck.Checked = true;
            }
            else
                commentBox.Text = document.dok_uwagi;

            invoiceCheckBox.Checked = document.dok_status;
            excludeRecentCheckBox.Checked = document.dok_wydruk;

            if (document.dok_wbrutto1 + document.dok_wbrutto2 != assortmentList.SumaBrutto)
            {
                if (document.dok_typ != CDokument.DokumentTyp.FakturaKor || document.dok_wbrutto1 + document.dok_wbrutto2 != 0)
                {
                    MessageBox.Show( CDokument.Translate( "WARNING: Suma w dokumencie nie zgadza się z ilością podatku!\nNależy sprawdzić stronę waluty!" ) );
                    return;
                }
            }
            else
            {
                UpdateAmountLimits( null, null );
                amount1NumericUpDown.Value = document.dok_wbrutto1;
                amount2NumericUpDown.Value = document.dok_wbrutto2;
            }
        }
        /// <summary>
        /// wyswietlane dane klienta
        /// </summary>
        void BindClient( )
        {
            while (true)
            {
                if (document.cKlient != null && document.cKlient.KlientID != 0)
                {
                    isCancelled = true;
                    companyTextBox.Text = document.cKlient.nazwisko;
                    isCancelled = false;
                    addressBox.Text = document.cKlient.adres;
                    if (document.cKlient.IsFirma && document.cKlient.nip != "" && document.cKlient.IsFirma)
                    {
                        TextBox tb = addressBox;
                        tb.Text
                            = tb.Text + "\r\n" +
                                Settings.StaleBazy.ConstOpis( "+DOK_NIP" ) + ": " +
                                document.cKlient.nip;
                    }

                    errorProvider.SetError( clientLabel, "" );
                    if (document.cKlient.KlientIDFirma != null &&
                        document.cKlient.KlientIDFirma != 0)
                        detachClientButton.Visible = true;
                    else
                        detachClientButton.Visible = false;
                }
                else
                {
                    companyTextBox.Text = addressBox.Text = "";
                }
                break;
            }
        }
        void LoadCorrectionItems( )
        {
            while (true)
            {
                ReferenceDocument = new CDokument( document.dok_dodok_id );
                DataTable dtDokPoz = DocumentPosition.LoadTable( document.dok_dodok_id );
                DataTable di = dtDokPoz.Clone( );
                di.Columns[MAGPOZ.ilosc].AllowDBNull
                      = di.Columns[MAGPOZ.magpoz_mtyp].AllowDBNull = true;
                assortmentList.Start( di );

                foreach (DataRow r in dtDokPoz.Rows)
                {
                    Int64 magid = Convert.ToInt64( r[MAGPOZ.mag_id] );
                    int barkodtoid = 0;
                    if (r[BARKODTO.barkodto_id].ToString( ) != "")
                        barkodtoid = (int)r[BARKODTO.barkodto_id];

                    Decimal gross = (Decimal)r[MAGPOZ.mag_cwsp0];
                    Decimal git = (Decimal)r[MAGPOZ.mag_cwsp1];

                    assortmentList.DodajAsortyment( r );
                    assortmentList.DodajAsortyment( 0, barkodtoid, AsortymentColumns.typasort_ + CDokument.Translate( DocumentPosition.CTypAsortymentuLuzem ), r[ASORTYMENT.nazwa].ToString( ), Convert.ToDecimal( r[MAGPOZ.ilosc] ), r[ASORTYMENT.jednostka].ToString( ), Convert.ToByte( r[MAGPOZ.vat] ), Convert.ToDouble( r[MAGPOZ.mag_cprzedsprzt] ), 0, 0);

                    assortmentList.DodajAsortyment( 0, barkodtoid, AsortymentColumns.typasort_ + CDokument.Translate( DocumentPosition.CTypAsortymentuPrzedpłata ), r[ASORTYMENT.nazwa].ToString( ), Convert.ToDecimal( r[MAGPOZ.ilosc] ), r[ASORTYMENT.jednostka].ToString( ), Convert.ToByte( r[MAGPOZ.vat] ), Convert.ToDouble( r[MAGPOZ.mag_cprzedsprzt] ), gross, git);
                }

                if (document.dok_id != 0)
                {
                    dtDokPoz = DocumentPosition.LoadTable( document.dok_id );
                    dtDokPoz.Columns[MAGPOZ.magpoz_mtyp].AllowDBNull = true;
                    foreach (DataRow r in dtDokPoz.Rows)
                    {
                        assortmentList.PoprawAsortyment( r );
                    }
                }

                isCancelled = false;
                return;
            }
        }

        void OnNumberKeyPress( object sender, KeyPressEventArgs e )
        {

            while (true)
            {
                isCancelled = true;
                if (numberTextBox.Text == "Kod" && e.KeyChar == (char)8 ||
                    (!( char.IsDigit( e.KeyChar ) || e.KeyChar == (char)8 )))
                {
                    e.Handled = true;
                }
                else
                {
                    if (numberTextBox.Text == "Proszę wpisać")
                    {
                        numberTextBox.Text = "";
                    }
                    e.Handled = false;
                }
                isCancelled = false;
                break;
            }
        }

        void OnNumberValidating( object sender, EventArgs e )
        {
            if (isCancelled)
                return;

            errorProvider.SetError( headingLabel, "" );

            isCancelled = true;
            hasChanges = true;
            try
            {
                int.Parse( numberTextBox.Text );
            }
            catch (Exception)
            {
                numberTextBox.Text = "Proszę wpisać";
                numberTextBox.Select( 0, 6 );
            }
            isCancelled = false;
        }
        void OnNumberReset( object sender, EventArgs e )
        {
            while (true)
            {
                ValidateNumber( );
                return;
            }
        }
        void SelectNumberText( )
        {
            isCancelled = true;
            if (numberTextBox.Text == "")
            {
                numberTextBox.SelectionStart = 0;
                numberTextBox.SelectionLength = 6;
            }
            isCancelled = false;
        }
        void OnNumberEnter( object sender, EventArgs e )
        {
            while (true)
            {
                SelectNumberText( );
                return;
            }
        }
        void OnDateChanged( object sender, EventArgs e )
        {
            while (true)
            {
                while (true)
                {
                    if (!isCancelled)
                        hasChanges = true;
                    else
                        return;

                    string s;
                    if (document.dok_nrroz != "")
                        s = "/" + document.dok_nrroz + "/";
                    else
                        s = "/";
                    if (document.dok_nrmie)
                        s = s + exitDatePicker.Value.Month.ToString( ) + "/";
                    s += exitDatePicker.Value.Year.ToString( );
                    if (headingLabel.Text != s)
                        headingLabel.Text = s;

                    if (!dueDatePicker.Checked || dueDatePicker.Value < exitDatePicker.Value)
                        dueDatePicker.Value = exitDatePicker.Value;
                    return;
                }
            }
        }
        void ResetNumberText( object sender, EventArgs e )
        {
            while (true)
            {
                while (true)
                {
                    if (!isCancelled)
                        numberTextBox.Text = "Kod";
                    break;
                }
                return;
            }
        }
        void OnFocusClient( object sender, EventArgs e )
        {
            companyTextBox.Select( );
        }
        private static string EscapeLike( string s )
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder( );
            foreach (char c in s)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append( '[' ).Append( c ).Append( ']' );
                else
                    sb.Append( c );
            }
            return sb.ToString( );
        }
        bool TryShowClientMatches( object sender )
        {
            while (true)
            {
                clientMenu.Visible = false;


                if (companyTextBox.Text.Length > 3)
                {
                    TextBox textBox = companyTextBox;


                    clientMenu.Items.Clear( );
                    clientMenu.Show( textBox, 0, 40 );
                    clientMenu.Hide( );
                    clientMenu.AutoSize = true;

                    Char[] trimLines = new Char[] { '\r', ' ', '\n', '\u200E' };
                    string znak = "%" + EscapeLike( companyTextBox.Text.TrimEnd( trimLines ) ).Replace( "'", "''" ) + "%";

                    DataRow[] drc = clientTable.Select( string.Format( "[+klient_nazwisko] LIKE '{0}' ", znak ) );

                    foreach (DataRow t in drc)
                    {
                        clientMenu.Items.Add( t[KLIENT.klient_id] + "   " + t[KLIENT.nazwisko].ToString( ).Replace( '\r', ' ' ).Replace( '\n', ' ' ) ).Tag = (int)t[KLIENT.klient_id];
                    }
                    clientMenu.AutoClose = false;
                    clientMenu.AutoSize = false;
                    if (clientMenu.Height > 200)
                        clientMenu.Height = 200;
                    clientMenu.Show( textBox, 0, 40 );
                    clientMenu.AutoClose = true;
                }
                return true;
            }
        }
        void OnClientMenuItemClicked( object sender, ToolStripItemClickedEventArgs e )
        {
            while (true)
            {
                while (true)
                {
                    errorProvider.SetError( clientLabel, "" );

                    Char[] trimLines = new Char[] { '\r', ' ', '\n', '\u200E' };
                    string znak = "%" + EscapeLike( companyTextBox.Text.TrimEnd( trimLines ) ).Replace( "'", "''" ) + "%";

                    DataRow[] drc;
                    drc = clientTable != null ? clientTable.Select( string.Format( "[+klient_nazwisko] LIKE '{0}' ", znak ) ) : new DataRow[0];
                    ToolStripItem element = e.ClickedItem;

                    int indeks = clientMenu.Items.IndexOf( element );
                    if (indeks > -1 && element.Tag is int)
                    {
                        document.cKlient = new CKlient( (int)element.Tag );
                        BindClient( );
                    }
                    else if (indeks == -1)
                        document.cKlient = new CKlient( 0 );
                    break;
                }
                return;
            }
        }
        bool ValidateItems( )
        {
            if (document.dok_typ == CDokument.DokumentTyp.Paragon)
            {
                foreach (DataRow r in assortmentList.AsortymentDataTable.Rows)
                {
                    if (r.RowState != DataRowState.Deleted && (decimal)r[MAGPOZ.mag_cwsp0] < 0)
                    {
                        MessageBox.Show( CDokument.Translate( "Ujemne pozycje w paragonie są niedozwolone!" ) );
                        return false;
                    }
                }
            }

            bool inRange = true;
            foreach (DataRow r in assortmentList.AsortymentDataTable.Rows)
            {
                if (r.RowState != DataRowState.Deleted)
                {
                    if ((decimal)r[MAGPOZ.wartoscnetto] >= 10000000000
                        || (decimal)r[MAGPOZ.wartoscbrutto] >= 10000000000)
                    {
                        inRange = false;
                    }
                }

            }
            if (!inRange)
            {

                MessageBox.Show( CDokument.Translate( "Zbyt duża wartość dokumentu, nie mogę tego zapisać." ) );
                return false;
            }
            if (errorProvider.GetError( clientLabel ) == "" &&
                errorProvider.GetError( headingLabel ) == "" &&
                ValidateClient( ) && ValidateItems2( ))
                return true;
            return false;
        }
    }
}
