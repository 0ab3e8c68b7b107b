/*
 * Part of the form that edits one CDokument sales document. Its lines live in assortmentList,
 * which also gives the gross total that the two amount fields split between them. FillDocument
 * checks the input, copies the controls into the document, saves it with its lines and links it to
 * its reservation or group. CreateInvoice and OnSaveClick rely on that save, then may print, and
 * CreateInvoice also opens a second DokumentForm for an invoice. The document field and the
 * isCancelled flag are shared by most handlers; while isCancelled is set, the change handlers
 * shown here return early or skip setting hasChanges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using KwSql;
using static IxvaTo.Settings;
using static IxvaTo.DataBase;

namespace IxvaTo.MelriNia
{
    public partial class DokumentForm : Form
    {
        #region DokumentForm

        /// <summary>
        /// Adds up to four Klimat lines, one per person category, each with its own price constant.
        /// A reservation derives quantities from days times people; a group document uses its
        /// stored KlimatSzt counts as they are. Nothing is added unless bKlimat is true and the
        /// KlimatVisible constant is on. A category whose count or price is zero is skipped.
        /// </summary>
        private void AddClimateCharges(bool bKlimat, string oplKLimat)
        {
            if (bKlimat && Settings.StaleBazy.ConstBoolean("KlimatVisible"))
            {
                decimal klimat0 = Settings.StaleBazy.ConstCeny("KlimatSzt0");
                decimal klimat1 = Settings.StaleBazy.ConstCeny("KlimatSzt1");
                decimal klimat2 = Settings.StaleBazy.ConstCeny("KlimatSzt2");
                decimal klimat3 = Settings.StaleBazy.ConstCeny("KlimatSzt3");
                // KlimatInc chooses how the day count is set: 0 adds one more day, 1 keeps
                // LiczbaDni + 1, and a larger value zeroes the count for shorter stays.
                int KlimatInc = (int)Settings.StaleBazy.ConstCeny("KlimatInc");
                if (document.cRezerwacja != null)
                {
                    int osoby = document.cRezerwacja.Osob;
                    int dzieci1 = document.cRezerwacja.Dzieci1;
                    int dzieci2 = document.cRezerwacja.Dzieci2;
                    int dzieci3 = document.cRezerwacja.Dzieci3;
                    // Worked example: LiczbaDni 3 gives 4. KlimatInc 0 makes it 5, 1 leaves 4, and
                    // 5 gives 0 because 4 < 5. With a count of 0, lines are still added, but with
                    // quantity 0 and value 0.
                    int ilosc = document.cRezerwacja.LiczbaDni + 1;
                    if (KlimatInc == 0)
                        ilosc++;
                    else
                    {
                        if (KlimatInc > 1)
                            if (ilosc < KlimatInc)
                                ilosc = 0;
                    }
                    // Quantity is days times people, and value is days times price times people: 4
                    // days, 2 adults and price 3.00 give quantity 8 and value 24.00.
                    if (osoby > 0 && klimat0 > 0)
                        assortmentList.DodajAsortyment(string.Format(oplKLimat, "Klimat/Dzień/Os."), "USŁGI UP", (decimal)(ilosc * osoby),
                            climateLabel.Text, 0, 0d, ((decimal)ilosc * klimat0 * (decimal)osoby));
                    if (dzieci1 > 0 && klimat1 > 0)
                        assortmentList.DodajAsortyment(string.Format(oplKLimat, Settings.StaleBazy.ConstOpis("opDZ1")), "USŁGI IP",
                            (decimal)(ilosc * dzieci1), climateLabel.Text, 0, 0d, ((decimal)ilosc * klimat1 * dzieci1));
                    if (dzieci2 > 0 && klimat2 > 0)
                        assortmentList.DodajAsortyment(string.Format(oplKLimat, Settings.StaleBazy.ConstOpis("opDZ2")), "USŁGI EP",
                            (decimal)(ilosc * dzieci2), climateLabel.Text, 0, 0d, ((decimal)ilosc * klimat2 * dzieci2));
                    if (dzieci3 > 0 && klimat3 > 0)
                    {
                        assortmentList.DodajAsortyment(string.Format(oplKLimat, Settings.StaleBazy.ConstOpis("opDZ3")), "USŁGI CP",
                            (decimal)(ilosc * dzieci3), climateLabel.Text, 0, 0d, ((decimal)ilosc * klimat3 * dzieci3));
                        return;
                    }
                }
                else if (document.cGrupowa != null)
                {
                    // Group counts are used directly as quantities, with no day factor: KlimatSzt0
                    // of 10 at price 3.00 gives 30.00.
                    if (document.cGrupowa.KlimatSzt0 > 0 && klimat0 > 0)
                        assortmentList.DodajAsortyment(string.Format(oplKLimat, "Klimat/Dzień"), "USŁGI UP", (decimal)document.cGrupowa.KlimatSzt0,
                            climateLabel.Text, 0, 0d, ((decimal)document.cGrupowa.KlimatSzt0 * klimat0));
                    if (document.cGrupowa.KlimatSzt1 > 0 && klimat1 > 0)
                        assortmentList.DodajAsortyment(string.Format(oplKLimat, Settings.StaleBazy.ConstOpis("opDZ1")), "USŁGI IP", (decimal)document.cGrupowa.KlimatSzt1,
                            climateLabel.Text, 0, 0d, ((decimal)document.cGrupowa.KlimatSzt1 * klimat1));
                    if (document.cGrupowa.KlimatSzt2 > 0 && klimat2 > 0)
                        assortmentList.DodajAsortyment(string.Format(oplKLimat, Settings.StaleBazy.ConstOpis("opDZ2")), "USŁGI EP", (decimal)document.cGrupowa.KlimatSzt2,
                            climateLabel.Text, 0, 0d, ((decimal)document.cGrupowa.KlimatSzt2 * klimat2));
                    if (document.cGrupowa.KlimatSzt3 > 0 && klimat3 > 0)
                        assortmentList.DodajAsortyment(string.Format(oplKLimat, Settings.StaleBazy.ConstOpis("opDZ3")), "USŁGI CP", (decimal)document.cGrupowa.KlimatSzt3,
                            climateLabel.Text, 0, 0d, ((decimal)document.cGrupowa.KlimatSzt3 * klimat3));
                }
            }
        }

        /// <summary>
        /// Returns true, after showing a message, only when Helper.CzyZablokowac() is above 1 and
        /// the row's ID is above 10. The ID column must hold an int, or the cast throws.
        /// </summary>
        private bool IsOverLimit(DataRow row)
        {
            if (Helper.CzyZablokowac() > 1)
            {
                if ((int)row["ID"] > 10)
                {
                    System.Windows.Forms.MessageBox.Show(this.priceLabel.Text, this.captionLabel.Text);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Records the link between the saved document and its group or reservation. The group
        /// branch wins when both are set. Failures are caught and only shown, so the caller still
        /// treats the save as done.
        /// </summary>
        private void SaveLinkedDocument(int fakturaID)
        {
            // The group link goes through the B_FakturaGrup procedure, and only while
            // groupInvoiceCount is 0.
            if (document.cGrupowa != null && document.cGrupowa.GrupaID != 0 && groupInvoiceCount == 0)
            {
                try
                {
                    Command mySQL = new Command("exec B_FakturaGrup @GrupaID, @FakturaID");
                    mySQL.AddParameter("GrupaID", SqlDbType.Int, document.cGrupowa.GrupaID);
                    mySQL.AddParameter("FakturaID", SqlDbType.Int, fakturaID);
                    Basic.ExecuteNonQuery(mySQL);
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show(this.grossLabel.Text, this.captionLabel.Text);
                }
            }
            else if (document.cRezerwacja != null && document.cRezerwacja.RezerwacjaID != 0 && lastSelectedIndex == 0)
            {
                try
                {
                    Command mySQL = new Command("INSERT INTO RezFaktura (RezID, FakturaID) VALUES (@RezID, @FakturaID)");
                    mySQL.AddParameter("RezID", SqlDbType.Int, document.cRezerwacja.RezerwacjaID);
                    mySQL.AddParameter("FakturaID", SqlDbType.Int, fakturaID);
                    Basic.ExecuteNonQuery(mySQL);
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show(this.grossLabel.Text, this.captionLabel.Text);
                }
            }
        }

        /// <summary>
        /// Enables or disables the same twelve editing controls according to the logged-in user
        /// type. Unknown types get everything disabled.
        /// </summary>
        private void UpdateControlsByUserType()
        {
            switch (IxvaTo.mod_user.UserLoginForm.UserType)
            {
                case "A":
                    this.companyTextBox.Enabled = true;
                    this.saleDatePicker.Enabled = true;
                    this.exitDatePicker.Enabled = true;
                    this.clientButton.Enabled = true;
                    this.lookupButton.Enabled = true;
                    this.dueDatePicker.Enabled = true;
                    this.exportLink.Enabled = true;
                    this.linkClientDetails.Enabled = true;
                    this.linkClientNew.Enabled = true;
                    this.linkClientSearch.Enabled = true;
                    this.editLink.Enabled = true;
                    this.saveButton.Enabled = true;
                    break;
                // Type S is locked only when excludeRecentCheckBox is checked and the issue date
                // is at least 24 hours in the past. The comparison uses the full time, not just
                // the date.
                case "S":
                    if (!(this.excludeRecentCheckBox.Checked && (this.exitDatePicker.Value <= DateTime.Now.AddDays(-1))))
                    {
                        this.companyTextBox.Enabled = true;
                        this.saleDatePicker.Enabled = true;
                        this.exitDatePicker.Enabled = true;
                        this.clientButton.Enabled = true;
                        this.lookupButton.Enabled = true;
                        this.dueDatePicker.Enabled = true;
                        this.exportLink.Enabled = true;
                        this.linkClientDetails.Enabled = true;
                        this.linkClientNew.Enabled = true;
                        this.linkClientSearch.Enabled = true;
                        this.editLink.Enabled = true;
                        this.saveButton.Enabled = true;
                    }
                    else
                    {
                        this.companyTextBox.Enabled = false;
                        this.saleDatePicker.Enabled = false;
                        this.exitDatePicker.Enabled = false;
                        this.clientButton.Enabled = false;
                        this.lookupButton.Enabled = false;
                        this.dueDatePicker.Enabled = false;
                        this.exportLink.Enabled = false;
                        this.linkClientDetails.Enabled = false;
                        this.linkClientNew.Enabled = false;
                        this.linkClientSearch.Enabled = false;
                        this.editLink.Enabled = false;
                        this.saveButton.Enabled = false;
                    }
                    break;
                // Type M is locked whenever excludeRecentCheckBox is checked, whatever the date.
                case "M":
                    if (!this.excludeRecentCheckBox.Checked)
                    {
                        this.companyTextBox.Enabled = true;
                        this.saleDatePicker.Enabled = true;
                        this.exitDatePicker.Enabled = true;
                        this.clientButton.Enabled = true;
                        this.lookupButton.Enabled = true;
                        this.dueDatePicker.Enabled = true;
                        this.exportLink.Enabled = true;
                        this.linkClientDetails.Enabled = true;
                        this.linkClientNew.Enabled = true;
                        this.linkClientSearch.Enabled = true;
                        this.editLink.Enabled = true;
                        this.saveButton.Enabled = true;
                    }
                    else
                    {
                        this.companyTextBox.Enabled = false;
                        this.saleDatePicker.Enabled = false;
                        this.exitDatePicker.Enabled = false;
                        this.clientButton.Enabled = false;
                        this.lookupButton.Enabled = false;
                        this.dueDatePicker.Enabled = false;
                        this.exportLink.Enabled = false;
                        this.linkClientDetails.Enabled = false;
                        this.linkClientNew.Enabled = false;
                        this.linkClientSearch.Enabled = false;
                        this.editLink.Enabled = false;
                        this.saveButton.Enabled = false;
                    }
                    break;
                default:
                    this.companyTextBox.Enabled = false;
                    this.saleDatePicker.Enabled = false;
                    this.exitDatePicker.Enabled = false;
                    this.clientButton.Enabled = false;
                    this.lookupButton.Enabled = false;
                    this.dueDatePicker.Enabled = false;
                    this.exportLink.Enabled = false;
                    this.linkClientDetails.Enabled = false;
                    this.linkClientNew.Enabled = false;
                    this.linkClientSearch.Enabled = false;
                    this.editLink.Enabled = false;
                    this.saveButton.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Looks up clients by the first four characters of the typed text, with trailing
        /// whitespace trimmed. Results are cached in clientTable, and displayTitle holds the key
        /// last searched. Example: "Kowalski" becomes "Kowa", and the query runs with "%Kowa%".
        /// Typing further letters keeps the key "Kowa", so no new query runs. "Abc " passes the
        /// length check but searches "%Abc%".
        /// </summary>
        private void SearchClients(string szukaj)
        {
            if (szukaj.Length > 4)
                szukaj = szukaj.Remove(4);
            char[] trimChars = new char[] { '\r', ' ', '\n', '\u200E' };
            // The length test uses the untrimmed text, so fewer than four typed characters never
            // trigger a search.
            if (szukaj.Length >= 4 && this.displayTitle != szukaj.TrimEnd(trimChars))
            {
                this.displayTitle = szukaj.TrimEnd(trimChars);
                Command mySQL = new Command("[dbo].[K_szukajInfo]");
                mySQL.AddParameter("szukaj", SqlDbType.NVarChar, "%" + this.displayTitle + "%");
                this.clientTable = Basic.ExecuteDataTable(mySQL);
            }
        }

        /// <summary>
        /// Fills both combo boxes from one query of visible document kinds. The payment combo keys
        /// on ID, while the type combo keys on Rodzaj, and that value later becomes
        /// dok_platnosc2_id.
        /// </summary>
        private void LoadComboBoxes()
        {
            Command mySQL = new Command("SELECT DISTINCT ID, Typ, Rodzaj FROM rodzajdokumentu WHERE MenuVisible=1");
            DataTable dokTypy = Basic.ExecuteDataTable(mySQL);
            this.payment1Combo.DataSource = dokTypy;
            this.payment1Combo.ValueMember = "ID";
            this.payment1Combo.DisplayMember = "Typ";
            // SelectedIndex values 0, 1 and 2 require the query to return at least three rows;
            // otherwise setting them throws.
            this.payment1Combo.SelectedIndex = 0;
            // A copy is bound so the two combos do not share one currency manager and move their
            // selections together.
            this.documentTypeComboBox.DataSource = dokTypy.Copy();
            this.documentTypeComboBox.ValueMember = "Rodzaj";
            this.documentTypeComboBox.DisplayMember = "Typ";
            if (document.dok_typ == CDokument.DokumentTyp.Paragon)
                this.documentTypeComboBox.SelectedIndex = 2;
            else
                this.documentTypeComboBox.SelectedIndex = 1;
        }

        /// <summary>
        /// Shows the invoice checkbox in red while it is unchecked.
        /// </summary>
        private void ColorInvoiceCheckBox(object sender, EventArgs e)
        {
            if (!this.invoiceCheckBox.Checked)
                this.invoiceCheckBox.ForeColor = Color.Red;
            else this.invoiceCheckBox.ForeColor = Color.FromName("Control");
        }

        /// <summary>
        /// Ticks the invoice checkbox when the due date is on or before the issue date, using the
        /// values returned by Helper.ToShortDateString for the comparison. The edit counts as a
        /// change only while isCancelled is clear.
        /// </summary>
        private void SyncInvoiceCheck(object sender, EventArgs e)
        {
            if (this.isCancelled == false)
                this.hasChanges = true;
            if (Helper.ToShortDateString(this.dueDatePicker.Value) <= Helper.ToShortDateString(this.exitDatePicker.Value))
                this.invoiceCheckBox.Checked = true;
            else this.invoiceCheckBox.Checked = false;
        }

        /// <summary>
        /// Keeps the two amounts adding up to the gross total of the lines. If the total shrinks
        /// below a nonzero second amount, the second amount takes the whole total; otherwise the
        /// first becomes the remainder. Then both ranges are narrowed to 0..total, or total..0 when
        /// the total is negative. Example: total 100 with 60 and 30 makes the first amount 70.
        /// </summary>
        private void UpdateAmountLimits(object sender, EventArgs e)
        {
            decimal cenabrutto = this.assortmentList.SumaBrutto;
            if (cenabrutto != this.amount1NumericUpDown.Value + this.amount2NumericUpDown.Value)
            {
                // Ranges are widened first because assigning a NumericUpDown value outside its
                // current Minimum..Maximum throws.
                this.amount1NumericUpDown.Minimum = this.amount2NumericUpDown.Minimum = -999999999999;
                this.amount1NumericUpDown.Maximum = this.amount2NumericUpDown.Maximum = 999999999999;
                if (cenabrutto < this.amount2NumericUpDown.Value && this.amount2NumericUpDown.Value != 0)
                    this.amount2NumericUpDown.Value = cenabrutto;
                else this.amount1NumericUpDown.Value = cenabrutto - this.amount2NumericUpDown.Value;
                if (cenabrutto >= 0)
                {
                    this.amount1NumericUpDown.Minimum = this.amount2NumericUpDown.Minimum = 0;
                    this.amount1NumericUpDown.Maximum = this.amount2NumericUpDown.Maximum = cenabrutto;
                }
                else
                {
                    this.amount1NumericUpDown.Minimum = this.amount2NumericUpDown.Minimum = cenabrutto;
                    this.amount1NumericUpDown.Maximum = this.amount2NumericUpDown.Maximum = 0;
                }
            }
        }

        /// <summary>
        /// Sets the second amount to the total minus the first. Raising isCancelled makes
        /// UpdateCashAmount return at once if this write fires it, so the pair do not echo each
        /// other. Example: total 100, first 40 gives second 60.
        /// </summary>
        private void UpdateCardAmount(object sender, EventArgs e)
        {
            if (this.isCancelled)
                return;
            this.isCancelled = true;
            this.amount2NumericUpDown.Value = this.assortmentList.SumaBrutto - this.amount1NumericUpDown.Value;
            this.isCancelled = false;
        }

        /// <summary>
        /// Mirror of UpdateCardAmount: sets the first amount to the total minus the second, under
        /// the same flag.
        /// </summary>
        private void UpdateCashAmount(object sender, EventArgs e)
        {
            if (this.isCancelled)
                return;
            this.isCancelled = true;
            this.amount1NumericUpDown.Value = this.assortmentList.SumaBrutto - this.amount2NumericUpDown.Value;
            this.isCancelled = false;
        }

        /// <summary>
        /// Saves this document, prints it if it was new, then opens a linked invoice prefilled from
        /// it. The new-document test runs before FillDocument because saving assigns dok_id.
        /// </summary>
        private void CreateInvoice(object sender, EventArgs e)
        {
            bool nowy = false;
            if (this.document.dok_id <= 0)
                nowy = true;
            if (this.FillDocument())
            {
                if (nowy)
                {
                    // The info form stays visible only while DrukujDokumentForm is being
                    // constructed; it is removed before the print dialog opens.
                    InfoWczytujeForm info = new InfoWczytujeForm();
                    info.Show();
                    info.Update();
                    Point polozenie = this.Location;
                    polozenie.X = polozenie.X + this.Size.Width;
                    polozenie.Y = polozenie.Y + this.Size.Height;
                    DrukujDokumentForm drukuj = new DrukujDokumentForm(this.document, this.ReferenceDocument, nowy, polozenie, this.assortmentList);
                    info.Dispose();
                    info.Close();
                    drukuj.ShowDialog();
                }
                CDokument faktura;
                // An invoice already linked is reopened by its id; otherwise a ProformaZal
                // produces a FakturaZal and any other type a Faktura.
                if (this.document.dok_dodok_id != 0)
                    faktura = new CDokument(this.document.dok_dodok_id);
                else if (this.document.dok_typ == CDokument.DokumentTyp.ProformaZal)
                    faktura = new CDokument(CDokument.DokumentTyp.FakturaZal);
                else faktura = new CDokument(CDokument.DokumentTyp.Faktura);
                faktura.cKlient = this.document.cKlient;
                faktura.dok_rez_id = this.document.dok_rez_id;
                faktura.dok_rezgrup_id = this.document.dok_rezgrup_id;
                if (this.document.dok_typ == CDokument.DokumentTyp.Paragon)
                    faktura.dok_datasprz = this.document.dok_datasprz;
                // Payment method 2 on the source becomes 4 on the invoice; other methods carry
                // over unchanged.
                if (this.document.dok_platnosc1_id == 2)
                    faktura.dok_platnosc1_id = 4;
                else faktura.dok_platnosc1_id = this.document.dok_platnosc1_id;
                faktura.dok_platnosc2_id = this.document.dok_platnosc2_id;
                if (faktura.wystawKP && faktura.wystawKP2)
                {
                    faktura.wystawKP = false;
                    faktura.wystawKP2 = false;
                }
                // The invoice form receives the current lines. Only if it returns OK is the
                // invoice id stored on this document with ZapiszDoDok. This form closes and
                // disposes either way.
                DokumentForm fakturaForm = new DokumentForm(faktura, this.assortmentList.AsortymentDataTable);
                if (fakturaForm.ShowDialog() == DialogResult.OK)
                {
                    this.document.dok_dodok_id = faktura.dok_id;
                    this.document.ZapiszDoDok();
                }
                this.DialogResult = DialogResult.OK;
                this.Dispose();
            }
        }

        /// <summary>
        /// Typing in the company box drops the chosen client: its id is reset, the search is
        /// refreshed, the address is cleared and the client error is removed. Then
        /// TryShowClientMatches is called.
        /// </summary>
        private void ClearClient(object sender, EventArgs e)
        {
            if (this.isCancelled)
                return;
            this.document.cKlient.KlientID = 0;
            this.SearchClients(this.companyTextBox.Text);
            this.errorProvider.SetError(this.clientLabel, "");
            this.hasChanges = true;
            this.addressBox.Text = "";
            this.TryShowClientMatches(sender);
        }

        private void ToggleCorrection(object sender, EventArgs e)
        {
            if (this.isCancelled)
                return;
            // The correction variant of a type is its code plus 20; unticking subtracts 20 again.
            // The form is then rebuilt with DokumentFormFinish and OnDateChanged for the new type.
            if (this.correctionCheckBox.Checked)
                this.document.Dok_typ = (int)this.document.dok_typ + 20;
            else this.document.Dok_typ = (int)this.document.dok_typ - 20;
            this.DokumentFormFinish();
            this.OnDateChanged(null, null);
        }

        /// <summary>
        /// Swaps the details panel for the client panel.
        /// </summary>
        private void ShowDetailsPanel(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.clientPanel.Visible = true;
            this.detailsPanel.Visible = false;
        }
        #endregion

        /// <summary>
        /// When the client has a nonzero KlientIDFirma, replaces it with that linked company
        /// client, rebinds the client controls and hides the button.
        /// </summary>
        private void DetachCompanyClient(object sender, EventArgs e)
        {
            var klient = this.document.cKlient;
            if (klient.KlientIDFirma.HasValue && (klient.KlientIDFirma.HasValue == false || klient.KlientIDFirma.GetValueOrDefault() != 0))
            {
                this.document.cKlient = klient.CKlientFirma;
                this.BindClient();
                this.detachClientButton.Visible = false;
            }
        }

        /// <summary>
        /// Copies the controls into the document and saves it with its lines; a number typed by
        /// the user is kept, an empty one is assigned on save. Links the saved document to its
        /// reservation or group.
        /// </summary>
        private bool FillDocument()
        {
            // Nothing is copied or saved if ValidateItems fails.
            if (!this.ValidateItems())
                return false;
            int nr;
            this.document.dok_rok = this.headingLabel.Text;
            // The number is taken only when it is a positive integer, so "", "Kod" or 0 leave
            // Dok_nr unchanged.
            if (int.TryParse(this.numberTextBox.Text, out nr) && nr > 0)
                this.document.Dok_nr = nr;
            this.document.dok_datasprz = this.saleDatePicker.Value;
            this.document.dok_datawyst = this.exitDatePicker.Value;
            this.document.dok_dataplat = this.dueDatePicker.Value;
            if (this.userCombo.SelectedValue != null)
                this.document.dok_user_id = Convert.ToInt32(this.userCombo.SelectedValue);
            this.document.dok_platnosc1_id = Convert.ToInt32(this.payment1Combo.SelectedValue);
            this.document.dok_platnosc2_id = Convert.ToInt32(this.documentTypeComboBox.SelectedValue);
            this.document.dok_wbrutto1 = this.amount1NumericUpDown.Value;
            this.document.dok_wbrutto2 = this.amount2NumericUpDown.Value;
            this.document.dok_wnetto = this.assortmentList.SumaNetto;
            // A ticked commentFlagCheck stores the comment with a leading "=".
            this.document.dok_uwagi = (this.commentFlagCheck.Checked ? "=" : "") + this.commentBox.Text;
            this.document.dok_status = this.invoiceCheckBox.Checked;
            this.document.dok_wydruk = this.excludeRecentCheckBox.Checked;
            this.document.dok_firma = this.companyTextBox.Text;
            // If Zapisz fails, no link is written and hasChanges stays set. The link needs the
            // dok_id that the save produced.
            if (!this.document.Zapisz(this.assortmentList, this.forceSave))
                return false;
            this.SaveLinkedDocument(this.document.dok_id);
            this.hasChanges = false;
            return true;
        }

        /// <summary>
        /// Saves; a new document goes straight to printing, as in CreateInvoice.
        /// </summary>
        private void OnSaveClick(object sender, EventArgs e)
        {
            // The value is captured before saving, because the save assigns dok_id. Setting
            // DialogResult closes the form when it is shown modally.
            bool nowy = this.document.dok_id <= 0;
            if (!this.FillDocument())
                return;
            if (nowy)
            {
                Point polozenie = this.Location;
                polozenie.X = polozenie.X + this.Size.Width;
                polozenie.Y = polozenie.Y + this.Size.Height;
                new DrukujDokumentForm(this.document, this.ReferenceDocument, nowy, polozenie, this.assortmentList).ShowDialog();
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A new document of a reservation or group starts with the lines of its earlier documents.
        /// </summary>
        private void AddBookedItems()
        {
            // The second GetTable argument is false for a reservation and true for a group. With
            // neither set, no lines are added.
            DataTable t = null;
            if (this.document.cRezerwacja != null)
                t = CDokument.GetTable(this.document.cRezerwacja.RezerwacjaID, false);
            else if (this.document.cGrupowa != null)
                t = CDokument.GetTable(this.document.cGrupowa.GrupaID, true);
            if (t != null)
                foreach (DataRow r in t.Rows)
                    this.assortmentList.DodajAsortyment(r);
        }

        /// <summary>
        /// A new document shows the series, month and year of its issue date.
        /// </summary>
        private void UpdateHeading()
        {
            // Runs OnDateChanged with isCancelled cleared, then leaves the flag set, so afterwards
            // the handlers here that check it return early until something clears it.
            if (this.document.dok_id != 0)
                return;
            this.isCancelled = false;
            this.OnDateChanged(null, null);
            this.isCancelled = true;
        }

        /// <summary>
        /// Accepts an empty number, the literal "Kod" or any non-negative integer. Anything else
        /// puts an error on the heading label.
        /// </summary>
        private void ValidateNumber()
        {
            int nr;
            if (this.numberTextBox.Text == "" || this.numberTextBox.Text == "Kod" || (int.TryParse(this.numberTextBox.Text, out nr) && nr >= 0))
                this.errorProvider.SetError(this.headingLabel, "");
            else
                this.errorProvider.SetError(this.headingLabel, "Proszę wpisać");
        }

        /// <summary>
        /// Documents issued to a buyer need one: a chosen client or at least a typed name.
        /// </summary>
        private bool ValidateClient()
        {
            // A name of only spaces counts as empty because of Trim. The check applies only to
            // document types whose oblKlient is true.
            if (this.document.oblKlient && this.document.dok_klient_id == 0 && this.companyTextBox.Text.Trim() == "")
            {
                this.errorProvider.SetError(this.clientLabel, CDokument.Translate("Brak nabywcy"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Succeeds at the first line not marked Deleted. Rows removed in the grid stay in the
        /// table as Deleted until accepted, so they do not count.
        /// </summary>
        private bool ValidateItems2()
        {
            foreach (DataRow r in this.assortmentList.AsortymentDataTable.Rows)
                if (r.RowState != DataRowState.Deleted)
                    return true;
            MessageBox.Show(CDokument.Translate("Brak pozycji w dokumencie"));
            return false;
        }

        /// <summary>
        /// Blinks the hint of a saved document.
        /// </summary>
        private void OnToggleHintClick(object sender, EventArgs e)
        {
            // Each call flips the hint between shown and hidden.
            this.hintLabel.Visible = !this.hintLabel.Visible;
        }

        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
