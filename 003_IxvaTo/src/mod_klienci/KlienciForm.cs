/*
 * Looks up, creates and edits one client (a person or a company), lists that client's reservations
 * and prints a registration sheet from the current inputs. The CKlient in klient is the single
 * model: ClassToForm copies it into the controls, FormToClass copies the controls back, and Zapisz
 * validates, calls FormToClass and saves. For a new client, keys typed in the name, company, NIP
 * or address boxes restart timerWyszukiwania, whose tick runs Wyszukaj; the first search queries
 * the Klienci table and later ones only refilter the cached klienciTable through klienciBinding.
 * Picking a row loads that client and its reservations, while timerSkan blinks the edit marker
 * and, when the ComboScan setting is on, polls the scanner. Switching between person and company
 * swaps the name, NIP and ID-number texts through stash fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using KwSql;

using static IxvaTo.DataBase;
using IxvaTo.mod_admin;
using IxvaTo.mod_camping;
using IxvaTo.mod_rezerwacje;
using IxvaTo.mod_user;
using IxvaTo.Properties;
using Microsoft.Reporting.WinForms;
using Umbrae.Windows.Forms;


namespace IxvaTo.mod_klienci
{
    /// <summary>
    /// Has three entry points: the parameterless constructor for a blank client, the CKlient
    /// constructor that prefills name, phone and e-mail, and the DataRowView constructor, which is
    /// the only one that sets viewKlient.
    /// </summary>
    public class KlienciForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Model behind every input; with the CKlient constructor it is the caller's own object, so
        /// reads and saves made here are visible to the caller afterwards.
        /// </summary>
        private CKlient klient;

        /// <summary>
        /// Wiersz z listy klientow
        /// </summary>
        private DataRowView viewKlient;

        // Tablica z wynikami wyszukiwania klientow
        private DataTable klienciTable;
        /// <summary>
        /// Wraps klienciTable; its Filter and Position drive what gridKlienci shows and which row
        /// WczytajZaznaczonego reads.
        /// </summary>
        private BindingSource klienciBinding = new BindingSource();

        // Tablica z rezerwacjami klienta
        private DataTable rezerwacjeTable;
        /// <summary>
        /// Wraps rezerwacjeTable; its Current row gives the reservation ID opened from the grid or
        /// the open button.
        /// </summary>
        private BindingSource rezerwacjeBinding = new BindingSource();

        private bool wyszukiwanie;
        /// <summary>
        /// Set by btnDrukuj_Click and cleared in reportViewer_RenderingComplete, so only the render
        /// started by printing opens the print dialog.
        /// </summary>
        private bool drukujRaport;

        /// <summary>
        /// Stash for the three boxes that change meaning with the client type:
        /// rbOsoba_CheckedChanged saves the current name, NIP and ID-number text into the fields of
        /// the type being left and loads the fields of the type being entered. They start from
        /// CKlient constants, and btnNowy_Click copies their current values into the inputs.
        /// </summary>
        private string nazwiskoOsoba = CKlient.EMAIL;
        private string nazwaFirma = CKlient.PESEL;
        private string nipOsoba = CKlient.EMAIL;
        private string nipFirma = CKlient.REGON;
        private string dowodFirma = CKlient.NIP;
        private string dowodOsoba = CKlient.DowodosER2010;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnKopiuj;
        private System.Windows.Forms.Button btnWklej;
        private System.Windows.Forms.LinkLabel linkEmail;
        private System.Windows.Forms.TextBox txtNazwisko;
        private System.Windows.Forms.TextBox txtFirma;
        private System.Windows.Forms.Label lblNazwisko;
        private System.Windows.Forms.Label lblFirma;
        private Umbrae.Windows.Forms.DateTimeSlicker dtpDataUrodzenia;
        private System.Windows.Forms.CheckBox chkDziecko;
        private System.Windows.Forms.Label lblDziecko;
        private System.Windows.Forms.TextBox txtNip;
        private System.Windows.Forms.Label lblDataUrodzenia;
        private System.Windows.Forms.Label lblEdycja;
        private System.Windows.Forms.TextBox txtNrDowodu;
        private System.Windows.Forms.TextBox txtMiejsceUrodzenia;
        private System.Windows.Forms.Label lblMiejsceUrodzenia;
        private System.Windows.Forms.Label lblUrodzenie;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txtAdres;
        private System.Windows.Forms.Button btnNowy;
        private System.Windows.Forms.Label lblAdres;
        private System.Windows.Forms.TextBox txtTelefon;
        private System.Windows.Forms.TextBox txtUwagi;
        private System.Windows.Forms.Button btnDodajKolejnego;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Button btnAnuluj;
        private System.Windows.Forms.Label lblTelefon;
        private System.Windows.Forms.Label lblUwagi;
        private System.Windows.Forms.ComboBox cmbKraj;
        private System.Windows.Forms.GroupBox grpKlienci;
        private System.Windows.Forms.GroupBox grpRezerwacje;
        private System.Windows.Forms.CheckBox chkCzarny;
        private System.Windows.Forms.CheckBox chkBialy;
        private System.Windows.Forms.NumericUpDown numWpis;
        private System.Windows.Forms.Label lblWpis;
        private System.Windows.Forms.DataGridView gridKlienci;
        private System.Windows.Forms.DataGridView gridRezerwacje;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Timer timerSkan;
        private System.Windows.Forms.Button btnOtworzRezerwacje;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btnDrukuj;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer;
        private System.Windows.Forms.Label lblNrDowodu;
        private System.Windows.Forms.Label lblKlienciTekst1;
        private System.Windows.Forms.Label lblKlienciTekst2;
        private System.Windows.Forms.Label lblKlienciTekst3;
        private System.Windows.Forms.Label lblNaglowekGosc;
        private System.Windows.Forms.Label lblNaglowekAdres;
        private System.Windows.Forms.Label lblNaglowekInne1;
        private System.Windows.Forms.Label lblNaglowekInne2;
        private System.Windows.Forms.Label lblNaglowekFirma;
        private System.Windows.Forms.Label lblNaglowekNazwisko;
        private System.Windows.Forms.Label lblNaglowekId;
        private System.Windows.Forms.Label lblNaglowekWyjazd;
        private System.Windows.Forms.Label lblNaglowekWjazd;
        private System.Windows.Forms.Label lblNaglowekKoszt;
        private System.Windows.Forms.Label lblNaglowekNadplata;
        private System.Windows.Forms.Label lblStatusDoZaplaty;
        private System.Windows.Forms.Label lblStatusOplacona;
        private System.Windows.Forms.Label lblStatusNadplata;
        private System.Windows.Forms.Label lblWyszukiwanie;
        private System.Windows.Forms.Label lblFiltrowanie;
        private System.Windows.Forms.Label lblPobieranie;
        private System.Windows.Forms.Label lblTytul;
        private System.Windows.Forms.Label lblTekst;
        private System.Windows.Forms.Button btnDodatkowy;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabDane;
        private System.Windows.Forms.TabPage tabDodatkowe;
        private System.Windows.Forms.Label lblMiganie;
        private System.Windows.Forms.MaskedTextBox mtbPole1;
        private System.Windows.Forms.MaskedTextBox mtbPole2;
        private System.Windows.Forms.Label lblPole1;
        private System.Windows.Forms.TextBox txtPole3;
        private System.Windows.Forms.Label lblPole2;
        private System.Windows.Forms.Label lblPole3;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnHistoria;
        private System.Windows.Forms.RadioButton rbFirma;
        private System.Windows.Forms.RadioButton rbOsoba;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Button btnFirmaEdytuj;
        private System.Windows.Forms.Button btnFirmaUsun;
        private System.Windows.Forms.LinkLabel linkOdblokuj;
        private System.Windows.Forms.Button btnPodmien;
        private System.Windows.Forms.TabPage tabInfo;
        private System.Windows.Forms.Label lblDataUtw;
        private System.Windows.Forms.Label lblUzytkownik;
        private System.Windows.Forms.Label lblDataUtwOpis;
        private System.Windows.Forms.Label lblUzytkownikOpis;
        private System.Windows.Forms.CheckBox chkMailing;
        private System.Windows.Forms.Timer timerWyszukiwania;


        /// <summary>
        /// Blank client with ID 0, and the add-another button hidden.
        /// </summary>
        public KlienciForm() : this(new CKlient(0), false)
        {
        }

        public KlienciForm(CKlient cKlient, bool bDodajKolejnegoVisible)
        {
            InitializeComponent();

            // Keeps the caller's object rather than a copy; btnFirmaEdytuj_Click relies on this to
            // read the saved company's ID after the nested form closes.
            klient = cKlient;

            // These prefilled texts survive loading, because WczytajDane calls ClassToForm only
            // when the ID is not 0.
            txtNazwisko.Text = cKlient.nazwisko;
            txtTelefon.Text = cKlient.telefon;
            txtEmail.Text = cKlient.email;

            // With a null sender the handler stops timerWyszukiwania, sets its interval and
            // returns at its null check, so no search is scheduled from this call.
            if (txtNazwisko.Text.Length > 3)
            {
                txtWyszukaj_KeyUp(null, null);
            }

            btnDodajKolejnego.Visible = bDodajKolejnegoVisible;

            // When adding another client is offered, the replace button is hidden.
            if (bDodajKolejnegoVisible)
            {
                btnPodmien.Visible = false;
            }
        }

        /// <summary>
        /// Used when opening a client chosen from a list; the row must carry an int klientID
        /// column, otherwise the cast throws.
        /// </summary>
        public KlienciForm(DataRowView viewKlient)
        {
            InitializeComponent();

            this.viewKlient = viewKlient;
            int klientID = (int)viewKlient["klientID"];
            klient = new CKlient(klientID);

            // The title comes from the hidden label lblTytul, whose text is loaded from the form's
            // resources.
            this.Text = lblTytul.Text;
            btnNowy.Visible = false;
            btnDodajKolejnego.Visible = false;
        }

        /// <summary>
        /// Wczytuje dane klienta i liste klientow
        /// </summary>
        private void WczytajDane()
        {            
            // Guards against a null model so the ID checks below can run.
            if (klient == null)
            {
                klient = new CKlient(0);
            }

            // The country list is filled before ClassToForm runs, so that setting
            // cmbKraj.SelectedValue can match an entry.
            Helper.GetCountryList(cmbKraj);
            UstawUprawnienia();

            if (klient.KlientID != 0)
            {
                // Loads every client, including the one being edited.
                KwSql.Command command = new KwSql.Command("SELECT * FROM Klienci WHERE klientID != 0");
                command.AddParameter("@klientID", System.Data.SqlDbType.Int, klient.KlientID);
                // Bound so that klienciBinding.Find below can locate the edited client's row by
                // klientID.
                klienciTable = Basic.ExecuteDataTable(command);

                klienciBinding.DataSource = klienciTable;
            }

            // nowy klient
            if (klient.KlientID == 0)
            {                
                // Unchecked means FormToClass will store a null birth date.
                dtpDataUrodzenia.Checked = false;
                if (Settings.StaleBazy.ConstBoolean("Domyslny_KrajKlienta") == true)
                {
                    // With the Domyslny_KrajKlienta setting on, a new client starts without a
                    // country, which makes Zapisz demand one for a person.
                    cmbKraj.SelectedIndex = -1;
                }
            }
            // edytowanie klienta
            else
            {
                // An existing client's type is locked; linkOdblokuj lets the user unlock it after
                // confirming.
                rbOsoba.Enabled = rbFirma.Enabled = false;
                linkOdblokuj.Visible = true;

                // Find returns the row index for this klientID, and Position makes that row
                // Current for WczytajZaznaczonego.
                klienciBinding.Position = klienciBinding.Find("klientID", klient.KlientID);

                // Order matters: WczytajZaznaczonego refreshes klient first, then
                // WczytajRezerwacje queries by klient.KlientID.
                WczytajZaznaczonego();

                WczytajRezerwacje();
            }
        }

        private void KlienciForm_Load(object sender, EventArgs e)
        {
            // Runs before timerSkan is started, so it happens ahead of any CComboScan.Odczyt poll.
            CComboScan.UsunXML();

            // Tab pages are added as tabDane, tabDodatkowe, tabInfo, so index 1 removes
            // tabDodatkowe; its controls still exist and btnNowy_Click still writes to them.
            tabControl.TabPages.RemoveAt(1);

            WczytajDane();
            // Overrides the 2000 ms set in InitializeComponent, giving a one-second blink and
            // scanner poll.
            timerSkan.Interval = 1000;
            // The Tick handler is attached here, not in InitializeComponent.
            timerSkan.Tick += new System.EventHandler(timerSkan_Tick);

            if (Settings.Devices.ComboScan == true)            
                timerSkan.Enabled = true;

            // This render raises RenderingComplete with drukujRaport still false, so nothing is
            // printed on load.
            reportViewer.RefreshReport();

            txtNazwisko.Select();
        }

        /// <summary>
        /// Przelacza formularz na klienta firmowego
        /// </summary>
        public void FirmaPrzelacz()
        {
            rbFirma.Checked = true;
        }

        /// <summary>
        /// Wczytuje klienta zaznaczonego na liscie
        /// </summary>
        private void WczytajZaznaczonego()
        {
            // Current is null when the list is empty or unbound, and then nothing is loaded.
            DataRowView view = (DataRowView)klienciBinding.Current;
            if (view == null)
                return;

            int klientID = (int)view["klientID"];
            // Odczyt refills the same klient object, which ClassToForm then copies into the
            // controls.
            klient.Odczyt(klientID);

            ClassToForm();
            // Shown again because the DataRowView constructor hides it.
            btnNowy.Visible = true;
        }

        private bool Zapisz()
        {
            // Country rule: an ID number equal to the CKlient.DowodosER2010 constant or no
            // selected country blocks saving a person when Domyslny_KrajKlienta is on; companies
            // skip the check.
            if (txtNrDowodu.Text == CKlient.DowodosER2010 || cmbKraj.SelectedIndex == -1)
            {
                if (rbFirma.Checked == false)
                {
                    if (Settings.StaleBazy.ConstBoolean("Domyslny_KrajKlienta") == true)
                    {
                        MessageBox.Show(CKlient.Translate("Klientowi brakuje Narodowosci!\nUzupelnij dane..."));
                        return false;
                    }
                }
            }

            // The name must be non-empty and differ from the translated placeholder before
            // anything is written to klient.
            if (txtNazwisko.Text.Length != 0 && txtNazwisko.Text != Tlumacz.T(CKlient.NAZWISKO))
            {
                FormToClass();

                // Kept so a failed save that still changed the ID can refresh the form below.
                int oldKlientID = klient.KlientID;

                if (klient.Zapisz(true, true) == true)
                {
                    // Copies the saved values into viewKlient, the row the form was opened from,
                    // if any.
                    klient.ViewFillCKlient(viewKlient);
                    return true;
                }
                else if (oldKlientID != klient.KlientID)
                {                    
                    // Reached when Zapisz returned false but the ID changed; reloading the
                    // controls keeps them in step with the model.
                    ClassToForm();
                }

                return false;
            }
            else
            {
                // Puts the placeholder into the empty name box and selects it, so the user types
                // over it.
                txtNazwisko.Text = Tlumacz.T(CKlient.NAZWISKO);
                txtNazwisko.Select();
                txtNazwisko.SelectAll();
                return false;
            }
        }

        private void btnDodajKolejnego_Click(object sender, EventArgs e)
        {
            // Yes, unlike OK from btnOK_Click, tells the caller the user wants to add another
            // client.
            if (Zapisz() == true)
            {
                DialogResult = DialogResult.Yes;
                Dispose();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Closes with OK only after a successful save; on failure the form stays open with its
            // inputs.
            if (Zapisz() == true)
            {
                DialogResult = DialogResult.OK;
                Dispose();
            }
        }

        private void btnKopiuj_Click(object sender, EventArgs e)
        {
            // Fields reached through the CProAdmin type name are shared by all instances of this
            // form, so a copy here can be pasted into another client form; only these eight values
            // are carried.
            CProAdmin.Surname = txtNazwisko.Text;
            CProAdmin.adres = txtAdres.Text;
            CProAdmin.telefon = txtTelefon.Text;
            CProAdmin.email = txtEmail.Text;
            CProAdmin.Remarks = txtUwagi.Text;
            CProAdmin.firma = txtFirma.Text;
            CProAdmin.dziecko = chkDziecko.Checked;
            CProAdmin.TaxId = txtNip.Text;
        }

        private void btnWklej_Click(object sender, EventArgs e)
        {
            // Pastes the eight values saved by btnKopiuj_Click; the ID number, country, birth data
            // and flags are left as they are.
            txtNazwisko.Text = CProAdmin.Surname;
            txtAdres.Text = CProAdmin.adres;
            txtTelefon.Text = CProAdmin.telefon;
            txtEmail.Text = CProAdmin.email;
            txtUwagi.Text = CProAdmin.Remarks;
            txtFirma.Text = CProAdmin.firma;
            chkDziecko.Checked = CProAdmin.dziecko;
            txtNip.Text = CProAdmin.TaxId;
        }

        /// <summary>
        /// Stworzenie klienta "od zera" 
        /// </summary>
        private void btnNowy_Click(object sender, EventArgs e)
        {
            // Starting from scratch unlocks the type choice and clears all three IDs, so the next
            // save creates a new record.
            rbOsoba.Enabled = rbFirma.Enabled = true;
            klient.KlientID = 0;
            klient.KlientNewID = klient.KlientIDFirma = 0;

            // Name, ID number and NIP take the current stash values rather than empty text.
            txtNazwisko.Text = nipOsoba;
            txtAdres.Text = "";
            txtTelefon.Text = "";
            txtEmail.Text = "";
            txtNrDowodu.Text = nazwaFirma;
            txtUwagi.Text = "";
            chkDziecko.Checked = false;
            txtFirma.Text = "";
            txtNip.Text = dowodFirma;

            // These boxes sit on tabDodatkowe, which Load removes from the tab control.
            txtPole3.Text = nipFirma;
            mtbPole2.Text = nazwiskoOsoba;
            mtbPole1.Text = dowodOsoba;

            dtpDataUrodzenia.Checked = false;
            txtMiejsceUrodzenia.Text = "";

            chkBialy.Checked = false;
            chkCzarny.Checked = false;
            numWpis.Value = 0;

            // Stops the edit blink and hides the edit labels; timerSkan keeps running only for
            // scanner polling.
            UstawEdycje(false);

            txtNazwisko.Select();
            // The title shows the translated name placeholder until a saved client is loaded.
            this.Text = CKlient.Translate(CKlient.NAZWISKO);
        }


        private void chkBialy_CheckedChanged(object sender, EventArgs e)
        {
            // White and black flags exclude each other; each paints the whole form background.
            if (chkBialy.Checked)
            {
                // Unchecking chkCzarny first runs its handler, which sets WhiteSmoke; the green
                // set next then wins.
                chkCzarny.Checked = false;
                this.BackColor = Color.Green;

                numWpis.Visible = false;
                lblWpis.Visible = false;
            }
            else
            {
                this.BackColor = Color.WhiteSmoke;

                // numWpis and its label are hidden in both branches.
                numWpis.Visible = false;
                lblWpis.Visible = false;
            }
        }


        // Timer, zeby wyszukiwanie nie startowalo przy kazdym klawiszu
        private void txtWyszukaj_KeyUp(object sender, KeyEventArgs e)
        {
            // Debounce: each key stops and restarts the timer, so Tick fires one second after the
            // last key, not once per key.
            timerWyszukiwania.Enabled = false;
            timerWyszukiwania.Interval = 1000;

            // Only the shared TextBox handlers pass a sender; with null this returns and the timer
            // stays off.
            TextBox textBox = (TextBox)sender;
            if (textBox == null)
                return;

            // The searching label appears from four characters on.
            if (textBox.Text.Length >= 4)
            {
                lblWyszukiwanie.Visible = true;
            }

            timerWyszukiwania.Enabled = true;
        }

        private void Wyszukaj()
        {
            // Update repaints the label at once, before the blocking query below.
            lblWyszukiwanie.Visible = true;
            lblWyszukiwanie.Text = CKlient.WYSZUKUJE;
            lblWyszukiwanie.Update();

            gridKlienci.DataSource = null;
            gridKlienci.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;

            // Trailing CR, LF, spaces and the left-to-right mark are trimmed from each search
            // text.
            char[] trimEngs = new char[] { '\r', ' ', '\n', '\u200E' };
            string filtr = "";
            string sqlFiltr = "";
            string szukanyNip = null;
            string szukaneNazwisko = null;
            string szukanyAdres = null;
            string szukanaFirma = null;

            // wyszukiwanie po NIP
            if (txtNip.Text != CKlient.NIP)
            {
                // Inner line breaks become the % wildcard: "12\n34 " trims to "12\n34", turns into
                // "12%34" and is sent as "%12%34%". A NIP search, when its box is off its
                // placeholder, replaces the name, address and company criteria.
                szukanyNip = txtNip.Text.TrimEnd(trimEngs).Replace("\n", "%");
                // filtr is a DataView row-filter expression with quotes doubled, used for
                // in-memory filtering; sqlFiltr is the same condition with parameters, used for
                // the database query.
                filtr += String.Format("nip like \'%{0}%\'", szukanyNip.Replace("'", "''"));
                sqlFiltr += "nip like @nip";
            }
            else
            {
                if (txtNazwisko.Text != CKlient.NAZWISKO)
                {
                    // Same trimming and wildcard rule as for the NIP.
                    szukaneNazwisko = txtNazwisko.Text.TrimEnd(trimEngs).Replace("\n", "%");
                    filtr += String.Format("(nazwisko like \'%{0}%\')", szukaneNazwisko.Replace("'", "''"));
                    sqlFiltr += "(nazwisko like @nazwisko)";
                }

                if (txtAdres.Text != CKlient.ADRES)
                {
                    szukanyAdres = txtAdres.Text.TrimEnd(trimEngs).Replace("\n", "%");
                    // Address and company conditions are appended to whatever came before with a
                    // leading " and ".
                    filtr += String.Format(" and (adres like \'%{0}%\')", szukanyAdres.Replace("'", "''"));
                    sqlFiltr += " and (adres like @adres)";
                }

                if (txtFirma.Text != CKlient.FIRMA)
                {
                    szukanaFirma = txtFirma.Text.TrimEnd(trimEngs).Replace("\n", "%");
                    filtr += String.Format(" and (firma like \'%{0}%\')", szukanaFirma.Replace("'", "''"));
                    sqlFiltr += " and (firma like @firma)";
                }
            }

            // Only the first search after the cache was dropped reads the database; the result
            // becomes the cache.
            if (klienciTable == null)
            {
                lblWyszukiwanie.Text = lblPobieranie.Text;
                lblWyszukiwanie.Update();

                // Values are sent as parameters, while sqlFiltr only contains parameter names.
                KwSql.Command command = new KwSql.Command("SELECT * FROM Klienci WHERE klientID != 0 AND " + sqlFiltr);
                // Each parameter is added only when its criterion was built above, wrapped in % on
                // both sides.
                if (szukanyNip != null)
                    command.AddParameter("@nip", System.Data.SqlDbType.NVarChar, "%" + szukanyNip + "%");
                if (szukaneNazwisko != null)
                    command.AddParameter("@nazwisko", System.Data.SqlDbType.NVarChar, "%" + szukaneNazwisko + "%");
                if (szukanyAdres != null)
                    command.AddParameter("@adres", System.Data.SqlDbType.NVarChar, "%" + szukanyAdres + "%");
                if (szukanaFirma != null)
                    command.AddParameter("@firma", System.Data.SqlDbType.NVarChar, "%" + szukanaFirma + "%");
                klienciTable = Basic.ExecuteDataTable(command);

                klienciBinding.DataSource = klienciTable;
                // After a fresh query the binding only excludes ID 0, since the rows already match
                // the search.
                klienciBinding.Filter = "klientID != 0";
            }
            else
            {
                lblWyszukiwanie.Text = lblFiltrowanie.Text;
                lblWyszukiwanie.Update();

                // Later searches narrow the cached rows in memory with filtr, so no database query
                // runs until timerWyszukiwania_Tick drops the cache.
                klienciBinding.Filter = filtr;
            }

            // Rebound after setting the data source to null at the start, so the columns below
            // exist again.
            gridKlienci.DataSource = klienciBinding;

            // Every column except klientID, nazwisko, firma and adres is hidden.
            foreach (DataGridViewColumn col in gridKlienci.Columns)
            {
                // Wyswietla tylko wybrane kolumny
                if (col.Name != "klientID" && col.Name != "nazwisko" && col.Name != "firma" && col.Name != "adres")
                {
                    col.Visible = false;
                }
            }

            // Header texts come from hidden labels, so they follow the form's localized resources.
            gridKlienci.Columns["klientID"].HeaderText = lblNaglowekId.Text;
            gridKlienci.Columns["nazwisko"].HeaderText = lblNaglowekNazwisko.Text;
            gridKlienci.Columns["firma"].HeaderText = lblNaglowekFirma.Text;
            gridKlienci.Columns["adres"].HeaderText = lblNaglowekAdres.Text;

            gridKlienci.Columns["firma"].DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            gridKlienci.Columns["adres"].DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

            // The ID column sizes to its content, while the wrapped text columns take the rest.
            gridKlienci.Columns["klientID"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;

            // Kolejnosc wyswietlanych kolumn
            gridKlienci.Columns["klientID"].DisplayIndex = 0;
            gridKlienci.Columns["nazwisko"].DisplayIndex = 1;
            gridKlienci.Columns["firma"].DisplayIndex = 2;
            gridKlienci.Columns["adres"].DisplayIndex = 3;
            
            // Moves the splitter to give the results list its space.
            splitContainer.SplitterDistance = 331;

            lblWyszukiwanie.Visible = false;
        }

        private void gridKlienci_Click(object sender, EventArgs e)
        {
            // Loads the clicked row's client first, so the reservation query uses the new
            // klient.KlientID.
            WczytajZaznaczonego();
            WczytajRezerwacje();
        }

        /// <summary>
        /// Wypelnia liste rezerwacji klienta
        /// </summary>
        private void WczytajRezerwacje()
        {
            // A new client (ID 0) has no reservations, so the grid keeps its previous content.
            if (klient.KlientID != 0)
            {
                // One row per room booking, joined to the InformacjeDoby row of its departure day;
                // wplaty sums the reservation's payments, with ISNULL turning no payments into 0.
                string commandText = " SELECT rezerwacjaID, wjazd, wyjazd, nazwisko + ' ' + imie as nazwisko," +
                    " koszt_calkowity, nadplata," +
                    " ISNULL((SELECT SUM(wplata) FROM WplatyRezerwacje AS WR WHERE (WR.rezerwacjaID = ID.rezerwacjaID)),0) AS wplaty " +
                    " FROM Pokoje AS P, InformacjeDoby AS ID, Klienci as K" +
                    " WHERE P.d_wyjazd = ID.doba AND ID.rezerwacjaID = P.rezerwacjaID" +
                    " AND P.klientID = K.klientID AND P.klientID = @klientID";

                KwSql.Command command = new KwSql.Command(commandText);
                command.AddParameter("@klientID", System.Data.SqlDbType.Int, klient.KlientID);
                // koszt_calkowity and nadplata are cast to decimal below, so they must not be
                // NULL; wplaty is already guarded.
                rezerwacjeTable = Basic.ExecuteDataTable(command);

                rezerwacjeTable.Columns["nazwisko"].ReadOnly = false;
                // Extra text column filled with the status label for each row.
                rezerwacjeTable.Columns.Add(new DataColumn("status", System.Type.GetType("System.String")));

                foreach (DataRow row in rezerwacjeTable.Rows)
                {
                    // The query joins on d_wyjazd, and the displayed departure is shifted one day
                    // later.
                    row["wyjazd"] = ((DateTime)row["wyjazd"]).AddDays(1);

                    // Status rules: payments minus cost equal to zero means paid.
                    // Otherwise, cost minus overpayment above zero means amount due, and anything
                    // else counts as overpaid. With payments 200, overpayment 0 and cost 500, 200
                    // - 500 is not zero and 500 - 0 > 0, so the row is "due".
                    if ((decimal)row["wplaty"] - (decimal)row["koszt_calkowity"] == 0)
                    {
                        row["status"] = lblStatusOplacona.Text;
                    }
                    else if ((decimal)row["koszt_calkowity"] - (decimal)row["nadplata"] > 0)
                    {
                        row["status"] = lblStatusDoZaplaty.Text;
                    }
                    else
                    {
                        // Reached when cost minus overpayment is zero or less, e.g. cost 500,
                        // overpayment 500 and payments 0.
                        row["status"] = lblStatusNadplata.Text;
                    }
                }

                // Puts back the read-only flag cleared before the loop.
                rezerwacjeTable.Columns["nazwisko"].ReadOnly = true;

                rezerwacjeBinding.DataSource = rezerwacjeTable;
                gridRezerwacje.DataSource = rezerwacjeBinding;

                // wplaty, rezerwacjaID and status stay in the table but are hidden in the grid.
                gridRezerwacje.Columns["wplaty"].Visible = false;
                gridRezerwacje.Columns["rezerwacjaID"].Visible = false;
                gridRezerwacje.Columns["status"].Visible = false;

                gridRezerwacje.Columns["wjazd"].HeaderText = lblNaglowekWjazd.Text;
                gridRezerwacje.Columns["wyjazd"].HeaderText = lblNaglowekWyjazd.Text;
                gridRezerwacje.Columns["nazwisko"].HeaderText = lblNaglowekGosc.Text;
                gridRezerwacje.Columns["koszt_calkowity"].HeaderText = lblNaglowekKoszt.Text;
                gridRezerwacje.Columns["nadplata"].HeaderText = lblNaglowekNadplata.Text;

                // Shrinks the upper panel so the reservations get the room.
                splitContainer.SplitterDistance = 25;
                // Marks the form as editing an existing client and starts the blink.
                UstawEdycje(true);
            }
        }

        private void UstawEdycje(bool edit)
        {
            // Editing shows the blinking marker and runs timerSkan whatever the scanner setting.
            if (edit == true)
            {
                lblMiganie.Visible = true;
                lblEdycja.Visible = true;
                timerSkan.Enabled = true;
            }
            else
            {
                timerSkan.Enabled = false;
                lblMiganie.Visible = false;
                lblEdycja.Visible = false;

                // Outside editing, timerSkan keeps running only when the ComboScan device setting
                // is on.
                if (Settings.Devices.ComboScan == true)
                {
                    timerSkan.Enabled = true;
                }
            }
        }

        private void timerSkan_Tick(object sender, EventArgs e)
        {
            // The marker toggles each tick only for a saved client, giving a one-second blink.
            if (klient.KlientID != 0)
            {
                lblMiganie.Visible = !lblMiganie.Visible;
            }

            // Each tick asks CComboScan.Odczyt for a scanned client; a null result leaves the form
            // untouched.
            if (Settings.Devices.ComboScan == true)
            {
                CKlient temCKlient = new CKlient(0);
                temCKlient = CComboScan.Odczyt();

                if (temCKlient != null)
                {
                    // Loads the scanned client by ID into the same model and overwrites every
                    // input with it.
                    klient.Odczyt(temCKlient.KlientID);
                    ClassToForm();
                }
            }
        }

        /// <summary>
        /// Blokuje przyciski zaleznie od typu uzytkownika
        /// </summary>
        private void UstawUprawnienia()
        {
            // Only the Admin, Hostagier and Kelner types may save; any other value, including
            // null, falls to default.
            string tem = mod_user.UserLoginForm.UserType;

            switch (tem)
            {
                case "Admin": 
                    btnOK.Enabled = true;
                    btnDodajKolejnego.Enabled = true;
                    break;

                case "Hostagier":
                     btnOK.Enabled = true;
                     btnDodajKolejnego.Enabled = true;
                    break;

                case "Kelner":
                    btnOK.Enabled = true;
                    btnDodajKolejnego.Enabled = true;
                    break;

                // Saving buttons are disabled, so the form is read-only for saving.
                default:
                    btnOK.Enabled = false;
                    btnDodajKolejnego.Enabled = false;
                    break;
            }
        }

        // Otwiera rezerwacje w grafiku
        private void gridRezerwacje_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens without a selected reservation.
            DataRowView view = (DataRowView)rezerwacjeBinding.Current;
            if (view == null)
                return;

            Visible = true;

            // Grafik.Instance returns the shared schedule form, which is shown, brought forward
            // and asked to open this reservation.
            Grafik grafik = Grafik.Instance();
            grafik.Show();
            grafik.Activate();
            grafik.OpenRezerwacje((int)view["rezerwacjaID"]);

            // This form is disposed once the reservation is handed over.
            this.Dispose();
            this.DialogResult = DialogResult.None;
        }

        private void btnOtworzRezerwacje_Click(object sender, EventArgs e)
        {
            // Same steps as a double-click on the reservations grid.
            DataRowView view = (DataRowView)rezerwacjeBinding.Current;
            if (view == null)
            {
                return;
            }

            Visible = true;

            Grafik grafik = Grafik.Instance();
            grafik.Show();
            grafik.Activate();
            grafik.OpenRezerwacje((int)view["rezerwacjaID"]);

            this.Dispose();
            this.DialogResult = DialogResult.None;
        }


        private void linkEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An empty address skips starting the mail client.
            if (txtEmail.Text != "")
            {
                // Hands a mailto link to the shell, which opens the default mail program.
                Process.Start("mailto://" + txtEmail.Text);
            }
        }


        private void btnDrukuj_Click(object sender, EventArgs e)
        {
            // A loading form is shown and repainted at once, because building and rendering the
            // report blocks the UI thread.
            InfoWczytujeForm comeOnTellMeMore = new InfoWczytujeForm();
            comeOnTellMeMore.Show();
            comeOnTellMeMore.Update();

            // Single-row table whose seven string columns feed the report.
            DataTable bizarny = new DataTable("Register");
            bizarny.Columns.Add(new DataColumn("header", System.Type.GetType("System.String")));
            bizarny.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
            bizarny.Columns.Add(new DataColumn("gdansk", System.Type.GetType("System.String")));
            bizarny.Columns.Add(new DataColumn("month", System.Type.GetType("System.String")));
            bizarny.Columns.Add(new DataColumn("life", System.Type.GetType("System.String")));
            bizarny.Columns.Add(new DataColumn("MPK", System.Type.GetType("System.String")));
            bizarny.Columns.Add(new DataColumn("remark", System.Type.GetType("System.String")));

            // Splits the name on single spaces.
            string[] przelajszanka = txtNazwisko.Text.Split(Char.Parse(" "));
            switch (przelajszanka.Length)
            {
                // String.Split returns at least one element, so the empty case does not occur.
                case 0: bizarny.Rows.Add("error", "error", "error", "error", "error", "error", "error"); break;
                case 1:

                    // "--" stands in for a missing birth date.
                    string daty = "--";
                    if (dtpDataUrodzenia.Checked == true) { DateTime tem = (DateTime)dtpDataUrodzenia.Value; daty = tem.ToShortDateString(); }

                    // A one-word name goes whole into the first column, with the second left
                    // empty; country, ID number, birth date, address and e-mail follow.
                    bizarny.Rows.Add(txtNazwisko.Text, "", cmbKraj.Text, txtNrDowodu.Text, daty, txtAdres.Text, txtEmail.Text);

                    break;

                default:
                    string[] nazwisko = txtNazwisko.Text.Split(Char.Parse(" "));
                    string lista = "";

                    // All words but the last are joined with a trailing space: "Jan Maria
                    // Kowalski" gives "Jan Maria " and "Kowalski"; a double space produces an
                    // empty word and two spaces.
                    for (int i = 0; i < nazwisko.Length - 1; i++)
                    {
                        lista = lista + nazwisko[i] + ((char)(32));
                    }

                    string datyCross = "--";
                    if (dtpDataUrodzenia.Checked == true) { DateTime tem = (DateTime)dtpDataUrodzenia.Value; datyCross = tem.ToShortDateString(); }

                    bizarny.Rows.Add(lista, nazwisko[nazwisko.Length - 1], cmbKraj.Text, txtNrDowodu.Text, datyCross, txtAdres.Text, txtEmail.Text);

                    break;
            }

            // Report file path is built from two settings values.
            reportViewer.LocalReport.ReportPath = Settings.Pozostale.pathDoc + Settings.WygladDok.Registr;
            ReportDataSource rds = new ReportDataSource();

            // The report viewer matches a data source to the report's dataset by this name, so
            // both must agree.
            rds.Name = "MathaSeq";
            rds.Value = bizarny;

            // Clearing first keeps one source per print.
            reportViewer.LocalReport.DataSources.Clear();
            reportViewer.LocalReport.DataSources.Add(rds);
            reportViewer.RefreshReport();

            // Set after RefreshReport is called; the print dialog opens from
            // reportViewer_RenderingComplete.
            drukujRaport = true;

            comeOnTellMeMore.Dispose();
            comeOnTellMeMore.Close();
        }

        private void reportViewer_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            if (drukujRaport)
            {
                // Only renders started by printing open the print dialog.
                reportViewer.PrintDialog();
            }

            // Cleared after every render so a later refresh does not print again.
            drukujRaport = false;
        }


        private void txtUwagi_Enter(object sender, EventArgs e)
        {
            // While the remarks box has focus the form has no AcceptButton, so Enter does not
            // press OK.
            AcceptButton = null;
        }

        private void txtUwagi_Leave(object sender, EventArgs e)
        {
            // Leaving the remarks box makes btnOK the AcceptButton, so Enter elsewhere presses OK.
            AcceptButton = btnOK;
        }

        private void Etykieta_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void btnDodatkowy_Click(object sender, EventArgs e)
        {
        }


        // Historia rezerwacji klienta
        private void btnHistoria_Click(object sender, System.EventArgs e)
        {
            // Opens the history modally for the current ID, which is 0 for an unsaved client.
            KlientRezHistoriaForm os_histor = new KlientRezHistoriaForm(klient.KlientID);

            os_histor.ShowDialog();
        }


        private void txtFirma_TextChanged(object sender, EventArgs e)
        {
            // Placeholder text means no linked company: the button shows an add icon and delete is
            // hidden.
            if (txtFirma.Text == CKlient.FIRMA)
            {
                btnFirmaEdytuj.Image = Resources.add;
                btnFirmaUsun.Visible = false;
            }
            else
            {
                btnFirmaEdytuj.Image = Resources.edit;
                // The delete button is shown only for a person with a company set.
                if (rbOsoba.Checked == true)
                {
                    btnFirmaUsun.Visible = true;
                }
            }
        }

        private void rbOsoba_CheckedChanged(object sender, EventArgs e)
        {
            // jezeli to jest klient indywidualny
            if (rbOsoba.Checked == true)
            {
                // Person mode: labels switch to person wording and the company and birth inputs
                // become visible.
                tabDane.Text = CKlient.Translate(CKlient.OSOBA_FIZYCZNA) + " ...";

                lblNazwisko.Text = CKlient.Translate(CKlient.IMIE) + " ...";
                lblNrDowodu.Text = CKlient.Translate(CKlient.DowodosER2010) + " ...";
                lblDataUrodzenia.Text = CKlient.Translate(CKlient.DataUrodzenia) + " ...";
                lblFirma.Visible = true;
                txtFirma.Visible = true;

                btnFirmaEdytuj.Visible = true;
                btnFirmaUsun.Visible = true;
                lblUrodzenie.Visible = true;
                dtpDataUrodzenia.Visible = true;

                lblDziecko.Text = CKlient.Translate(CKlient.DZIECKO) + " ...";
                chkDziecko.Visible = true;

                // Stashes the company texts before loading the person texts into the same boxes.
                nazwaFirma = txtNazwisko.Text;
                txtNazwisko.Text = nazwiskoOsoba;

                nipFirma = txtNip.Text;
                txtNip.Text = nipOsoba;

                dowodFirma = txtNrDowodu.Text;
                txtNrDowodu.Text = dowodOsoba;

                // Names are single-line for a person and three-line for a company.
                txtNazwisko.Height = 20;
                txtNazwisko.Multiline = false;

                // With the DowolnyKrajKlienta setting on, the ID number and country lose their
                // highlight colour.
                if (Settings.StaleBazy.ConstBoolean("DowolnyKrajKlienta") == true)
                {
                    txtNrDowodu.BackColor = System.Drawing.Color.FromName("White");
                    cmbKraj.BackColor = System.Drawing.Color.FromName("White");
                }
            } // jezeli to jest klient firmowy
            else
            {
                // Company mode: the ID-number label text comes from the Logo_Prawna database
                // setting.
                tabDane.Text = CKlient.Translate(CKlient.OSOBA_PRAWNA) + " ...";

                lblNazwisko.Text = CKlient.Translate(CKlient.NAZWA) + " ...";
                lblNrDowodu.Text = Settings.StaleBazy.ConstOpis("Logo_Prawna");
                lblDataUrodzenia.Text = CKlient.Translate(CKlient.Kraj) + " ...";

                // A setting description of "brak" hides the NIP box for companies.
                if (lblNrDowodu.Text == "brak")
                {
                    txtNip.Visible = false;
                }
                else
                {
                    txtNip.Visible = true;
                }

                lblFirma.Visible = false;
                txtFirma.Visible = false;
                btnFirmaEdytuj.Visible = false;
                btnFirmaUsun.Visible = false;

                lblDziecko.Text = CKlient.Translate(CKlient.VAT_IN_PLN) + " ...";
                chkDziecko.Visible = false;

                // Mirror of the person branch: stash the person texts, then load the company
                // texts.
                nazwiskoOsoba = txtNazwisko.Text;
                txtNazwisko.Text = nazwaFirma;

                nipOsoba = txtNip.Text;
                txtNip.Text = nipFirma;

                dowodOsoba = txtNrDowodu.Text;
                txtNrDowodu.Text = dowodFirma;

                txtNazwisko.Multiline = true;
                txtNazwisko.Height = 60;

                txtNrDowodu.BackColor = System.Drawing.Color.White;
                cmbKraj.BackColor = System.Drawing.Color.White;
            }

            // Refreshes the company buttons, which can undo the delete button shown in person mode
            // when no company is set.
            txtFirma_TextChanged(null, null);
        }

        private void btnFirmaEdytuj_Click(object sender, EventArgs e)
        {
            // A placeholder company box starts a new company record; otherwise the existing linked
            // company is edited.
            CKlient klienFirma;
            // Nowa firma
            if (txtFirma.Text == CKlient.FIRMA)
            {
                klienFirma = new CKlient(0);
            }
            // Edytuj firme
            else
            {
                klienFirma = klient.CKlientFirma;
            }

            // A nested client form works on klienFirma itself, so its save updates this object.
            KlienciForm jakieKurwaOknoPodonczyc = new KlienciForm(klienFirma, false);

            if (klienFirma.KlientID == 0)
            {
                // FirmaPrzelacz runs before ShowDialog, so the nested form is in company mode when
                // it loads.
                jakieKurwaOknoPodonczyc.FirmaPrzelacz();
            }

            if (jakieKurwaOknoPodonczyc.ShowDialog() == DialogResult.OK)
            {
                // Only an OK close links the company, taking its ID as updated by the nested
                // form's save.
                klient.KlientIDFirma = klienFirma.KlientID;
                txtFirma.Text = klienFirma.nazwisko;
            }
        }

        private void btnFirmaUsun_Click(object sender, EventArgs e)
        {
            // Confirms removal of the link, using the stashed person name as the caption.
            if (MessageBox.Show(CKlient.Translate(CKlient.Czy_Op_Prawna), nazwiskoOsoba, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Unlinks the company and restores the placeholder, which hides the delete button
                // through txtFirma_TextChanged.
                klient.KlientIDFirma = null;
                txtFirma.Text = CKlient.FIRMA;
            }
        }


        public void ClassToForm()
        {
            // Type radios are editable only for an unsaved client.
            if (klient.KlientID == 0)
            {
                rbOsoba.Enabled = rbFirma.Enabled = true;
                linkOdblokuj.Visible = false;
            }
            else
            {
                rbOsoba.Enabled = rbFirma.Enabled = false;
                linkOdblokuj.Visible = true;
            }

            // Changing rbFirma raises rbOsoba_CheckedChanged, which stashes and swaps three boxes;
            // the assignments below then overwrite them with klient's values, so this must come
            // first.
            rbFirma.Checked = klient.IsFirma;

            txtNazwisko.Text = klient.nazwisko;
            txtFirma.Text = klient.firma;
            txtNip.Text = klient.nip;
            txtAdres.Text = klient.adres;
            txtTelefon.Text = klient.telefon;
            txtEmail.Text = klient.email;
            txtNrDowodu.Text = klient.nrDowodu;
            chkDziecko.Checked = klient.dziecko;
            txtUwagi.Text = klient.uwagi;

            // A null birth date or the default DateTime both leave the date unchecked.
            if (klient.dataUr.HasValue == false || klient.dataUr == new DateTime())
            {
                dtpDataUrodzenia.Checked = false;
            }
            else
            {
                dtpDataUrodzenia.Checked = false;
                dtpDataUrodzenia.Value = klient.dataUr.Value;
                dtpDataUrodzenia.Checked = true;
            }

            txtMiejsceUrodzenia.Text = klient.miejsceUr;
            chkBialy.Checked = klient.klientBialy;
            chkCzarny.Checked = klient.klientCzarny;
            // Selects the country whose value matches klient.countrie; a value not in the list
            // leaves no match.
            cmbKraj.SelectedValue = klient.countrie;

            // A loaded linked company's name replaces the stored firma text.
            if(klient.CKlientFirma != null)
                txtFirma.Text = klient.CKlientFirma.nazwisko;

            // Example: a person with the placeholder ID number and Domyslny_KrajKlienta on gets no
            // country, so Zapisz will demand one.
            if (txtNrDowodu.Text == CKlient.DowodosER2010
                && rbOsoba.Checked == true
                && Settings.StaleBazy.ConstBoolean("Domyslny_KrajKlienta") == true)
            {
                cmbKraj.SelectedIndex = -1;
            }

            chkMailing.Checked = klient.Mailing;

            // Shows the creating user's name; a missing UserID is passed as 0.
            lblUzytkownik.Text = CUser.GetUserName(klient.UserID.GetValueOrDefault());
            if (klient.DataUtw.HasValue) { lblDataUtw.Text = klient.DataUtw.Value.ToString(); }

            // Title like "<lblTytul> ID: 42", so the window shows which record is open.
            this.Text = lblTytul.Text + " ID: " + klient.KlientID;
        }

        public void FormToClass()
        {
            // Copies every input into klient without validation; Zapisz checks the name and
            // country before calling this.
            klient.nazwisko = txtNazwisko.Text;
            klient.firma = txtFirma.Text;
            klient.nip = txtNip.Text;
            klient.adres = txtAdres.Text;
            klient.telefon = txtTelefon.Text;
            klient.email = txtEmail.Text;
            klient.nrDowodu = txtNrDowodu.Text;
            klient.dziecko = chkDziecko.Checked;
            klient.uwagi = txtUwagi.Text;

            // An unchecked date picker means no birth date.
            if (dtpDataUrodzenia.Checked == false)
            {
                klient.dataUr = null;
            }
            else
            {
                klient.dataUr = (DateTime)dtpDataUrodzenia.Value;
            }

            klient.miejsceUr = txtMiejsceUrodzenia.Text;
            klient.klientBialy = chkBialy.Checked;
            klient.klientCzarny = chkCzarny.Checked;

            // With no country selected the model keeps its previous countrie value.
            if (cmbKraj.SelectedValue != null)
            {
                klient.countrie = cmbKraj.SelectedValue.ToString();
            }

            // The client type follows the company radio button.
            klient.IsFirma = rbFirma.Checked;
            klient.Mailing = chkMailing.Checked;
        }


        // Odblokowuje zmiane typu klienta
        private void linkOdblokuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {                        
            // Type change for a saved client is unlocked only after the user confirms.
            if (MessageBox.Show(CKlient.Translate(CKlient.POWIAZANA_FIRMA),
                nazwaFirma, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {                
                // Unlocks both radios and hides the link until ClassToForm locks them again.
                rbOsoba.Enabled = rbFirma.Enabled = true;
                linkOdblokuj.Visible = false;
            }
        }

        private void btnPodmien_Click(object sender, EventArgs e)
        {
            // The replace dialog gets the same klient object; on OK the form is reloaded from it.
            PodmienForm podmienForm = new PodmienForm(klient);

            if (podmienForm.ShowDialog() == DialogResult.OK)
            {
                ClassToForm();
            }
        }

        /// <summary>
        /// Formularz zamykany
        /// </summary>
        private void KlienciForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the scanner poll before disposing, so a late tick does not touch disposed
            // controls.
            timerSkan.Enabled = false;
            Dispose();
        }


        private void timerWyszukiwania_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer turns itself off and only the next key restarts it.
            timerWyszukiwania.Enabled = false;

            wyszukiwanie = true;

            // Searching applies only while creating a client; an edited client's list is left
            // alone.
            if (klient.KlientID == 0)
            {
                // Thresholds: NIP from three characters, name, address and company from four.
                if(txtNip.Text.Length >= 3 || txtNazwisko.Text.Length > 3 || txtAdres.Text.Length > 3 || txtFirma.Text.Length > 3)
                {
                    Wyszukaj();
                }
                else
                {
                    // Short criteria drop the cache, so the next search queries the database
                    // again.
                    klienciBinding.Filter = "klientID != 0";

                    klienciBinding.DataSource = null;
                    klienciTable = null;
                }
            }

            wyszukiwanie = false;
            lblWyszukiwanie.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            // timerSkan is stopped before the components container disposes it.
            timerSkan.Enabled = false;
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, applies their text and layout from the form's resources by key,
        /// and wires events. The name, company, NIP and address boxes share txtWyszukaj_KeyUp;
        /// chkCzarny's CheckedChanged is an inline lambda that clears chkBialy and paints the form
        /// red. Tab pages are added as tabDane, tabDodatkowe, tabInfo. timerSkan gets no Tick
        /// handler here and its 2000 ms interval is replaced in Load; timerWyszukiwania's 800 ms is
        /// replaced by 1000 on each key. rbOsoba and chkMailing start checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KlienciForm));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.grpKlienci = new System.Windows.Forms.GroupBox();
            this.lblWyszukiwanie = new System.Windows.Forms.Label();
            this.lblFiltrowanie = new System.Windows.Forms.Label();
            this.lblPobieranie = new System.Windows.Forms.Label();
            this.lblTekst = new System.Windows.Forms.Label();
            this.lblTytul = new System.Windows.Forms.Label();
            this.lblKlienciTekst3 = new System.Windows.Forms.Label();
            this.lblKlienciTekst1 = new System.Windows.Forms.Label();
            this.lblKlienciTekst2 = new System.Windows.Forms.Label();
            this.gridKlienci = new System.Windows.Forms.DataGridView();
            this.grpRezerwacje = new System.Windows.Forms.GroupBox();
            this.lblStatusNadplata = new System.Windows.Forms.Label();
            this.lblStatusDoZaplaty = new System.Windows.Forms.Label();
            this.lblStatusOplacona = new System.Windows.Forms.Label();
            this.lblNaglowekNadplata = new System.Windows.Forms.Label();
            this.lblNaglowekKoszt = new System.Windows.Forms.Label();
            this.lblNaglowekGosc = new System.Windows.Forms.Label();
            this.lblNaglowekAdres = new System.Windows.Forms.Label();
            this.lblNaglowekInne1 = new System.Windows.Forms.Label();
            this.lblNaglowekInne2 = new System.Windows.Forms.Label();
            this.lblNaglowekFirma = new System.Windows.Forms.Label();
            this.lblNaglowekNazwisko = new System.Windows.Forms.Label();
            this.lblNaglowekId = new System.Windows.Forms.Label();
            this.lblNaglowekWyjazd = new System.Windows.Forms.Label();
            this.lblNaglowekWjazd = new System.Windows.Forms.Label();
            this.gridRezerwacje = new System.Windows.Forms.DataGridView();
            this.lblNrDowodu = new System.Windows.Forms.Label();
            this.linkEmail = new System.Windows.Forms.LinkLabel();
            this.txtNazwisko = new System.Windows.Forms.TextBox();
            this.txtFirma = new System.Windows.Forms.TextBox();
            this.lblNazwisko = new System.Windows.Forms.Label();
            this.lblFirma = new System.Windows.Forms.Label();
            this.chkDziecko = new System.Windows.Forms.CheckBox();
            this.lblDziecko = new System.Windows.Forms.Label();
            this.txtNip = new System.Windows.Forms.TextBox();
            this.lblDataUrodzenia = new System.Windows.Forms.Label();
            this.lblEdycja = new System.Windows.Forms.Label();
            this.txtNrDowodu = new System.Windows.Forms.TextBox();
            this.txtMiejsceUrodzenia = new System.Windows.Forms.TextBox();
            this.lblMiejsceUrodzenia = new System.Windows.Forms.Label();
            this.lblUrodzenie = new System.Windows.Forms.Label();
            this.txtAdres = new System.Windows.Forms.TextBox();
            this.btnNowy = new System.Windows.Forms.Button();
            this.lblAdres = new System.Windows.Forms.Label();
            this.txtTelefon = new System.Windows.Forms.TextBox();
            this.txtUwagi = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblTelefon = new System.Windows.Forms.Label();
            this.lblUwagi = new System.Windows.Forms.Label();
            this.cmbKraj = new System.Windows.Forms.ComboBox();
            this.chkBialy = new System.Windows.Forms.CheckBox();
            this.chkCzarny = new System.Windows.Forms.CheckBox();
            this.numWpis = new System.Windows.Forms.NumericUpDown();
            this.lblWpis = new System.Windows.Forms.Label();
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.timerSkan = new System.Windows.Forms.Timer(this.components);
            this.btnOtworzRezerwacje = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnPodmien = new System.Windows.Forms.Button();
            this.btnFirmaEdytuj = new System.Windows.Forms.Button();
            this.btnFirmaUsun = new System.Windows.Forms.Button();
            this.btnDodatkowy = new System.Windows.Forms.Button();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabDane = new System.Windows.Forms.TabPage();
            this.linkOdblokuj = new System.Windows.Forms.LinkLabel();
            this.rbFirma = new System.Windows.Forms.RadioButton();
            this.rbOsoba = new System.Windows.Forms.RadioButton();
            this.dtpDataUrodzenia = new Umbrae.Windows.Forms.DateTimeSlicker();
            this.btnKopiuj = new System.Windows.Forms.Button();
            this.btnWklej = new System.Windows.Forms.Button();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.tabDodatkowe = new System.Windows.Forms.TabPage();
            this.lblInfo = new System.Windows.Forms.Label();
            this.mtbPole1 = new System.Windows.Forms.MaskedTextBox();
            this.mtbPole2 = new System.Windows.Forms.MaskedTextBox();
            this.lblPole1 = new System.Windows.Forms.Label();
            this.txtPole3 = new System.Windows.Forms.TextBox();
            this.lblPole2 = new System.Windows.Forms.Label();
            this.lblPole3 = new System.Windows.Forms.Label();
            this.tabInfo = new System.Windows.Forms.TabPage();
            this.chkMailing = new System.Windows.Forms.CheckBox();
            this.lblDataUtw = new System.Windows.Forms.Label();
            this.lblUzytkownik = new System.Windows.Forms.Label();
            this.lblDataUtwOpis = new System.Windows.Forms.Label();
            this.lblUzytkownikOpis = new System.Windows.Forms.Label();
            this.lblMiganie = new System.Windows.Forms.Label();
            this.btnHistoria = new System.Windows.Forms.Button();
            this.btnDrukuj = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnDodajKolejnego = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.timerWyszukiwania = new System.Windows.Forms.Timer(this.components);
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.grpKlienci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridKlienci)).BeginInit();
            this.grpRezerwacje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRezerwacje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWpis)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabDane.SuspendLayout();
            this.tabDodatkowe.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "fak");
            this.splitContainer.BackColor = System.Drawing.Color.White;
            this.splitContainer.BackgroundImage = null;
            this.splitContainer.Font = null;
            this.splitContainer.Name = "fak";
            // 
            // splitContainer.Panel1
            // 
            resources.ApplyResources(this.splitContainer.Panel1, "fak.Panel1");
            this.splitContainer.Panel1.BackgroundImage = null;
            this.splitContainer.Panel1.Controls.Add(this.grpKlienci);
            this.splitContainer.Panel1.Font = null;
            this.toolTip.SetToolTip(this.splitContainer.Panel1, resources.GetString("fak.Panel1.ToolTip"));
            // 
            // splitContainer.Panel2
            // 
            resources.ApplyResources(this.splitContainer.Panel2, "fak.Panel2");
            this.splitContainer.Panel2.BackgroundImage = null;
            this.splitContainer.Panel2.Controls.Add(this.grpRezerwacje);
            this.splitContainer.Panel2.Font = null;
            this.toolTip.SetToolTip(this.splitContainer.Panel2, resources.GetString("fak.Panel2.ToolTip"));
            this.toolTip.SetToolTip(this.splitContainer, resources.GetString("fak.ToolTip"));
            // 
            // grpKlienci
            // 
            resources.ApplyResources(this.grpKlienci, "fac");
            this.grpKlienci.BackgroundImage = null;
            this.grpKlienci.Controls.Add(this.lblWyszukiwanie);
            this.grpKlienci.Controls.Add(this.lblFiltrowanie);
            this.grpKlienci.Controls.Add(this.lblPobieranie);
            this.grpKlienci.Controls.Add(this.lblTekst);
            this.grpKlienci.Controls.Add(this.lblTytul);
            this.grpKlienci.Controls.Add(this.lblKlienciTekst3);
            this.grpKlienci.Controls.Add(this.lblKlienciTekst1);
            this.grpKlienci.Controls.Add(this.lblKlienciTekst2);
            this.grpKlienci.Controls.Add(this.gridKlienci);
            this.grpKlienci.Font = null;
            this.grpKlienci.Name = "fac";
            this.grpKlienci.TabStop = false;
            this.toolTip.SetToolTip(this.grpKlienci, resources.GetString("fac.ToolTip"));
            // 
            // lblWyszukiwanie
            // 
            resources.ApplyResources(this.lblWyszukiwanie, "b");
            this.lblWyszukiwanie.ForeColor = System.Drawing.Color.Blue;
            this.lblWyszukiwanie.Name = "b";
            this.toolTip.SetToolTip(this.lblWyszukiwanie, resources.GetString("b.ToolTip"));
            // 
            // lblFiltrowanie
            // 
            resources.ApplyResources(this.lblFiltrowanie, "C");
            this.lblFiltrowanie.Font = null;
            this.lblFiltrowanie.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblFiltrowanie.Name = "C";
            this.toolTip.SetToolTip(this.lblFiltrowanie, resources.GetString("C.ToolTip"));
            // 
            // lblPobieranie
            // 
            resources.ApplyResources(this.lblPobieranie, "c");
            this.lblPobieranie.Font = null;
            this.lblPobieranie.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblPobieranie.Name = "c";
            this.toolTip.SetToolTip(this.lblPobieranie, resources.GetString("c.ToolTip"));
            // 
            // lblTekst
            // 
            resources.ApplyResources(this.lblTekst, "d");
            this.lblTekst.Font = null;
            this.lblTekst.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblTekst.Name = "d";
            this.toolTip.SetToolTip(this.lblTekst, resources.GetString("d.ToolTip"));
            // 
            // lblTytul
            // 
            resources.ApplyResources(this.lblTytul, "D");
            this.lblTytul.Font = null;
            this.lblTytul.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblTytul.Name = "D";
            this.toolTip.SetToolTip(this.lblTytul, resources.GetString("D.ToolTip"));
            // 
            // lblKlienciTekst3
            // 
            resources.ApplyResources(this.lblKlienciTekst3, "fat");
            this.lblKlienciTekst3.Font = null;
            this.lblKlienciTekst3.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblKlienciTekst3.Name = "fat";
            this.toolTip.SetToolTip(this.lblKlienciTekst3, resources.GetString("fat.ToolTip"));
            // 
            // lblKlienciTekst1
            // 
            resources.ApplyResources(this.lblKlienciTekst1, "far");
            this.lblKlienciTekst1.Font = null;
            this.lblKlienciTekst1.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblKlienciTekst1.Name = "far";
            this.toolTip.SetToolTip(this.lblKlienciTekst1, resources.GetString("far.ToolTip"));
            // 
            // lblKlienciTekst2
            // 
            resources.ApplyResources(this.lblKlienciTekst2, "fas");
            this.lblKlienciTekst2.Font = null;
            this.lblKlienciTekst2.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblKlienciTekst2.Name = "fas";
            this.toolTip.SetToolTip(this.lblKlienciTekst2, resources.GetString("fas.ToolTip"));
            // 
            // gridKlienci
            // 
            resources.ApplyResources(this.gridKlienci, "fai");
            this.gridKlienci.AllowUserToAddRows = false;
            this.gridKlienci.AllowUserToDeleteRows = false;
            this.gridKlienci.AllowUserToResizeColumns = false;
            this.gridKlienci.AllowUserToResizeRows = false;
            this.gridKlienci.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
            this.gridKlienci.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridKlienci.BackgroundColor = System.Drawing.Color.White;
            this.gridKlienci.BackgroundImage = null;
            this.gridKlienci.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridKlienci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridKlienci.Font = null;
            this.gridKlienci.MultiSelect = false;
            this.gridKlienci.Name = "fai";
            this.gridKlienci.ReadOnly = true;
            this.gridKlienci.RowHeadersVisible = false;
            this.gridKlienci.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.toolTip.SetToolTip(this.gridKlienci, resources.GetString("fai.ToolTip"));
            this.gridKlienci.Click += new System.EventHandler(this.gridKlienci_Click);
            // 
            // grpRezerwacje
            // 
            resources.ApplyResources(this.grpRezerwacje, "fad");
            this.grpRezerwacje.BackgroundImage = null;
            this.grpRezerwacje.Controls.Add(this.lblStatusNadplata);
            this.grpRezerwacje.Controls.Add(this.lblStatusDoZaplaty);
            this.grpRezerwacje.Controls.Add(this.lblStatusOplacona);
            this.grpRezerwacje.Controls.Add(this.lblNaglowekNadplata);
            this.grpRezerwacje.Controls.Add(this.lblNaglowekKoszt);
            this.grpRezerwacje.Controls.Add(this.lblNaglowekGosc);
            this.grpRezerwacje.Controls.Add(this.lblNaglowekAdres);
            this.grpRezerwacje.Controls.Add(this.lblNaglowekInne1);
            this.grpRezerwacje.Controls.Add(this.lblNaglowekInne2);
            this.grpRezerwacje.Controls.Add(this.lblNaglowekFirma);
            this.grpRezerwacje.Controls.Add(this.lblNaglowekNazwisko);
            this.grpRezerwacje.Controls.Add(this.lblNaglowekId);
            this.grpRezerwacje.Controls.Add(this.lblNaglowekWyjazd);
            this.grpRezerwacje.Controls.Add(this.lblNaglowekWjazd);
            this.grpRezerwacje.Controls.Add(this.gridRezerwacje);
            this.grpRezerwacje.Font = null;
            this.grpRezerwacje.Name = "fad";
            this.grpRezerwacje.TabStop = false;
            this.toolTip.SetToolTip(this.grpRezerwacje, resources.GetString("fad.ToolTip"));
            // 
            // lblStatusNadplata
            // 
            resources.ApplyResources(this.lblStatusNadplata, "B");
            this.lblStatusNadplata.Font = null;
            this.lblStatusNadplata.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblStatusNadplata.Name = "B";
            this.toolTip.SetToolTip(this.lblStatusNadplata, resources.GetString("B.ToolTip"));
            // 
            // lblStatusDoZaplaty
            // 
            resources.ApplyResources(this.lblStatusDoZaplaty, "A");
            this.lblStatusDoZaplaty.Font = null;
            this.lblStatusDoZaplaty.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblStatusDoZaplaty.Name = "A";
            this.toolTip.SetToolTip(this.lblStatusDoZaplaty, resources.GetString("A.ToolTip"));
            // 
            // lblStatusOplacona
            // 
            resources.ApplyResources(this.lblStatusOplacona, "a");
            this.lblStatusOplacona.Font = null;
            this.lblStatusOplacona.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblStatusOplacona.Name = "a";
            this.toolTip.SetToolTip(this.lblStatusOplacona, resources.GetString("a.ToolTip"));
            // 
            // lblNaglowekNadplata
            // 
            resources.ApplyResources(this.lblNaglowekNadplata, "fbe");
            this.lblNaglowekNadplata.Font = null;
            this.lblNaglowekNadplata.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblNaglowekNadplata.Name = "fbe";
            this.toolTip.SetToolTip(this.lblNaglowekNadplata, resources.GetString("fbe.ToolTip"));
            // 
            // lblNaglowekKoszt
            // 
            resources.ApplyResources(this.lblNaglowekKoszt, "fbd");
            this.lblNaglowekKoszt.Font = null;
            this.lblNaglowekKoszt.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblNaglowekKoszt.Name = "fbd";
            this.toolTip.SetToolTip(this.lblNaglowekKoszt, resources.GetString("fbd.ToolTip"));
            // 
            // lblNaglowekGosc
            // 
            resources.ApplyResources(this.lblNaglowekGosc, "fau");
            this.lblNaglowekGosc.Font = null;
            this.lblNaglowekGosc.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblNaglowekGosc.Name = "fau";
            this.toolTip.SetToolTip(this.lblNaglowekGosc, resources.GetString("fau.ToolTip"));
            // 
            // lblNaglowekAdres
            // 
            resources.ApplyResources(this.lblNaglowekAdres, "fav");
            this.lblNaglowekAdres.Font = null;
            this.lblNaglowekAdres.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblNaglowekAdres.Name = "fav";
            this.toolTip.SetToolTip(this.lblNaglowekAdres, resources.GetString("fav.ToolTip"));
            // 
            // lblNaglowekInne1
            // 
            resources.ApplyResources(this.lblNaglowekInne1, "faw");
            this.lblNaglowekInne1.Font = null;
            this.lblNaglowekInne1.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblNaglowekInne1.Name = "faw";
            this.toolTip.SetToolTip(this.lblNaglowekInne1, resources.GetString("faw.ToolTip"));
            // 
            // lblNaglowekInne2
            // 
            resources.ApplyResources(this.lblNaglowekInne2, "fax");
            this.lblNaglowekInne2.Font = null;
            this.lblNaglowekInne2.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblNaglowekInne2.Name = "fax";
            this.toolTip.SetToolTip(this.lblNaglowekInne2, resources.GetString("fax.ToolTip"));
            // 
            // lblNaglowekFirma
            // 
            resources.ApplyResources(this.lblNaglowekFirma, "fay");
            this.lblNaglowekFirma.Font = null;
            this.lblNaglowekFirma.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblNaglowekFirma.Name = "fay";
            this.toolTip.SetToolTip(this.lblNaglowekFirma, resources.GetString("fay.ToolTip"));
            // 
            // lblNaglowekNazwisko
            // 
            resources.ApplyResources(this.lblNaglowekNazwisko, "faz");
            this.lblNaglowekNazwisko.Font = null;
            this.lblNaglowekNazwisko.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblNaglowekNazwisko.Name = "faz";
            this.toolTip.SetToolTip(this.lblNaglowekNazwisko, resources.GetString("faz.ToolTip"));
            // 
            // lblNaglowekId
            // 
            resources.ApplyResources(this.lblNaglowekId, "fba");
            this.lblNaglowekId.Font = null;
            this.lblNaglowekId.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblNaglowekId.Name = "fba";
            this.toolTip.SetToolTip(this.lblNaglowekId, resources.GetString("fba.ToolTip"));
            // 
            // lblNaglowekWyjazd
            // 
            resources.ApplyResources(this.lblNaglowekWyjazd, "fbb");
            this.lblNaglowekWyjazd.Font = null;
            this.lblNaglowekWyjazd.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblNaglowekWyjazd.Name = "fbb";
            this.toolTip.SetToolTip(this.lblNaglowekWyjazd, resources.GetString("fbb.ToolTip"));
            // 
            // lblNaglowekWjazd
            // 
            resources.ApplyResources(this.lblNaglowekWjazd, "fbc");
            this.lblNaglowekWjazd.Font = null;
            this.lblNaglowekWjazd.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblNaglowekWjazd.Name = "fbc";
            this.toolTip.SetToolTip(this.lblNaglowekWjazd, resources.GetString("fbc.ToolTip"));
            // 
            // gridRezerwacje
            // 
            resources.ApplyResources(this.gridRezerwacje, "faj");
            this.gridRezerwacje.AllowUserToAddRows = false;
            this.gridRezerwacje.AllowUserToDeleteRows = false;
            this.gridRezerwacje.AllowUserToResizeColumns = false;
            this.gridRezerwacje.AllowUserToResizeRows = false;
            this.gridRezerwacje.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridRezerwacje.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridRezerwacje.BackgroundColor = System.Drawing.Color.White;
            this.gridRezerwacje.BackgroundImage = null;
            this.gridRezerwacje.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridRezerwacje.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRezerwacje.Font = null;
            this.gridRezerwacje.MultiSelect = false;
            this.gridRezerwacje.Name = "faj";
            this.gridRezerwacje.ReadOnly = true;
            this.gridRezerwacje.RowHeadersVisible = false;
            this.gridRezerwacje.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.toolTip.SetToolTip(this.gridRezerwacje, resources.GetString("faj.ToolTip"));
            this.gridRezerwacje.DoubleClick += new System.EventHandler(this.gridRezerwacje_DoubleClick);
            // 
            // lblNrDowodu
            // 
            resources.ApplyResources(this.lblNrDowodu, "faq");
            this.lblNrDowodu.Name = "faq";
            this.toolTip.SetToolTip(this.lblNrDowodu, resources.GetString("faq.ToolTip"));
            // 
            // linkEmail
            // 
            resources.ApplyResources(this.linkEmail, "ezb");
            this.linkEmail.Font = null;
            this.linkEmail.Name = "ezb";
            this.linkEmail.TabStop = true;
            this.toolTip.SetToolTip(this.linkEmail, resources.GetString("ezb.ToolTip"));
            this.linkEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEmail_LinkClicked);
            // 
            // txtNazwisko
            // 
            resources.ApplyResources(this.txtNazwisko, "ezc");
            this.txtNazwisko.BackColor = System.Drawing.SystemColors.Info;
            this.txtNazwisko.BackgroundImage = null;
            this.txtNazwisko.Name = "ezc";
            this.toolTip.SetToolTip(this.txtNazwisko, resources.GetString("ezc.ToolTip"));
            this.txtNazwisko.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtWyszukaj_KeyUp);
            // 
            // txtFirma
            // 
            resources.ApplyResources(this.txtFirma, "ezd");
            this.txtFirma.BackgroundImage = null;
            this.txtFirma.Name = "ezd";
            this.toolTip.SetToolTip(this.txtFirma, resources.GetString("ezd.ToolTip"));
            this.txtFirma.TextChanged += new System.EventHandler(this.txtFirma_TextChanged);
            this.txtFirma.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtWyszukaj_KeyUp);
            // 
            // lblNazwisko
            // 
            resources.ApplyResources(this.lblNazwisko, "eze");
            this.lblNazwisko.Name = "eze";
            this.toolTip.SetToolTip(this.lblNazwisko, resources.GetString("eze.ToolTip"));
            this.lblNazwisko.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Etykieta_MouseClick);
            // 
            // lblFirma
            // 
            resources.ApplyResources(this.lblFirma, "ezf");
            this.lblFirma.Name = "ezf";
            this.toolTip.SetToolTip(this.lblFirma, resources.GetString("ezf.ToolTip"));
            // 
            // chkDziecko
            // 
            resources.ApplyResources(this.chkDziecko, "ezh");
            this.chkDziecko.BackgroundImage = null;
            this.chkDziecko.Name = "ezh";
            this.toolTip.SetToolTip(this.chkDziecko, resources.GetString("ezh.ToolTip"));
            this.chkDziecko.UseVisualStyleBackColor = true;
            // 
            // lblDziecko
            // 
            resources.ApplyResources(this.lblDziecko, "ezi");
            this.lblDziecko.Name = "ezi";
            this.toolTip.SetToolTip(this.lblDziecko, resources.GetString("ezi.ToolTip"));
            // 
            // txtNip
            // 
            resources.ApplyResources(this.txtNip, "ezj");
            this.txtNip.BackgroundImage = null;
            this.txtNip.Name = "ezj";
            this.toolTip.SetToolTip(this.txtNip, resources.GetString("ezj.ToolTip"));
            this.txtNip.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtWyszukaj_KeyUp);
            // 
            // lblDataUrodzenia
            // 
            resources.ApplyResources(this.lblDataUrodzenia, "ezk");
            this.lblDataUrodzenia.Name = "ezk";
            this.toolTip.SetToolTip(this.lblDataUrodzenia, resources.GetString("ezk.ToolTip"));
            // 
            // lblEdycja
            // 
            resources.ApplyResources(this.lblEdycja, "ezl");
            this.lblEdycja.ForeColor = System.Drawing.Color.Red;
            this.lblEdycja.Name = "ezl";
            this.toolTip.SetToolTip(this.lblEdycja, resources.GetString("ezl.ToolTip"));
            // 
            // txtNrDowodu
            // 
            resources.ApplyResources(this.txtNrDowodu, "ezm");
            this.txtNrDowodu.BackColor = System.Drawing.SystemColors.Info;
            this.txtNrDowodu.BackgroundImage = null;
            this.txtNrDowodu.Name = "ezm";
            this.toolTip.SetToolTip(this.txtNrDowodu, resources.GetString("ezm.ToolTip"));
            // 
            // txtMiejsceUrodzenia
            // 
            resources.ApplyResources(this.txtMiejsceUrodzenia, "ezn");
            this.txtMiejsceUrodzenia.BackgroundImage = null;
            this.txtMiejsceUrodzenia.Name = "ezn";
            this.toolTip.SetToolTip(this.txtMiejsceUrodzenia, resources.GetString("ezn.ToolTip"));
            // 
            // lblMiejsceUrodzenia
            // 
            resources.ApplyResources(this.lblMiejsceUrodzenia, "ezo");
            this.lblMiejsceUrodzenia.Name = "ezo";
            this.toolTip.SetToolTip(this.lblMiejsceUrodzenia, resources.GetString("ezo.ToolTip"));
            // 
            // lblUrodzenie
            // 
            resources.ApplyResources(this.lblUrodzenie, "ezp");
            this.lblUrodzenie.Name = "ezp";
            this.toolTip.SetToolTip(this.lblUrodzenie, resources.GetString("ezp.ToolTip"));
            // 
            // txtAdres
            // 
            resources.ApplyResources(this.txtAdres, "ezr");
            this.txtAdres.BackgroundImage = null;
            this.txtAdres.Name = "ezr";
            this.toolTip.SetToolTip(this.txtAdres, resources.GetString("ezr.ToolTip"));
            this.txtAdres.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtWyszukaj_KeyUp);
            // 
            // btnNowy
            // 
            resources.ApplyResources(this.btnNowy, "ezs");
            this.btnNowy.BackgroundImage = null;
            this.btnNowy.Name = "ezs";
            this.toolTip.SetToolTip(this.btnNowy, resources.GetString("ezs.ToolTip"));
            this.btnNowy.UseVisualStyleBackColor = true;
            this.btnNowy.Click += new System.EventHandler(this.btnNowy_Click);
            // 
            // lblAdres
            // 
            resources.ApplyResources(this.lblAdres, "ezt");
            this.lblAdres.Name = "ezt";
            this.toolTip.SetToolTip(this.lblAdres, resources.GetString("ezt.ToolTip"));
            // 
            // txtTelefon
            // 
            resources.ApplyResources(this.txtTelefon, "ezu");
            this.txtTelefon.BackgroundImage = null;
            this.txtTelefon.Name = "ezu";
            this.toolTip.SetToolTip(this.txtTelefon, resources.GetString("ezu.ToolTip"));
            // 
            // txtUwagi
            // 
            resources.ApplyResources(this.txtUwagi, "ezv");
            this.txtUwagi.BackgroundImage = null;
            this.txtUwagi.Name = "ezv";
            this.toolTip.SetToolTip(this.txtUwagi, resources.GetString("ezv.ToolTip"));
            this.txtUwagi.Leave += new System.EventHandler(this.txtUwagi_Leave);
            this.txtUwagi.Enter += new System.EventHandler(this.txtUwagi_Enter);
            // 
            // txtEmail
            // 
            resources.ApplyResources(this.txtEmail, "ezx");
            this.txtEmail.BackgroundImage = null;
            this.txtEmail.Name = "ezx";
            this.toolTip.SetToolTip(this.txtEmail, resources.GetString("ezx.ToolTip"));
            // 
            // lblTelefon
            // 
            resources.ApplyResources(this.lblTelefon, "ezz");
            this.lblTelefon.Name = "ezz";
            this.toolTip.SetToolTip(this.lblTelefon, resources.GetString("ezz.ToolTip"));
            // 
            // lblUwagi
            // 
            resources.ApplyResources(this.lblUwagi, "faa");
            this.lblUwagi.Name = "faa";
            this.toolTip.SetToolTip(this.lblUwagi, resources.GetString("faa.ToolTip"));
            // 
            // cmbKraj
            // 
            resources.ApplyResources(this.cmbKraj, "fab");
            this.cmbKraj.BackgroundImage = null;
            this.cmbKraj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKraj.Font = null;
            this.cmbKraj.FormattingEnabled = true;
            this.cmbKraj.Name = "fab";
            this.toolTip.SetToolTip(this.cmbKraj, resources.GetString("fab.ToolTip"));
            // 
            // chkBialy
            // 
            resources.ApplyResources(this.chkBialy, "faf");
            this.chkBialy.BackgroundImage = null;
            this.chkBialy.ForeColor = System.Drawing.Color.Green;
            this.chkBialy.Name = "faf";
            this.toolTip.SetToolTip(this.chkBialy, resources.GetString("faf.ToolTip"));
            this.chkBialy.UseVisualStyleBackColor = true;
            this.chkBialy.CheckedChanged += new System.EventHandler(this.chkBialy_CheckedChanged);
            // 
            // chkCzarny
            // 
            resources.ApplyResources(this.chkCzarny, "fae");
            this.chkCzarny.BackgroundImage = null;
            this.chkCzarny.ForeColor = System.Drawing.Color.Red;
            this.chkCzarny.Name = "fae";
            this.toolTip.SetToolTip(this.chkCzarny, resources.GetString("fae.ToolTip"));
            this.chkCzarny.UseVisualStyleBackColor = true;
            this.chkCzarny.CheckedChanged += new System.EventHandler((object sender, System.EventArgs e) => {
                if (chkCzarny.Checked) {
                    chkBialy.Checked = false;
                    this.BackColor = Color.Red;
                }
                else {
                    this.BackColor = Color.WhiteSmoke;
                }
            });
            // 
            // numWpis
            // 
            resources.ApplyResources(this.numWpis, "fag");
            this.numWpis.Font = null;
            this.numWpis.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.numWpis.Name = "fag";
            this.toolTip.SetToolTip(this.numWpis, resources.GetString("fag.ToolTip"));
            // 
            // lblWpis
            // 
            resources.ApplyResources(this.lblWpis, "fah");
            this.lblWpis.Font = null;
            this.lblWpis.Name = "fah";
            this.toolTip.SetToolTip(this.lblWpis, resources.GetString("fah.ToolTip"));
            // 
            // reportViewer
            // 
            resources.ApplyResources(this.reportViewer, "fap");
            this.reportViewer.Font = null;
            this.reportViewer.Name = "fap";
            this.toolTip.SetToolTip(this.reportViewer, resources.GetString("fap.ToolTip"));
            this.reportViewer.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.reportViewer_RenderingComplete);
            // 
            // timerSkan
            // 
            this.timerSkan.Interval = 2000;
            // 
            // btnOtworzRezerwacje
            // 
            resources.ApplyResources(this.btnOtworzRezerwacje, "fam");
            this.btnOtworzRezerwacje.BackgroundImage = null;
            this.btnOtworzRezerwacje.Font = null;
            this.btnOtworzRezerwacje.Name = "fam";
            this.toolTip.SetToolTip(this.btnOtworzRezerwacje, resources.GetString("fam.ToolTip"));
            this.btnOtworzRezerwacje.UseVisualStyleBackColor = true;
            this.btnOtworzRezerwacje.Click += new System.EventHandler(this.btnOtworzRezerwacje_Click);
            // 
            // btnPodmien
            // 
            resources.ApplyResources(this.btnPodmien, "fbt");
            this.btnPodmien.BackgroundImage = null;
            this.btnPodmien.Font = null;
            this.btnPodmien.Image = global::IxvaTo.Properties.Resources.trash;
            this.btnPodmien.Name = "fbt";
            this.toolTip.SetToolTip(this.btnPodmien, resources.GetString("fbt.ToolTip"));
            this.btnPodmien.UseVisualStyleBackColor = true;
            this.btnPodmien.Click += new System.EventHandler(this.btnPodmien_Click);
            // 
            // btnFirmaEdytuj
            // 
            resources.ApplyResources(this.btnFirmaEdytuj, "fbq");
            this.btnFirmaEdytuj.BackgroundImage = null;
            this.btnFirmaEdytuj.Image = global::IxvaTo.Properties.Resources.add;
            this.btnFirmaEdytuj.Name = "fbq";
            this.toolTip.SetToolTip(this.btnFirmaEdytuj, resources.GetString("fbq.ToolTip"));
            this.btnFirmaEdytuj.UseVisualStyleBackColor = true;
            this.btnFirmaEdytuj.Click += new System.EventHandler(this.btnFirmaEdytuj_Click);
            // 
            // btnFirmaUsun
            // 
            resources.ApplyResources(this.btnFirmaUsun, "fbr");
            this.btnFirmaUsun.BackgroundImage = null;
            this.btnFirmaUsun.Image = global::IxvaTo.Properties.Resources.trash;
            this.btnFirmaUsun.Name = "fbr";
            this.toolTip.SetToolTip(this.btnFirmaUsun, resources.GetString("fbr.ToolTip"));
            this.btnFirmaUsun.UseVisualStyleBackColor = true;
            this.btnFirmaUsun.Click += new System.EventHandler(this.btnFirmaUsun_Click);
            // 
            // btnDodatkowy
            // 
            resources.ApplyResources(this.btnDodatkowy, "fbf");
            this.btnDodatkowy.BackgroundImage = null;
            this.btnDodatkowy.Font = null;
            this.btnDodatkowy.Name = "fbf";
            this.toolTip.SetToolTip(this.btnDodatkowy, resources.GetString("fbf.ToolTip"));
            this.btnDodatkowy.UseVisualStyleBackColor = true;
            this.btnDodatkowy.Click += new System.EventHandler(this.btnDodatkowy_Click);
            // 
            // webBrowser
            // 
            resources.ApplyResources(this.webBrowser, "fbg");
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "fbg";
            this.toolTip.SetToolTip(this.webBrowser, resources.GetString("fbg.ToolTip"));
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "fbh");
            this.tabControl.BackgroundImage = null;
            this.tabControl.Controls.Add(this.tabDane);
            this.tabControl.Controls.Add(this.tabDodatkowe);
            this.tabControl.Controls.Add(this.tabInfo);
            this.tabControl.Font = null;
            this.tabControl.Name = "fbh";
            this.tabControl.SelectedIndex = 0;
            this.toolTip.SetToolTip(this.tabControl, resources.GetString("fbh.ToolTip"));
            // 
            // tabDane
            // 
            resources.ApplyResources(this.tabDane, "fbi");
            this.tabDane.BackgroundImage = null;
            this.tabDane.Controls.Add(this.linkOdblokuj);
            this.tabDane.Controls.Add(this.btnFirmaEdytuj);
            this.tabDane.Controls.Add(this.btnFirmaUsun);
            this.tabDane.Controls.Add(this.rbFirma);
            this.tabDane.Controls.Add(this.rbOsoba);
            this.tabDane.Controls.Add(this.chkDziecko);
            this.tabDane.Controls.Add(this.chkBialy);
            this.tabDane.Controls.Add(this.chkCzarny);
            this.tabDane.Controls.Add(this.txtNip);
            this.tabDane.Controls.Add(this.numWpis);
            this.tabDane.Controls.Add(this.lblWpis);
            this.tabDane.Controls.Add(this.txtNrDowodu);
            this.tabDane.Controls.Add(this.cmbKraj);
            this.tabDane.Controls.Add(this.txtMiejsceUrodzenia);
            this.tabDane.Controls.Add(this.dtpDataUrodzenia);
            this.tabDane.Controls.Add(this.btnKopiuj);
            this.tabDane.Controls.Add(this.txtEmail);
            this.tabDane.Controls.Add(this.btnWklej);
            this.tabDane.Controls.Add(this.txtUwagi);
            this.tabDane.Controls.Add(this.txtAdres);
            this.tabDane.Controls.Add(this.linkEmail);
            this.tabDane.Controls.Add(this.txtTelefon);
            this.tabDane.Controls.Add(this.txtFirma);
            this.tabDane.Controls.Add(this.txtNazwisko);
            this.tabDane.Controls.Add(this.lblUwagi);
            this.tabDane.Controls.Add(this.lblNazwa);
            this.tabDane.Controls.Add(this.lblNazwisko);
            this.tabDane.Controls.Add(this.lblDataUrodzenia);
            this.tabDane.Controls.Add(this.lblDziecko);
            this.tabDane.Controls.Add(this.lblTelefon);
            this.tabDane.Controls.Add(this.lblMiejsceUrodzenia);
            this.tabDane.Controls.Add(this.lblFirma);
            this.tabDane.Controls.Add(this.lblUrodzenie);
            this.tabDane.Controls.Add(this.lblNrDowodu);
            this.tabDane.Controls.Add(this.lblAdres);
            this.tabDane.Font = null;
            this.tabDane.Name = "fbi";
            this.toolTip.SetToolTip(this.tabDane, resources.GetString("fbi.ToolTip"));
            this.tabDane.UseVisualStyleBackColor = true;
            // 
            // linkOdblokuj
            // 
            resources.ApplyResources(this.linkOdblokuj, "fbs");
            this.linkOdblokuj.Font = null;
            this.linkOdblokuj.Name = "fbs";
            this.linkOdblokuj.TabStop = true;
            this.toolTip.SetToolTip(this.linkOdblokuj, resources.GetString("fbs.ToolTip"));
            this.linkOdblokuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOdblokuj_LinkClicked);
            // 
            // rbFirma
            // 
            resources.ApplyResources(this.rbFirma, "fbo");
            this.rbFirma.BackgroundImage = null;
            this.rbFirma.Font = null;
            this.rbFirma.Name = "fbo";
            this.toolTip.SetToolTip(this.rbFirma, resources.GetString("fbo.ToolTip"));
            this.rbFirma.UseVisualStyleBackColor = true;
            // 
            // rbOsoba
            // 
            resources.ApplyResources(this.rbOsoba, "fbp");
            this.rbOsoba.BackgroundImage = null;
            this.rbOsoba.Checked = true;
            this.rbOsoba.Font = null;
            this.rbOsoba.Name = "fbp";
            this.rbOsoba.TabStop = true;
            this.toolTip.SetToolTip(this.rbOsoba, resources.GetString("fbp.ToolTip"));
            this.rbOsoba.UseVisualStyleBackColor = true;
            this.rbOsoba.CheckedChanged += new System.EventHandler(this.rbOsoba_CheckedChanged);
            // 
            // dtpDataUrodzenia
            // 
            resources.ApplyResources(this.dtpDataUrodzenia, "ezg");
            this.dtpDataUrodzenia.BackgroundImage = null;
            this.dtpDataUrodzenia.CalendarFont = null;
            this.dtpDataUrodzenia.CalendarForeColor = System.Drawing.Color.Black;
            this.dtpDataUrodzenia.Name = "ezg";
            this.dtpDataUrodzenia.ShowCheckBox = true;
            this.toolTip.SetToolTip(this.dtpDataUrodzenia, resources.GetString("ezg.ToolTip"));
            this.dtpDataUrodzenia.Value = new System.DateTime(2008, 10, 28, 0, 0, 0, 0);
            // 
            // btnKopiuj
            // 
            resources.ApplyResources(this.btnKopiuj, "eyz");
            this.btnKopiuj.BackgroundImage = null;
            this.btnKopiuj.Font = null;
            this.btnKopiuj.Name = "eyz";
            this.toolTip.SetToolTip(this.btnKopiuj, resources.GetString("eyz.ToolTip"));
            this.btnKopiuj.UseVisualStyleBackColor = true;
            this.btnKopiuj.Click += new System.EventHandler(this.btnKopiuj_Click);
            // 
            // btnWklej
            // 
            resources.ApplyResources(this.btnWklej, "eza");
            this.btnWklej.BackgroundImage = null;
            this.btnWklej.Font = null;
            this.btnWklej.Name = "eza";
            this.toolTip.SetToolTip(this.btnWklej, resources.GetString("eza.ToolTip"));
            this.btnWklej.UseVisualStyleBackColor = true;
            this.btnWklej.Click += new System.EventHandler(this.btnWklej_Click);
            // 
            // lblNazwa
            // 
            resources.ApplyResources(this.lblNazwa, "g");
            this.lblNazwa.Name = "g";
            this.toolTip.SetToolTip(this.lblNazwa, resources.GetString("g.ToolTip"));
            this.lblNazwa.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Etykieta_MouseClick);
            // 
            // tabDodatkowe
            // 
            resources.ApplyResources(this.tabDodatkowe, "fbj");
            this.tabDodatkowe.BackgroundImage = null;
            this.tabDodatkowe.Controls.Add(this.lblInfo);
            this.tabDodatkowe.Controls.Add(this.mtbPole1);
            this.tabDodatkowe.Controls.Add(this.mtbPole2);
            this.tabDodatkowe.Controls.Add(this.lblPole1);
            this.tabDodatkowe.Controls.Add(this.txtPole3);
            this.tabDodatkowe.Controls.Add(this.lblPole2);
            this.tabDodatkowe.Controls.Add(this.lblPole3);
            this.tabDodatkowe.Font = null;
            this.tabDodatkowe.Name = "fbj";
            this.toolTip.SetToolTip(this.tabDodatkowe, resources.GetString("fbj.ToolTip"));
            this.tabDodatkowe.UseVisualStyleBackColor = true;
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "G");
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblInfo.Name = "G";
            this.toolTip.SetToolTip(this.lblInfo, resources.GetString("G.ToolTip"));
            // 
            // mtbPole1
            // 
            resources.ApplyResources(this.mtbPole1, "fbk");
            this.mtbPole1.BackgroundImage = null;
            this.mtbPole1.Font = null;
            this.mtbPole1.Name = "fbk";
            this.toolTip.SetToolTip(this.mtbPole1, resources.GetString("fbk.ToolTip"));
            // 
            // mtbPole2
            // 
            resources.ApplyResources(this.mtbPole2, "fbl");
            this.mtbPole2.BackgroundImage = null;
            this.mtbPole2.Font = null;
            this.mtbPole2.Name = "fbl";
            this.toolTip.SetToolTip(this.mtbPole2, resources.GetString("fbl.ToolTip"));
            // 
            // lblPole1
            // 
            resources.ApplyResources(this.lblPole1, "e");
            this.lblPole1.Name = "e";
            this.toolTip.SetToolTip(this.lblPole1, resources.GetString("e.ToolTip"));
            // 
            // txtPole3
            // 
            resources.ApplyResources(this.txtPole3, "fbm");
            this.txtPole3.BackgroundImage = null;
            this.txtPole3.Name = "fbm";
            this.toolTip.SetToolTip(this.txtPole3, resources.GetString("fbm.ToolTip"));
            // 
            // lblPole2
            // 
            resources.ApplyResources(this.lblPole2, "F");
            this.lblPole2.Name = "F";
            this.toolTip.SetToolTip(this.lblPole2, resources.GetString("F.ToolTip"));
            // 
            // lblPole3
            // 
            resources.ApplyResources(this.lblPole3, "f");
            this.lblPole3.Name = "f";
            this.toolTip.SetToolTip(this.lblPole3, resources.GetString("f.ToolTip"));
            // 
            // tabInfo
            // 
            resources.ApplyResources(this.tabInfo, "fbu");
            this.tabInfo.BackgroundImage = null;
            this.tabInfo.Controls.Add(this.chkMailing);
            this.tabInfo.Controls.Add(this.lblDataUtw);
            this.tabInfo.Controls.Add(this.lblUzytkownik);
            this.tabInfo.Controls.Add(this.lblDataUtwOpis);
            this.tabInfo.Controls.Add(this.lblUzytkownikOpis);
            this.tabInfo.Font = null;
            this.tabInfo.Name = "fbu";
            this.toolTip.SetToolTip(this.tabInfo, resources.GetString("fbu.ToolTip"));
            this.tabInfo.UseVisualStyleBackColor = true;
            // 
            // chkMailing
            // 
            resources.ApplyResources(this.chkMailing, "fbv");
            this.chkMailing.BackgroundImage = null;
            this.chkMailing.Checked = true;
            this.chkMailing.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMailing.Font = null;
            this.chkMailing.Name = "fbv";
            this.toolTip.SetToolTip(this.chkMailing, resources.GetString("fbv.ToolTip"));
            this.chkMailing.UseVisualStyleBackColor = true;
            // 
            // lblDataUtw
            // 
            resources.ApplyResources(this.lblDataUtw, "H");
            this.lblDataUtw.Name = "H";
            this.toolTip.SetToolTip(this.lblDataUtw, resources.GetString("H.ToolTip"));
            // 
            // lblUzytkownik
            // 
            resources.ApplyResources(this.lblUzytkownik, "h");
            this.lblUzytkownik.Name = "h";
            this.toolTip.SetToolTip(this.lblUzytkownik, resources.GetString("h.ToolTip"));
            // 
            // lblDataUtwOpis
            // 
            resources.ApplyResources(this.lblDataUtwOpis, "I");
            this.lblDataUtwOpis.Font = null;
            this.lblDataUtwOpis.Name = "I";
            this.toolTip.SetToolTip(this.lblDataUtwOpis, resources.GetString("I.ToolTip"));
            // 
            // lblUzytkownikOpis
            // 
            resources.ApplyResources(this.lblUzytkownikOpis, "i");
            this.lblUzytkownikOpis.Font = null;
            this.lblUzytkownikOpis.Name = "i";
            this.toolTip.SetToolTip(this.lblUzytkownikOpis, resources.GetString("i.ToolTip"));
            // 
            // lblMiganie
            // 
            resources.ApplyResources(this.lblMiganie, "E");
            this.lblMiganie.ForeColor = System.Drawing.Color.Red;
            this.lblMiganie.Name = "E";
            this.toolTip.SetToolTip(this.lblMiganie, resources.GetString("E.ToolTip"));
            // 
            // btnHistoria
            // 
            resources.ApplyResources(this.btnHistoria, "fbn");
            this.btnHistoria.BackgroundImage = null;
            this.btnHistoria.Font = null;
            this.btnHistoria.Name = "fbn";
            this.toolTip.SetToolTip(this.btnHistoria, resources.GetString("fbn.ToolTip"));
            this.btnHistoria.UseVisualStyleBackColor = true;
            this.btnHistoria.Click += new System.EventHandler(this.btnHistoria_Click);
            // 
            // btnDrukuj
            // 
            resources.ApplyResources(this.btnDrukuj, "fao");
            this.btnDrukuj.BackgroundImage = null;
            this.btnDrukuj.Image = global::IxvaTo.Properties.Resources.button_print;
            this.btnDrukuj.Name = "fao";
            this.toolTip.SetToolTip(this.btnDrukuj, resources.GetString("fao.ToolTip"));
            this.btnDrukuj.UseVisualStyleBackColor = true;
            this.btnDrukuj.Click += new System.EventHandler(this.btnDrukuj_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "ezq");
            this.btnOK.BackgroundImage = null;
            this.btnOK.Image = global::IxvaTo.Properties.Resources.button_ok;
            this.btnOK.Name = "ezq";
            this.toolTip.SetToolTip(this.btnOK, resources.GetString("ezq.ToolTip"));
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDodajKolejnego
            // 
            resources.ApplyResources(this.btnDodajKolejnego, "ezw");
            this.btnDodajKolejnego.BackgroundImage = null;
            this.btnDodajKolejnego.Image = global::IxvaTo.Properties.Resources.button_ok;
            this.btnDodajKolejnego.Name = "ezw";
            this.toolTip.SetToolTip(this.btnDodajKolejnego, resources.GetString("ezw.ToolTip"));
            this.btnDodajKolejnego.UseVisualStyleBackColor = true;
            this.btnDodajKolejnego.Click += new System.EventHandler(this.btnDodajKolejnego_Click);
            // 
            // btnAnuluj
            // 
            resources.ApplyResources(this.btnAnuluj, "ezy");
            this.btnAnuluj.BackgroundImage = null;
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Image = global::IxvaTo.Properties.Resources.button_cancel;
            this.btnAnuluj.Name = "ezy";
            this.toolTip.SetToolTip(this.btnAnuluj, resources.GetString("ezy.ToolTip"));
            this.btnAnuluj.UseVisualStyleBackColor = true;
            // 
            // timerWyszukiwania
            // 
            this.timerWyszukiwania.Interval = 800;
            this.timerWyszukiwania.Tick += new System.EventHandler(this.timerWyszukiwania_Tick);
            // 
            // KlienciForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImage = null;
            this.Controls.Add(this.btnPodmien);
            this.Controls.Add(this.lblMiganie);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.btnHistoria);
            this.Controls.Add(this.btnDodatkowy);
            this.Controls.Add(this.btnDrukuj);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.lblEdycja);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnNowy);
            this.Controls.Add(this.btnDodajKolejnego);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnOtworzRezerwacje);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.reportViewer);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KlienciForm";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.KlienciForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KlienciForm_FormClosed);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.grpKlienci.ResumeLayout(false);
            this.grpKlienci.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridKlienci)).EndInit();
            this.grpRezerwacje.ResumeLayout(false);
            this.grpRezerwacje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRezerwacje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWpis)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabDane.ResumeLayout(false);
            this.tabDane.PerformLayout();
            this.tabDodatkowe.ResumeLayout(false);
            this.tabDodatkowe.PerformLayout();
            this.tabInfo.ResumeLayout(false);
            this.tabInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
