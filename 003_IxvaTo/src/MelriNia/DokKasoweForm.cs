/*
 * Edits one document object of type CDokKasowe in a modal dialog: its kind (KP, KW, BP or BW),
 * number, payment date, title, amount, payment method, user and client. The constructor sets up
 * the two direction radio buttons from the kind. Load fills the combo boxes and copies the
 * document into the controls through LoadData. OK, preview and print call SaveData to copy the
 * controls back, then dokument.Zapisz. Typing a client name queries the database by its first four
 * characters into klienciTable, and the popup menu lists the filtered rows. The blokadaZdarzen
 * flag, shared by all handlers, stops change handlers from reacting to text the code sets itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxvaTo.mod_klienci;
using IxvaTo.mod_user;

namespace IxvaTo.MelriNia
{
    /// <summary>
    /// Works on the CDokKasowe passed in by reference, so the caller's object carries every change
    /// made here, even when the dialog is cancelled after SaveData has run.
    /// </summary>
    public class DokKasoweForm : Form
    {
        /// <summary>
        /// The document being edited. The print and preview paths can replace it with a copy
        /// reloaded from the database.
        /// </summary>
        private CDokKasowe dokument;
        /// <summary>
        /// While true, the TextChanged and ValueChanged handlers return at once and ValidateNumer
        /// reports an error. Code sets it around programmatic assignments so they are not treated
        /// as user input.
        /// </summary>
        private bool blokadaZdarzen;
        /// <summary>
        /// Result of the last client query, which LoadKlienci replaces. ShowKlienciMenu and the
        /// ItemClicked handler filter it in memory with the same expression, so their row orders
        /// match.
        /// </summary>
        private DataTable klienciTable;
        /// <summary>
        /// The trimmed four-character prefix used in the last query. A search with the same prefix
        /// reuses klienciTable and does not query again.
        /// </summary>
        private string ostatnieSzukanie;
        private IContainer components;
        private Button addKlientButton;
        private Label label1;
        private Button editKlientButton;
        private TextBox numerTextBox;
        private TextBox klientTextBox;
        private Label label2;
        private Label klientLabel;
        private Label label4;
        private DateTimePicker dataPlatDateTimePicker;
        private TextBox adresTextBox;
        private TextBox readOnlyTextBox1;
        private TextBox rokTextBox;
        private Label label5;
        private TextBox tytulTextBox;
        private Label label6;
        private Button podgladButton;
        private ComboBox userComboBox;
        private Label label7;
        private ComboBox platnoscComboBox;
        private Label label8;
        private TextBox readOnlyTextBox2;
        private Button cancelButton;
        private Button drukujButton;
        private Button okButton;
        private NumericUpDown kwotaNumericUpDown;
        private ErrorProvider errorProvider;
        private ContextMenuStrip klienciContextMenuStrip;
        private RadioButton wyplataRadioButton;
        private RadioButton wplataRadioButton;
        private LinkLabel zmienDateLinkLabel;

        /// <summary>
        /// Expects a non-null document. The kind decides the radio button captions and which button
        /// starts checked. Checking the button that matches the current kind leaves dks_typ
        /// unchanged, because the CheckedChanged handlers only convert the opposite kind.
        /// </summary>
        public DokKasoweForm(CDokKasowe cDokKasowe)
        {
            // Set before InitializeComponent and cleared only at the end of DokKasoweForm_Load, so
            // control setup and LoadData cannot fire the search or number handlers.
            blokadaZdarzen = true;
            ostatnieSzukanie = ChecksumResourceTextLoader.DecodeChecksumResourceText(505568139, 1460107267, 511891316);
            InitializeComponent();
            dokument = cDokKasowe;
            // A kind outside these four cases leaves both radio buttons unchecked and keeps the
            // captions from resources.
            switch (cDokKasowe.dks_typ)
            {
                case CDokKasowe.DokKasTyp.KP:
                    wplataRadioButton.Text = CDokument.Translate(ChecksumResourceTextLoader.DecodeChecksumResourceText(438250987, 1460107287, 511891320));
                    wyplataRadioButton.Text = CDokument.Translate(ChecksumResourceTextLoader.DecodeChecksumResourceText(1246059549, 1460107371, 511891320));
                    wplataRadioButton.Checked = true;
                    break;
                case CDokKasowe.DokKasTyp.KW:
                    wplataRadioButton.Text = CDokument.Translate(ChecksumResourceTextLoader.DecodeChecksumResourceText(1557718293, 1460107391, 511891320));
                    wyplataRadioButton.Text = CDokument.Translate(ChecksumResourceTextLoader.DecodeChecksumResourceText(1899690679, 1460107379, 511891320));
                    wyplataRadioButton.Checked = true;
                    break;
                case CDokKasowe.DokKasTyp.BP:
                    wplataRadioButton.Text = CDokument.Translate(ChecksumResourceTextLoader.DecodeChecksumResourceText(1326560311, 1460107335, 511891320));
                    wyplataRadioButton.Text = CDokument.Translate(ChecksumResourceTextLoader.DecodeChecksumResourceText(42291799, 1460107355, 511891320));
                    wplataRadioButton.Checked = true;
                    break;
                case CDokKasowe.DokKasTyp.BW:
                    wplataRadioButton.Text = CDokument.Translate(ChecksumResourceTextLoader.DecodeChecksumResourceText(1603788566, 1460107439, 511891320));
                    wyplataRadioButton.Text = CDokument.Translate(ChecksumResourceTextLoader.DecodeChecksumResourceText(1158404881, 1460107427, 511891320));
                    wyplataRadioButton.Checked = true;
                    break;
            }
            // A document with a positive id already exists, so its direction is locked.
            if (cDokKasowe.dks_id > 0)
            {
                wplataRadioButton.Enabled = false;
                wyplataRadioButton.Enabled = false;
            }
        }

        /// <summary>
        /// The order matters: the combo boxes are filled before LoadData assigns SelectedValue, so
        /// the stored ids can match items.
        /// </summary>
        private void DokKasoweForm_Load(object sender, EventArgs e)
        {
            CFormyPlatnosci.FillComboBox(platnoscComboBox, false);
            CUser.FillComboBox(userComboBox, false);
            LoadData();
            string userType = UserLoginForm.UserType;
            // For an existing document, a user whose type differs from the given text gets a
            // message and a disabled OK button. SaveData then puts back the stored date and amount
            // instead of reading them from the controls.
            if (dokument.dks_id != 0 && userType != ChecksumResourceTextLoader.DecodeChecksumResourceText(1255396410, 1460109301, 511891326))
            {
                MessageBox.Show(CDokKasowe.Translate(ChecksumResourceTextLoader.DecodeChecksumResourceText(991639167, 1460109253, 511891300)));
                okButton.Enabled = false;
            }
            TextBox anchor = klientTextBox;
            klienciContextMenuStrip.AutoSize = true;
            klienciContextMenuStrip.Items.Add(ChecksumResourceTextLoader.DecodeChecksumResourceText(1482202462, 1460109275, 511891326));
            klienciContextMenuStrip.Show(anchor, 0, 40);
            // The link that enables date editing is shown only for a new document and one user
            // type.
            if (dokument.dks_id == 0 && UserLoginForm.UserType == ChecksumResourceTextLoader.DecodeChecksumResourceText(1019317808, 1460109265, 511891326))
            {
                zmienDateLinkLabel.Visible = true;
            }
            // From here on, edits the user makes reach the change handlers.
            blokadaZdarzen = false;
        }

        /// <summary>
        /// When Zapisz succeeds, the in-memory document is printed and then previewed. When it
        /// fails for an existing document, the stored version is reloaded by id, which drops
        /// unsaved edits, and printed instead. A new document that fails to save leaves the dialog
        /// open.
        /// </summary>
        private void DrukujButton_Click(object sender, EventArgs e)
        {
            SaveData();
            if (dokument.Zapisz())
            {
                InfoWczytujeForm info = new InfoWczytujeForm();
                info.Show();
                info.Update();
                PodgladForm podglad = new PodgladForm(dokument);
                info.Dispose();
                info.Close();
                podglad.Drukuj();
                podglad.ShowDialog();
                // Both success paths return OK and dispose the form, which closes the dialog.
                DialogResult = DialogResult.OK;
                Dispose();
                return;
            }
            if (dokument.dks_id != 0)
            {
                InfoWczytujeForm info = new InfoWczytujeForm();
                info.Show();
                info.Update();
                dokument = new CDokKasowe(dokument.dks_id);
                PodgladForm podglad = new PodgladForm(dokument);
                info.Dispose();
                info.Close();
                podglad.Drukuj();
                podglad.ShowDialog();
                DialogResult = DialogResult.OK;
                Dispose();
            }
        }

        /// <summary>
        /// Follows the same save-or-reload rules as DrukujButton_Click, but only shows the preview
        /// and does not print.
        /// </summary>
        private void PodgladButton_Click(object sender, EventArgs e)
        {
            SaveData();
            if (dokument.Zapisz())
            {
                InfoWczytujeForm info = new InfoWczytujeForm();
                info.Show();
                info.Update();
                PodgladForm podglad = new PodgladForm(dokument);
                info.Dispose();
                info.Close();
                podglad.ShowDialog();
                DialogResult = DialogResult.OK;
                Dispose();
                return;
            }
            if (dokument.dks_id != 0)
            {
                InfoWczytujeForm info = new InfoWczytujeForm();
                info.Show();
                info.Update();
                dokument = new CDokKasowe(dokument.dks_id);
                PodgladForm podglad = new PodgladForm(dokument);
                info.Dispose();
                info.Close();
                podglad.ShowDialog();
                DialogResult = DialogResult.OK;
                Dispose();
            }
        }

        /// <summary>
        /// Any error text that the number handlers stored on rokTextBox blocks saving. The user has
        /// to change the number before OK does anything.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            if (errorProvider.GetError(rokTextBox).Length > 0)
            {
                return;
            }
            SaveData();
            // If Zapisz returns false, the dialog stays open with the values already copied into
            // dokument.
            if (dokument.Zapisz())
            {
                DialogResult = DialogResult.OK;
                Dispose();
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Dispose();
        }

        /// <summary>
        /// A blank client (id 0) is edited in KlienciForm. That same object becomes the document's
        /// client only when the dialog returns OK.
        /// </summary>
        private void AddKlientButton_Click(object sender, EventArgs e)
        {
            CKlient klient = new CKlient(0);
            KlienciForm klienciForm = new KlienciForm(klient, false);
            if (klienciForm.ShowDialog() == DialogResult.OK)
            {
                dokument.cKlient = klient;
                ShowKlient();
            }
        }

        /// <summary>
        /// KlienciForm edits the current client object in place. On OK, ShowKlient only has to
        /// redraw it.
        /// </summary>
        private void EditKlientButton_Click(object sender, EventArgs e)
        {
            KlienciForm klienciForm = new KlienciForm(dokument.cKlient, false);
            if (klienciForm.ShowDialog() == DialogResult.OK)
            {
                ShowKlient();
            }
        }

        private void NumerTextBox_Click(object sender, EventArgs e)
        {
            SelectDefaultNumer();
        }

        /// <summary>
        /// When the number box holds the given default text, the first six characters are selected
        /// so the next keystroke replaces them.
        /// </summary>
        private void SelectDefaultNumer()
        {
            blokadaZdarzen = true;
            if (numerTextBox.Text == ChecksumResourceTextLoader.DecodeChecksumResourceText(1003547510, 1460109287, 511891320))
            {
                numerTextBox.SelectionStart = 0;
                numerTextBox.SelectionLength = 6;
            }
            blokadaZdarzen = false;
        }

        private void NumerTextBox_Leave(object sender, EventArgs e)
        {
            ValidateNumer();
        }

        /// <summary>
        /// Error messages go onto rokTextBox, because that is the control OkButton_Click checks. A
        /// number that fails dokument.SprawdzNumer against the chosen payment date gets a
        /// translated message there, and that message blocks OK.
        /// </summary>
        private bool ValidateNumer()
        {
            if (blokadaZdarzen || numerTextBox.Text == ChecksumResourceTextLoader.DecodeChecksumResourceText(423858939, 1460109193, 511891320))
            {
                errorProvider.SetError(rokTextBox, ChecksumResourceTextLoader.DecodeChecksumResourceText(1051990737, 1460109193, 511891316));
                return false;
            }
            // int.Parse throws on text it cannot read. NumerTextBox_TextChanged replaces such text
            // as it is entered, and this parse depends on that.
            int numer = int.Parse(numerTextBox.Text);
            if (!dokument.SprawdzNumer(numer, dataPlatDateTimePicker.Value))
            {
                errorProvider.SetError(rokTextBox, CDokument.Translate(ChecksumResourceTextLoader.DecodeChecksumResourceText(1179681817, 1460109203, 511891298)));
                return false;
            }
            errorProvider.SetError(rokTextBox, ChecksumResourceTextLoader.DecodeChecksumResourceText(1024211661, 1460109203, 511891316));
            return false;
        }

        /// <summary>
        /// Lets only digits and backspace into the box, and blocks backspace when the text equals
        /// one given value. For example, 'a' is marked handled and never inserted, while '5' is
        /// accepted.
        /// </summary>
        private void NumerTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            blokadaZdarzen = true;
            if (numerTextBox.Text == ChecksumResourceTextLoader.DecodeChecksumResourceText(984451509, 1460109217, 511891320) && e.KeyChar == '\b' || !char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
            else
            {
                // When a digit arrives while the box holds this value, the text is replaced first
                // and the digit is then inserted. The flag keeps TextChanged from checking this
                // intermediate text.
                if (numerTextBox.Text == ChecksumResourceTextLoader.DecodeChecksumResourceText(121475888, 1460109237, 511891320))
                {
                    numerTextBox.Text = ChecksumResourceTextLoader.DecodeChecksumResourceText(1195498920, 1460109237, 511891316);
                }
                e.Handled = false;
            }
            blokadaZdarzen = false;
        }

        /// <summary>
        /// Runs for user edits, including pastes that KeyPress never sees. It resets the number
        /// error, then replaces any text int.Parse rejects and selects its first six characters.
        /// For example, pasting "12x", or a value above int.MaxValue, triggers the replacement.
        /// </summary>
        private void NumerTextBox_TextChanged(object sender, EventArgs e)
        {
            if (blokadaZdarzen)
            {
                return;
            }
            errorProvider.SetError(rokTextBox, ChecksumResourceTextLoader.DecodeChecksumResourceText(1066775159, 1460109145, 511891316));
            blokadaZdarzen = true;
            try
            {
                int.Parse(numerTextBox.Text);
            }
            catch (Exception)
            {
                numerTextBox.Text = ChecksumResourceTextLoader.DecodeChecksumResourceText(1559477116, 1460109229, 511891320);
                numerTextBox.Select(0, 6);
            }
            blokadaZdarzen = false;
        }

        private void DataPlatDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (blokadaZdarzen)
            {
                return;
            }
            // rokTextBox is rebuilt from a prefix, the month formatted with a given format string,
            // a separator and the four-digit year. It changes on every date change made after
            // Load.
            rokTextBox.Text = ChecksumResourceTextLoader.DecodeChecksumResourceText(1581894416, 1460109285, 511891318) + dataPlatDateTimePicker.Value.Month.ToString(ChecksumResourceTextLoader.DecodeChecksumResourceText(1488802012, 1460109281, 511891312)) + ChecksumResourceTextLoader.DecodeChecksumResourceText(1522981339, 1460109311, 511891318) + dataPlatDateTimePicker.Value.Year.ToString();
        }

        /// <summary>
        /// A number of zero shows a default text instead of "0".
        /// </summary>
        private void LoadData()
        {
            if (dokument.Dks_nr == 0)
            {
                numerTextBox.Text = ChecksumResourceTextLoader.DecodeChecksumResourceText(1176597814, 1460109145, 511891320);
            }
            else
            {
                numerTextBox.Text = dokument.Dks_nr.ToString();
            }
            rokTextBox.Text = dokument.dks_rok;
            dataPlatDateTimePicker.Value = dokument.Dks_dataplat;
            tytulTextBox.Text = dokument.dks_tytul;
            // The amount is stored negative for KW and BW documents. It is flipped to positive on
            // dokument itself so that kwotaNumericUpDown, whose range here is 0 to 99999 with two
            // decimals, can show it. For example, -150.00 is shown as 150.00. An amount outside
            // that range makes the Value assignment throw.
            if (dokument.dks_kwota < 0m)
            {
                dokument.dks_kwota = -1m * dokument.dks_kwota;
            }
            kwotaNumericUpDown.Value = dokument.dks_kwota;
            platnoscComboBox.SelectedValue = dokument.dks_platnosc1_id;
            userComboBox.SelectedValue = dokument.dks_user_id;
            ShowKlient();
        }

        /// <summary>
        /// Restores the previous flag value instead of clearing it. That way a call during Load,
        /// when the flag is true, does not switch the change handlers on too early, and setting the
        /// name does not wipe KlientID through KlientTextBox_TextChanged.
        /// </summary>
        private void ShowKlient()
        {
            bool poprzedniaBlokada = blokadaZdarzen;
            blokadaZdarzen = true;
            klientTextBox.Text = dokument.cKlient.nazwisko;
            blokadaZdarzen = poprzedniaBlokada;
            adresTextBox.Text = dokument.cKlient.adres;
            // For companies whose NIP differs from the given text, a label from Settings and the
            // NIP are appended to the address line.
            if (dokument.cKlient.IsFirma && dokument.cKlient.nip != ChecksumResourceTextLoader.DecodeChecksumResourceText(1615914543, 1460109177, 511891316))
            {
                adresTextBox.Text = adresTextBox.Text + Settings.StaleBazy.ConstOpis(ChecksumResourceTextLoader.DecodeChecksumResourceText(1344457211, 1460109133, 511891320)) + ChecksumResourceTextLoader.DecodeChecksumResourceText(1609143594, 1460109125, 511891324) + dokument.cKlient.nip;
            }
        }

        private void SaveData()
        {
            int numer = dokument.Dks_nr;
            // Number text that cannot be read as an int is stored as 0.
            if (!int.TryParse(numerTextBox.Text, out numer))
            {
                numer = 0;
            }
            dokument.Dks_nr = numer;
            // When OK is disabled, the document is read-only for this user. The stored date and
            // amount are written back into the controls and the document keeps them.
            if (okButton.Enabled)
            {
                dokument.Dks_dataplat = dataPlatDateTimePicker.Value;
                dokument.dks_kwota = kwotaNumericUpDown.Value;
            }
            else
            {
                dataPlatDateTimePicker.Value = dokument.Dks_dataplat;
                kwotaNumericUpDown.Value = dokument.dks_kwota;
            }
            dokument.dks_rok = rokTextBox.Text;
            dokument.dks_tytul = tytulTextBox.Text;
            dokument.dks_platnosc1_id = (int)platnoscComboBox.SelectedValue;
            // When no user is selected, the document keeps its previous user id.
            if (userComboBox.SelectedValue != null)
            {
                dokument.dks_user_id = (int)userComboBox.SelectedValue;
            }
            dokument.dks_klient_id = dokument.cKlient.KlientID;
            // Outgoing kinds are stored with a negative amount, which undoes the sign flip in
            // LoadData. For example, 150.00 on a KW is saved as -150.00.
            if (dokument.dks_typ == CDokKasowe.DokKasTyp.KW || dokument.dks_typ == CDokKasowe.DokKasTyp.BW)
            {
                dokument.dks_kwota = -1m * dokument.dks_kwota;
            }
        }

        /// <summary>
        /// Any typed change drops the chosen client by zeroing KlientID, clears the address,
        /// refreshes the query if needed and shows the matching clients.
        /// </summary>
        private void KlientTextBox_TextChanged(object sender, EventArgs e)
        {
            if (blokadaZdarzen)
            {
                return;
            }
            dokument.cKlient.KlientID = 0;
            LoadKlienci(klientTextBox.Text);
            errorProvider.SetError(klientLabel, ChecksumResourceTextLoader.DecodeChecksumResourceText(2010658287, 1460109177, 511891316));
            adresTextBox.Text = ChecksumResourceTextLoader.DecodeChecksumResourceText(1495028752, 1460109177, 511891316);
            ShowKlienciMenu(sender);
        }

        /// <summary>
        /// Only the first four characters are used for the query. Shorter text does not query at
        /// all. For example, "abcdef" searches "abcd", and typing "abcdxy" afterwards reuses the
        /// table. Length is checked before trailing spaces are trimmed, so "ab  " queries with
        /// "ab".
        /// </summary>
        private void LoadKlienci(string szukaj)
        {
            if (szukaj.Length > 4)
            {
                szukaj = szukaj.Remove(4);
            }
            char[] trimChars = new char[] { '\r', ' ', '\n', '\u200E' };
            if (szukaj.Length < 4 || ostatnieSzukanie == szukaj.TrimEnd(trimChars))
            {
                return;
            }
            ostatnieSzukanie = szukaj.TrimEnd(trimChars);
            KwSql.Command command = new KwSql.Command(ChecksumResourceTextLoader.DecodeChecksumResourceText(291773706, 1460109161, 511891342));
            // The prefix is passed as an NVarChar parameter with a fixed suffix appended, not
            // pasted into the SQL text.
            command.AddParameter(ChecksumResourceTextLoader.DecodeChecksumResourceText(1764579373, 1460109179, 511891322), SqlDbType.NVarChar, ostatnieSzukanie + ChecksumResourceTextLoader.DecodeChecksumResourceText(223566876, 1460109177, 511891318));
            klienciTable = DataBase.Basic.ExecuteDataTable(command);
        }

        /// <summary>
        /// Differs from ShowKlient: it clears the flag afterwards instead of restoring it, and it
        /// also clears the client error.
        /// </summary>
        private void ShowSelectedKlient()
        {
            if (dokument.cKlient != null && dokument.cKlient.KlientID != 0)
            {
                blokadaZdarzen = true;
                klientTextBox.Text = dokument.cKlient.nazwisko;
                blokadaZdarzen = false;
                adresTextBox.Text = dokument.cKlient.adres;
                if (dokument.cKlient.IsFirma && dokument.cKlient.nip != ChecksumResourceTextLoader.DecodeChecksumResourceText(1267034304, 1460108825, 511891316) && dokument.cKlient.IsFirma)
                {
                    adresTextBox.Text = string.Concat(new string[]
                    {
                        adresTextBox.Text,
                        ChecksumResourceTextLoader.DecodeChecksumResourceText(378124246, 1460108817, 511891324),
                        Settings.StaleBazy.ConstOpis(ChecksumResourceTextLoader.DecodeChecksumResourceText(1697191500, 1460108901, 511891320)),
                        ChecksumResourceTextLoader.DecodeChecksumResourceText(1774772597, 1460108899, 511891318),
                        dokument.cKlient.nip
                    });
                }
                errorProvider.SetError(klientLabel, ChecksumResourceTextLoader.DecodeChecksumResourceText(892245188, 1460108899, 511891316));
                return;
            }
            // Without a chosen client both boxes get the given text. This assignment is not
            // shielded by blokadaZdarzen, so KlientTextBox_TextChanged reacts to it as it does to
            // typed text.
            klientTextBox.Text = adresTextBox.Text = ChecksumResourceTextLoader.DecodeChecksumResourceText(1090504869, 1460108899, 511891316);
        }

        /// <summary>
        /// Needs more than three characters. The filter is built from the trimmed text with each
        /// apostrophe doubled, as DataTable.Select expects in string literals. Menu items are added
        /// in the order of the filtered rows, and the ItemClicked handler maps clicks back through
        /// that order.
        /// </summary>
        private bool ShowKlienciMenu(object sender)
        {
            klienciContextMenuStrip.Visible = false;
            if (klientTextBox.Text.Length > 3)
            {
                TextBox anchor = klientTextBox;
                klienciContextMenuStrip.Items.Clear();
                klienciContextMenuStrip.Show(anchor, 0, 40);
                klienciContextMenuStrip.Hide();
                klienciContextMenuStrip.AutoSize = true;
                char[] trimChars = new char[] { '\r', ' ', '\n', '\u200E' };
                string filter = string.Format(ChecksumResourceTextLoader.DecodeChecksumResourceText(1389126467, 1460108855, 511891238), klientTextBox.Text.TrimEnd(trimChars).Replace("'", "''"));
                DataRow[] rows = klienciTable.Select(filter);
                foreach (DataRow row in rows)
                {
                    // Each item joins two columns with a separator. Line breaks are turned into
                    // spaces so each item stays on one line.
                    klienciContextMenuStrip.Items.Add(row[ChecksumResourceTextLoader.DecodeChecksumResourceText(1688125705, 1460108807, 511891300)] + ChecksumResourceTextLoader.DecodeChecksumResourceText(2053835701, 1460108803, 511891312) + row[ChecksumResourceTextLoader.DecodeChecksumResourceText(915927844, 1460108825, 511891326)].ToString().Replace('\r', ' ').Replace('\n', ' '));
                }
                klienciContextMenuStrip.AutoClose = false;
                klienciContextMenuStrip.AutoSize = false;
                // The menu is kept at most 200 pixels high once AutoSize is off.
                if (klienciContextMenuStrip.Height > 200)
                {
                    klienciContextMenuStrip.Height = 200;
                }
                klienciContextMenuStrip.Show(anchor, 0, 40);
                klienciContextMenuStrip.AutoClose = true;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the same filter from the current text, so the clicked item's index i points to
        /// rows[i]. An index with no matching row resets the client to a blank one (id 0).
        /// </summary>
        private void KlienciContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            errorProvider.SetError(klientLabel, ChecksumResourceTextLoader.DecodeChecksumResourceText(1028910009, 1460108619, 511891316));
            char[] trimChars = new char[] { '\r', ' ', '\n', '\u200E' };
            string filter = string.Format(ChecksumResourceTextLoader.DecodeChecksumResourceText(556487265, 1460108697, 511891238), klientTextBox.Text.TrimEnd(trimChars).Replace("'", "''"));
            DataRow[] rows = klienciTable != null ? klienciTable.Select(filter) : new DataRow[0];
            ToolStripItem item = e.ClickedItem;
            int index = klienciContextMenuStrip.Items.IndexOf(item);
            if (index > -1 && index < rows.Length)
            {
                // The id column is unboxed straight to int, and CKlient loads the client from it.
                dokument.cKlient = new CKlient((int)rows[index][ChecksumResourceTextLoader.DecodeChecksumResourceText(1303584545, 1460108777, 511891300)]);
                ShowSelectedKlient();
                return;
            }
            dokument.cKlient = new CKlient(0);
        }

        /// <summary>
        /// Acts only for the button that became checked. KW becomes KP and BW becomes BP. KP and BP
        /// are left as they are.
        /// </summary>
        private void WplataRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!wplataRadioButton.Checked)
            {
                return;
            }
            if (dokument.dks_typ == CDokKasowe.DokKasTyp.KW)
            {
                dokument.dks_typ = CDokKasowe.DokKasTyp.KP;
                return;
            }
            if (dokument.dks_typ == CDokKasowe.DokKasTyp.BW)
            {
                dokument.dks_typ = CDokKasowe.DokKasTyp.BP;
            }
        }

        /// <summary>
        /// Mirrors the handler above: KP becomes KW and BP becomes BW.
        /// </summary>
        private void WyplataRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!wyplataRadioButton.Checked)
            {
                return;
            }
            if (dokument.dks_typ == CDokKasowe.DokKasTyp.KP)
            {
                dokument.dks_typ = CDokKasowe.DokKasTyp.KW;
                return;
            }
            if (dokument.dks_typ == CDokKasowe.DokKasTyp.BP)
            {
                dokument.dks_typ = CDokKasowe.DokKasTyp.BW;
            }
        }

        /// <summary>
        /// Only enables the picker. Its new value is written back only through SaveData.
        /// </summary>
        private void ZmienDateLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dataPlatDateTimePicker.Enabled = true;
        }

        /// <summary>
        /// components owns errorProvider and klienciContextMenuStrip, which are created with it in
        /// InitializeComponent, so they are released here along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, applies their layout from the form's resources and wires each
        /// event handler used above. kwotaNumericUpDown allows two decimal places up to 99999, and
        /// the Cancel button also sets DialogResult.Cancel on its own.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DokKasoweForm));
            this.addKlientButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.editKlientButton = new System.Windows.Forms.Button();
            this.numerTextBox = new System.Windows.Forms.TextBox();
            this.klientTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.klientLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dataPlatDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.adresTextBox = new System.Windows.Forms.TextBox();
            this.readOnlyTextBox1 = new System.Windows.Forms.TextBox();
            this.rokTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tytulTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.podgladButton = new System.Windows.Forms.Button();
            this.userComboBox = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.platnoscComboBox = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.readOnlyTextBox2 = new System.Windows.Forms.TextBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.drukujButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.kwotaNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.klienciContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.wplataRadioButton = new System.Windows.Forms.RadioButton();
            this.wyplataRadioButton = new System.Windows.Forms.RadioButton();
            this.zmienDateLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // addKlientButton
            // 
            resources.ApplyResources(this.addKlientButton, ChecksumResourceTextLoader.DecodeChecksumResourceText(1635685334, 1460107443, 511891300));
            this.addKlientButton.Image = global::IxvaTo.Properties.Resources.@add;
            this.addKlientButton.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(976135353, 1460107395, 511891300);
            this.addKlientButton.UseVisualStyleBackColor = true;
            this.addKlientButton.Click += new System.EventHandler(this.AddKlientButton_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, ChecksumResourceTextLoader.DecodeChecksumResourceText(1526943660, 1460107499, 511891308));
            this.label1.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(256906270, 1460107507, 511891308);
            // 
            // editKlientButton
            // 
            resources.ApplyResources(this.editKlientButton, ChecksumResourceTextLoader.DecodeChecksumResourceText(341520781, 1460107457, 511891302));
            this.editKlientButton.Image = global::IxvaTo.Properties.Resources.edit;
            this.editKlientButton.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(1657474989, 1460107567, 511891302);
            this.editKlientButton.UseVisualStyleBackColor = true;
            this.editKlientButton.Click += new System.EventHandler(this.EditKlientButton_Click);
            // 
            // numerTextBox
            // 
            resources.ApplyResources(this.numerTextBox, ChecksumResourceTextLoader.DecodeChecksumResourceText(1650593262, 1460107553, 511891322));
            this.numerTextBox.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(1966787182, 1460107571, 511891322);
            this.numerTextBox.TextChanged += new System.EventHandler(this.NumerTextBox_TextChanged);
            this.numerTextBox.Click += new System.EventHandler(this.NumerTextBox_Click);
            this.numerTextBox.Leave += new System.EventHandler(this.NumerTextBox_Leave);
            this.numerTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumerTextBox_KeyPress);
            // 
            // klientTextBox
            // 
            resources.ApplyResources(this.klientTextBox, ChecksumResourceTextLoader.DecodeChecksumResourceText(698906655, 1460107541, 511891306));
            this.klientTextBox.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(1810968297, 1460107639, 511891306);
            this.klientTextBox.TextChanged += new System.EventHandler(this.KlientTextBox_TextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, ChecksumResourceTextLoader.DecodeChecksumResourceText(1199887957, 1460107585, 511891298));
            this.label2.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(1475019974, 1460107691, 511891298);
            // 
            // klientLabel
            // 
            resources.ApplyResources(this.klientLabel, ChecksumResourceTextLoader.DecodeChecksumResourceText(1850489836, 1460107701, 511891298));
            this.klientLabel.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(27889512, 1460107679, 511891298);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, ChecksumResourceTextLoader.DecodeChecksumResourceText(1638331684, 1460107771, 511891280));
            this.label4.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(2051692674, 1460107735, 511891280);
            // 
            // dataPlatDateTimePicker
            // 
            resources.ApplyResources(this.dataPlatDateTimePicker, ChecksumResourceTextLoader.DecodeChecksumResourceText(1735327209, 1460107817, 511891322));
            this.dataPlatDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dataPlatDateTimePicker.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(1476562519, 1460107835, 511891322);
            this.dataPlatDateTimePicker.ValueChanged += new System.EventHandler(this.DataPlatDateTimePicker_ValueChanged);
            // 
            // adresTextBox
            // 
            resources.ApplyResources(this.adresTextBox, ChecksumResourceTextLoader.DecodeChecksumResourceText(564215834, 1460107789, 511891322));
            this.adresTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.adresTextBox.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(1687718352, 1460107807, 511891322);
            this.adresTextBox.ReadOnly = true;
            // 
            // readOnlyTextBox1
            // 
            this.readOnlyTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.readOnlyTextBox1, ChecksumResourceTextLoader.DecodeChecksumResourceText(769243020, 1460107873, 511891306));
            this.readOnlyTextBox1.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(461016795, 1460107843, 511891306);
            this.readOnlyTextBox1.ReadOnly = true;
            // 
            // rokTextBox
            // 
            this.rokTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.rokTextBox, ChecksumResourceTextLoader.DecodeChecksumResourceText(935756457, 1460107865, 511891326));
            this.rokTextBox.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(30821630, 1460107951, 511891326);
            this.rokTextBox.ReadOnly = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, ChecksumResourceTextLoader.DecodeChecksumResourceText(1970059808, 1460107939, 511891320));
            this.label5.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(1247679467, 1460107959, 511891320);
            // 
            // tytulTextBox
            // 
            resources.ApplyResources(this.tytulTextBox, ChecksumResourceTextLoader.DecodeChecksumResourceText(2027291701, 1460107913, 511891322));
            this.tytulTextBox.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(240054899, 1460107931, 511891322);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, ChecksumResourceTextLoader.DecodeChecksumResourceText(476359949, 1460108011, 511891300));
            this.label6.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(1931194535, 1460108027, 511891300);
            // 
            // podgladButton
            // 
            resources.ApplyResources(this.podgladButton, ChecksumResourceTextLoader.DecodeChecksumResourceText(1869966664, 1460107975, 511891296));
            this.podgladButton.Image = global::IxvaTo.Properties.Resources.PREVIEW;
            this.podgladButton.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(818037697, 1460107987, 511891296);
            this.podgladButton.UseVisualStyleBackColor = true;
            this.podgladButton.Click += new System.EventHandler(this.PodgladButton_Click);
            // 
            // userComboBox
            // 
            resources.ApplyResources(this.userComboBox, ChecksumResourceTextLoader.DecodeChecksumResourceText(886618126, 1460108071, 511891320));
            this.userComboBox.DisplayMember = ChecksumResourceTextLoader.DecodeChecksumResourceText(41486886, 1460108091, 511891320);
            this.userComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.userComboBox.FormattingEnabled = true;
            this.userComboBox.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(1141288443, 1460108047, 511891320);
            this.userComboBox.ValueMember = ChecksumResourceTextLoader.DecodeChecksumResourceText(662615590, 1460108035, 511891320);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, ChecksumResourceTextLoader.DecodeChecksumResourceText(206799746, 1460108049, 511891302));
            this.label7.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(144084445, 1460108159, 511891302);
            // 
            // platnoscComboBox
            // 
            resources.ApplyResources(this.platnoscComboBox, ChecksumResourceTextLoader.DecodeChecksumResourceText(355397750, 1460108127, 511891284));
            this.platnoscComboBox.DisplayMember = ChecksumResourceTextLoader.DecodeChecksumResourceText(1920663629, 1460108115, 511891320);
            this.platnoscComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.platnoscComboBox.FormattingEnabled = true;
            this.platnoscComboBox.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(1953490381, 1460108211, 511891284);
            this.platnoscComboBox.ValueMember = ChecksumResourceTextLoader.DecodeChecksumResourceText(1317229087, 1460108167, 511891320);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, ChecksumResourceTextLoader.DecodeChecksumResourceText(841311338, 1460108271, 511891308));
            this.label8.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(1878710428, 1460108279, 511891308);
            // 
            // readOnlyTextBox2
            // 
            resources.ApplyResources(this.readOnlyTextBox2, ChecksumResourceTextLoader.DecodeChecksumResourceText(118398936, 1460108247, 511891284));
            this.readOnlyTextBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.readOnlyTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.readOnlyTextBox2.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(1345320495, 1460108343, 511891284);
            this.readOnlyTextBox2.ReadOnly = true;
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, ChecksumResourceTextLoader.DecodeChecksumResourceText(236473250, 1460108293, 511891302));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Image = global::IxvaTo.Properties.Resources.button_cancel;
            this.cancelButton.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(961369580, 1460108307, 511891302);
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // drukujButton
            // 
            resources.ApplyResources(this.drukujButton, ChecksumResourceTextLoader.DecodeChecksumResourceText(1043083868, 1460108385, 511891302));
            this.drukujButton.Image = global::IxvaTo.Properties.Resources.button_print;
            this.drukujButton.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(379958870, 1460108367, 511891302);
            this.drukujButton.UseVisualStyleBackColor = true;
            this.drukujButton.Click += new System.EventHandler(this.DrukujButton_Click);
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, ChecksumResourceTextLoader.DecodeChecksumResourceText(247369514, 1460108381, 511891302));
            this.okButton.Image = global::IxvaTo.Properties.Resources.button_ok;
            this.okButton.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(284100019, 1460108459, 511891302);
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // kwotaNumericUpDown
            // 
            this.kwotaNumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this.kwotaNumericUpDown, ChecksumResourceTextLoader.DecodeChecksumResourceText(435139173, 1460108475, 511891300));
            this.kwotaNumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.kwotaNumericUpDown.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(784890704, 1460108427, 511891300);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // klienciContextMenuStrip
            // 
            this.klienciContextMenuStrip.BackColor = System.Drawing.SystemColors.Info;
            this.klienciContextMenuStrip.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(770490635, 1460108441, 511891302);
            this.klienciContextMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.klienciContextMenuStrip, ChecksumResourceTextLoader.DecodeChecksumResourceText(52256157, 1460108519, 511891302));
            this.klienciContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.KlienciContextMenuStrip_ItemClicked);
            // 
            // wplataRadioButton
            // 
            resources.ApplyResources(this.wplataRadioButton, ChecksumResourceTextLoader.DecodeChecksumResourceText(117800620, 1460108529, 511891298));
            this.wplataRadioButton.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(234811234, 1460108507, 511891298);
            this.wplataRadioButton.TabStop = true;
            this.wplataRadioButton.UseVisualStyleBackColor = true;
            this.wplataRadioButton.CheckedChanged += new System.EventHandler(this.WplataRadioButton_CheckedChanged);
            // 
            // wyplataRadioButton
            // 
            resources.ApplyResources(this.wyplataRadioButton, ChecksumResourceTextLoader.DecodeChecksumResourceText(1917748776, 1460108585, 511891302));
            this.wyplataRadioButton.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(1205995056, 1460108599, 511891302);
            this.wyplataRadioButton.TabStop = true;
            this.wyplataRadioButton.UseVisualStyleBackColor = true;
            this.wyplataRadioButton.CheckedChanged += new System.EventHandler(this.WyplataRadioButton_CheckedChanged);
            // 
            // zmienDateLinkLabel
            // 
            resources.ApplyResources(this.zmienDateLinkLabel, ChecksumResourceTextLoader.DecodeChecksumResourceText(984493102, 1460108547, 511891296));
            this.zmienDateLinkLabel.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(1013585903, 1460108655, 511891296);
            this.zmienDateLinkLabel.TabStop = true;
            this.zmienDateLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ZmienDateLinkLabel_LinkClicked);
            // 
            // DokKasoweForm
            // 
            resources.ApplyResources(this, ChecksumResourceTextLoader.DecodeChecksumResourceText(505821369, 1460108645, 511891326));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zmienDateLinkLabel);
            this.Controls.Add(this.wyplataRadioButton);
            this.Controls.Add(this.wplataRadioButton);
            this.Controls.Add(this.kwotaNumericUpDown);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.podgladButton);
            this.Controls.Add(this.userComboBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.platnoscComboBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.readOnlyTextBox2);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.drukujButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.addKlientButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.editKlientButton);
            this.Controls.Add(this.numerTextBox);
            this.Controls.Add(this.tytulTextBox);
            this.Controls.Add(this.klientTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.klientLabel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dataPlatDateTimePicker);
            this.Controls.Add(this.adresTextBox);
            this.Controls.Add(this.readOnlyTextBox1);
            this.Controls.Add(this.rokTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ChecksumResourceTextLoader.DecodeChecksumResourceText(108380342, 1460108619, 511891310);
            this.Load += new System.EventHandler(this.DokKasoweForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kwotaNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
