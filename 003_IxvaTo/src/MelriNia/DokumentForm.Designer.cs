using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using IxvaTo.mod_pokoje;
using IxvaTo.mod_klienci;
using IxvaTo.mod_user;
using IxvaTo.MelriNia.CDokumenty;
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
                    string znak = "%" + companyTextBox.Text.TrimEnd( trimLines ).Replace( "'", "''" ) + "%";

                    DataRow[] drc = clientTable.Select( string.Format( "[+klient_nazwisko] LIKE '{0}' ", znak ) );

                    foreach (DataRow t in drc)
                    {
                        clientMenu.Items.Add( t[KLIENT.klient_id] + "   " + t[KLIENT.nazwisko].ToString( ).Replace( '\r', ' ' ).Replace( '\n', ' ' ) );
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
                    string znak = "%" + companyTextBox.Text.TrimEnd( trimLines ).Replace( "'", "''" ) + "%";

                    DataRow[] drc;
                    drc = clientTable.Select( string.Format( "[+klient_nazwisko] LIKE '{0}' ", znak ) );
                    ToolStripItem element = e.ClickedItem;

                    int indeks = clientMenu.Items.IndexOf( element );
                    if (indeks > -1)
                    {
                        document.cKlient = new CKlient( (int)drc[indeks][KLIENT.klient_id] );
                        BindClient( );
                    }
                    else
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
