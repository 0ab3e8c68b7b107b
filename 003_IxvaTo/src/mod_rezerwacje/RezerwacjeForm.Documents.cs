/*
 * Keeps a reservation form's price fields in step with either a selected price package or rates
 * fetched asynchronously, copies the form controls into the reservation object, and manages the
 * reservation's documents grid, extra card data and client-name search. A negative selected value
 * in `has` switches pricing from the package formula to a rate request: RequestRatePrices starts
 * priceAndAllotmentQuery, whose callbacks OnDataReceived and OnStatusError hop back to the UI
 * thread and pass the returned table to FillPriceTable. canEdit acts as a shared guard, since
 * several change handlers return early while it is set, so code that changes controls itself sets
 * it for the duration. canDelete records whether the shown price matches the package or rates, and
 * isReady makes the next rate result either only be checked or be applied.
 */
using System;
using IxvaTo.UI;

namespace IxvaTo.mod_rezerwacje
{
    public partial class RezerwacjeForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Recomputes the total, average and nights price from the selected package row; with
        /// zDniami true it also moves check-out to check-in plus the package's day count before
        /// pricing.
        /// </summary>
        private void RecalculatePrice(bool zDniami)
        {
            // A negative value marks a rate plan rather than a package, so pricing is left to the
            // asynchronous request and canEdit is not touched.
            if (has.SelectedValue != null && (int)has.SelectedValue < 0)
            {
                RequestRatePrices();
                return;
            }

            // The previous canEdit is kept and restored at the end, including when no package is
            // selected, so handlers fired by the control updates below see the guard set.
            bool costi = canEdit;
            canEdit = true;

            System.Data.DataRowView package = (System.Data.DataRowView)has.SelectedItem;
            if (package != null)
            {
                decimal pak_cena = (decimal)package[StringResourceDecoder.GetResourceString(1038206175, 902675957, 432899177)];
                decimal pak_opiekun_doba = System.Convert.ToDecimal(package[StringResourceDecoder.GetResourceString(1799672990, 902675965, 432899177)]);

                // Sum of the four person-count boxes; Convert.ToDecimal throws FormatException if
                // any box holds non-numeric text.
                decimal doplaty = System.Convert.ToDecimal(InputBox16.Text) +
                System.Convert.ToDecimal(AdultsTextBox.Text) +
                System.Convert.ToDecimal(ChildrenTextBox.Text) +
                System.Convert.ToDecimal(InfantsTextBox.Text);
                if (zDniami)
                {
                    checkOutPicker.Value = checkInPicker.Value.AddDays(System.Convert.ToInt32(package[StringResourceDecoder.GetResourceString(639585248, 902675939, 432899175)]));
                }
                decimal zatrudnienie = System.Convert.ToDecimal(package[StringResourceDecoder.GetResourceString(2024597358, 902675945, 432899175)]);
                decimal osob = System.Convert.ToDecimal(nightsNumeric.Text);
                // Package price scaled by persons over the package's per-unit divisor and by
                // nights over the package's length, plus the two surcharge labels; e.g. 1000 × (3
                // / 2) × (7 / 7) + 50 + 0 = 1550. A zero divisor or zero nights throws
                // DivideByZeroException.
                decimal cena = pak_cena * (doplaty / pak_opiekun_doba) * (osob / zatrudnienie) + System.Convert.ToDecimal(CaptionLabel04.Text) +
                System.Convert.ToDecimal(CaptionLabel10.Text);
                // Average per night divides by the nights value again, so nightsNumeric must be
                // non-zero here too.
                averagePriceTextBox.Text = (cena / osob).ToString(StringResourceDecoder.GetResourceString(94208967, 902675949, 432899173));
                CaptionLabel05.Text = cena.ToString(StringResourceDecoder.GetResourceString(1531227084, 902675921, 432899173));
                addressTextBox.Text = cena.ToString(StringResourceDecoder.GetResourceString(858563896, 902675925, 432899173));
                // UpdateTotals runs once with canEdit still true and again after canEdit is
                // cleared, with the status list refreshed in between.
                UpdateTotals(true);
                refreshStatusList();
                canEdit = false;
                UpdateTotals(true);
                CaptionLabel13.Visible = false;
                ActionButton06.Visible = false;
                canDelete = true;
                // Re-checks the freshly written values against the package, which may turn
                // canDelete back to false.
                RefreshPriceState();
            }
            canEdit = costi;
        }

        /// <summary>
        /// Compares nights, check-out date and total against the selected package; canDelete stays
        /// true only when all three match, otherwise the warning controls are shown or, for a rate
        /// plan, new rates are requested. The nights-only price is then rebuilt from the total.
        /// </summary>
        private void RefreshPriceState()
        {
            System.Data.DataRowView package = (System.Data.DataRowView)has.SelectedItem;
            if (package == null)
                return;

            int packagePersons = System.Convert.ToInt32(package[StringResourceDecoder.GetResourceString(164092564, 902675875, 432899177)]);
            // Person counts are parsed as Int32 here, so a fractional value that RecalculatePrice
            // accepted throws FormatException in this method.
            int persons = System.Convert.ToInt32(InputBox16.Text) +
                System.Convert.ToInt32(AdultsTextBox.Text) +
                System.Convert.ToInt32(ChildrenTextBox.Text) +
                System.Convert.ToInt32(InfantsTextBox.Text);

            canDelete = true;
            if (nightsNumeric.Text != package[StringResourceDecoder.GetResourceString(630095103, 902675881, 432899175)].ToString())
            {
                canDelete = false;
            }
            else if (checkOutPicker.Value != checkInPicker.Value.AddDays(System.Convert.ToInt32(package[StringResourceDecoder.GetResourceString(2070293879, 902675887, 432899175)])))
            {
                canDelete = false;
            }
            else if (addressTextBox.Text != ((decimal)package[StringResourceDecoder.GetResourceString(226995659, 902675863, 432899177)] * ((decimal)persons / packagePersons) + System.Convert.ToDecimal(CaptionLabel04.Text) + System.Convert.ToDecimal(CaptionLabel10.Text)).ToString(StringResourceDecoder.GetResourceString(1769251557, 902675867, 432899173)))
            {
                // Reached when the total text differs from package price × persons /
                // packagePersons plus the two surcharges, formatted the same way; e.g. 1000 × 3 /
                // 2 + 50 + 0 gives 1550 in that format. The check compares strings, so any
                // difference in formatting also counts as a mismatch.
                canDelete = false;
            }

            if (canDelete)
            {
                CaptionLabel13.Visible = false;
                ActionButton06.Visible = false;
            }
            else if ((int)has.SelectedValue < 0)
            {
                // Clearing isReady makes the next FillPriceTable only compare the fetched rates
                // with the stored price rather than overwrite it.
                isReady = false;
                RequestRatePrices();
            }
            else
            {
                CaptionLabel13.Visible = true;
                ActionButton06.Visible = true;
                CaptionLabel94.Text = CRezerwacja.Translate(StringResourceDecoder.GetResourceString(937149196, 902675849, 432899183));
                countUpDown.Visible = false;
            }

            // Nights price is the total less surcharges and goods; e.g. 1550 − 50 − 0 = 1500
            // written to CaptionLabel05.
            decimal cenaCalosc = System.Convert.ToDecimal(addressTextBox.Text);
            decimal cenaDoplaty = System.Convert.ToDecimal(CaptionLabel04.Text);
            decimal cenaTowary = System.Convert.ToDecimal(CaptionLabel10.Text);
            decimal cenaNoclegi = cenaCalosc - cenaDoplaty - cenaTowary;
            CaptionLabel05.Text = cenaNoclegi.ToString(StringResourceDecoder.GetResourceString(974731108, 902675853, 432899173));
        }

        /// <summary>
        /// A reservation with id 0 has not been saved, so the user is asked to confirm and trySave
        /// must succeed before the document dialog opens; the &amp;&amp; short-circuit runs trySave
        /// only after a Yes answer.
        /// </summary>
        private void OnSaveAndPrintClick(object sender, System.EventArgs e)
        {
            bool proceed = false;
            if (reservationId == 0)
            {
                if (System.Windows.Forms.MessageBox.Show(CaptionLabel61.Text, CaptionLabel59.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes && trySave())
                {
                    proceed = true;
                }
            }
            else
            {
                proceed = true;
            }

            if (proceed)
            {
                DokumentRtfForm rtfForm = new DokumentRtfForm(reservationId, false);
                if (rtfForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Tints the button light green once a document has been accepted, as a visible
                    // sign that printing was done.
                    ActionButton08.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
                }
            }
        }

        /// <summary>
        /// Copies the form controls into reservation, creating it for the selected room when it is
        /// null. If there is no current client row it returns after only the id has been set,
        /// leaving every other field as it was.
        /// </summary>
        private void FillReservationFromForm()
        {
            if (reservation == null)
            {
                reservation = new CRezerwacja(reservationId, (int)roomComboBox.SelectedValue);
            }
            else
            {
                reservation.RezerwacjaID = reservationId;
            }

            System.Data.DataRowView client = (System.Data.DataRowView)ReservationBindings.Current;
            if (client == null)
                return;

            reservation.KlientID = (int)client[StringResourceDecoder.GetResourceString(465008259, 902675795, 432899185)];
            reservation.DataOd = Helper.ToShortDateString(checkInPicker.Value);
            // The stored end date is the day before the check-out picker; e.g. check-in on the 1st
            // and check-out on the 4th store DataDo as the 3rd.
            reservation.DataDo = Helper.ToShortDateString(checkOutPicker.Value).AddDays(-1d);
            // SelectedItem must be an Item; with no selection the cast yields null and reading
            // Value throws NullReferenceException.
            reservation.status_id = (byte)((Item)statusListBox.SelectedItem).Value;
            reservation._Cena = System.Convert.ToDecimal(addressTextBox.Text);
            reservation.CenaPos = System.Convert.ToDecimal(CaptionLabel04.Text);
            reservation.CenaPos = System.Convert.ToDecimal(CaptionLabel04.Text);
            reservation._Wplata = System.Convert.ToDecimal(PaymentTextBox.Text);
            reservation._WplataDofinans = System.Convert.ToDecimal(InputBox10.Text);
            reservation._Uwagi = RemarksTextBox.Text;
            reservation.oplataKlimat = System.Convert.ToDecimal(childrenTextBox.Text);
            reservation.Osob = System.Convert.ToByte(InputBox16.Text);

            System.Data.DataRowView room = (System.Data.DataRowView)mainBindingSource.Current;
            // roomTypeID is set from the room row unless one of its fields equals a fixed resource
            // string, in which case it is cleared to null.
            if (room[StringResourceDecoder.GetResourceString(1755591483, 902675783, 432899189)].ToString() != StringResourceDecoder.GetResourceString(890856273, 902675783, 432899169))
            {
                reservation.roomTypeID = (int)room[StringResourceDecoder.GetResourceString(991607162, 902675899, 432899189)];
            }
            else
            {
                reservation.roomTypeID = null;
            }

            // Payment method code follows the radio buttons: cash gives 0, card gives 1 and any
            // other choice gives 2.
            if (cashRadio.Checked)
            {
                reservation._SposRozlicz = 0;
            }
            else if (cardRadio.Checked)
            {
                reservation._SposRozlicz = 1;
            }
            else
            {
                reservation._SposRozlicz = 2;
            }

            reservation._CenaDzieci = System.Convert.ToInt32(InputBox16.Text);
            reservation.Dzieci1 = System.Convert.ToByte(AdultsTextBox.Text);
            reservation.Dzieci2 = System.Convert.ToByte(ChildrenTextBox.Text);
            reservation.Dzieci3 = System.Convert.ToByte(InfantsTextBox.Text);
            reservation._WplataZaliczka = System.Convert.ToDecimal(AdvanceTextBox.Text);
            reservation.CenaTow = System.Convert.ToDecimal(CaptionLabel10.Text);
            // A package is attached only when package pricing is chosen, the combo text differs
            // from a fixed resource string and the id is positive, so rate plans are never
            // attached; otherwise the existing cPakietyCenowe is left as it was.
            if (packageRadio.Checked && has.Text != StringResourceDecoder.GetResourceString(40238583, 902675899, 432899169) && (int)has.SelectedValue > 0)
            {
                reservation.cPakietyCenowe = new IxvaTo.mod_pokoje.CPakietyCenowe((int)has.SelectedValue);
            }

            // wplacono holds only what was paid in this edit: payment plus advance, less the same
            // sums from originalReservation when there is one; e.g. 250 + 100 − (200 + 100) = 50.
            reservation.wplacono = reservation._Wplata + reservation._WplataZaliczka;
            if (originalReservation != null)
            {
                reservation.wplacono -= originalReservation._Wplata + originalReservation._WplataZaliczka;
            }

            // A null or zero selection in ClientLookup is stored as 0.
            if (ClientLookup.SelectedValue != null && (int)ClientLookup.SelectedValue != 0)
            {
                reservation.rez_rsk_id = (int)ClientLookup.SelectedValue;
            }
            else
            {
                reservation.rez_rsk_id = 0;
            }

            reservation.NrOnLine = InputBox15.Text;
            reservation.OplMiejscowa = localPaymentCheck.Checked;
            reservation.OplGwarant = guaranteePaymentCheckBox.Checked;
            reservation.CenaNoc = System.Convert.ToDecimal(CaptionLabel05.Text);
            // CenaKli is taken from CaptionLabel23 only when the local-fee box is ticked;
            // otherwise it is zero.
            if (localPaymentCheck.Checked)
            {
                reservation.CenaKli = System.Convert.ToDecimal(CaptionLabel23.Text);
            }
            else
            {
                reservation.CenaKli = 0;
            }
        }

        /// <summary>
        /// With AcceptButton null, Enter no longer clicks any button on the form.
        /// </summary>
        private void ClearAcceptButton(object sender, System.EventArgs e)
        {
            AcceptButton = null;
        }

        /// <summary>
        /// Enter now clicks cancelButton.
        /// </summary>
        private void SetAcceptButton(object sender, System.EventArgs e)
        {
            AcceptButton = cancelButton;
        }

        /// <summary>
        /// When the typed text matches no list item, canEdit is false and the text differs from a
        /// fixed resource string, the text is stored as a new entry. The table and combo are
        /// reloaded before the new id is selected, so that the id is present in the list.
        /// </summary>
        private void SaveNewLookupEntry(object sender, System.EventArgs e)
        {
            if (!canEdit && ClientLookup.SelectedIndex < 0 && ClientLookup.Text != StringResourceDecoder.GetResourceString(2019209618, 902675811, 432899169))
            {
                int id = CRezSkad.Zapis(ClientLookup.Text, 0);
                CRezSkad.GetTable(true);
                CRezSkad.FillComboBox(ClientLookup, true);
                ClientLookup.SelectedValue = id;
            }
        }

        /// <summary>
        /// Opens the change history for the current reservation id; reservation must not be null
        /// here.
        /// </summary>
        private void OnShowHistoryClick(object sender, System.EventArgs e)
        {
            RezHistoriaForm historyForm = new RezHistoriaForm(reservation.RezerwacjaID, RezHistoriaForm.ReservationKind.rezerwID);
            historyForm.ShowDialog();
        }

        /// <summary>
        /// The documents tab loads its grid lazily. The other tab shows ActionButton11 only when
        /// extra data exists for the reservation, and that result is kept in OtherReservation for
        /// the save handler.
        /// </summary>
        private void OnTabSelectedChanged(object sender, System.EventArgs e)
        {
            string tabName = mainTabControl.SelectedTab.Name;
            if (tabName == null)
                return;

            if (tabName == StringResourceDecoder.GetResourceString(378293983, 902675829, 432899191))
            {
                LoadDocuments();
                documentsGrid.ClearSelection();
            }
            else if (tabName == StringResourceDecoder.GetResourceString(1458350154, 902675811, 432899183))
            {
                OtherReservation = CRezInne.CzyIstnieje(reservation.RezerwacjaID, false);
                if (OtherReservation != null)
                {
                    ActionButton11.Visible = true;
                }
                else
                {
                    ActionButton11.Visible = false;
                }
            }
        }

        /// <summary>
        /// Runs once while clientsTable is non-null, so a reload needs clientsTable reset to null
        /// first, as CreateDocument does for proformas. Columns and DataSource are cleared before
        /// GetTableView sets up the grid, and the bound data is attached last.
        /// </summary>
        private void LoadDocuments()
        {
            if (clientsTable != null)
                return;

            documentsGrid.Columns.Clear();
            documentsGrid.DataSource = null;
            IxvaTo.MelriNia.CDokument.GetTableView(IxvaTo.MelriNia.CDokument.DokumentTyp.Faktura, documentsGrid);
            clientsTable = IxvaTo.MelriNia.CDokument.GetTable(reservation, (CGrupowa)null);
            clientsBindingSource.DataSource = clientsTable;
            documentsGrid.DataSource = clientsBindingSource;
        }

        /// <summary>
        /// Each of the seven document handlers only passes its document type to CreateDocument,
        /// which does the checks and saving.
        /// </summary>
        private void OnAdvanceInvoiceClick(object sender, System.EventArgs e)
        {
            CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp.FakturaZal);
        }

        private void OnInvoiceClick(object sender, System.EventArgs e)
        {
            CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp.Faktura);
        }

        private void OnAdvanceReceiptClick(object sender, System.EventArgs e)
        {
            CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp.RachunekZal);
        }

        private void OnReceiptClick(object sender, System.EventArgs e)
        {
            CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp.Rachunek);
        }

        private void OnAdvanceProformaClick(object sender, System.EventArgs e)
        {
            CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp.ProformaZal);
        }

        private void OnProformaClick(object sender, System.EventArgs e)
        {
            CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp.Proforma);
        }

        private void OnTicketClick(object sender, System.EventArgs e)
        {
            CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp.Paragon);
        }

        /// <summary>
        /// Opens the selected document for editing. On OK the edited document is written back into
        /// the same grid row and committed; on cancel, pending row edits are reverted. Either way
        /// the grid is repainted.
        /// </summary>
        private void OnEditDocumentClick(object sender, System.EventArgs e)
        {
            System.Data.DataRowView row = (System.Data.DataRowView)clientsBindingSource.Current;
            if (row != null)
            {
                IxvaTo.MelriNia.CDokument document = new IxvaTo.MelriNia.CDokument((int)row[StringResourceDecoder.GetResourceString(451190143, 902675743, 432899181)]);
                IxvaTo.MelriNia.DokumentForm documentForm = new IxvaTo.MelriNia.DokumentForm(document);
                if (documentForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    IxvaTo.MelriNia.CDokument.GetTableView(document, row, false);
                    clientsBindingSource.EndEdit();
                    IxvaTo.MelriNia.CDokument.ColorDataGridView(documentsGrid, document.dok_typ);
                    // After any document change the client search button is disabled.
                    clientSearchButton.Enabled = false;
                }
                else
                {
                    clientsBindingSource.CancelEdit();
                }
                documentsGrid.Refresh();
            }
        }

        /// <summary>
        /// Creates a document of type dt for the reservation: validates input, ensures the
        /// reservation is saved or refreshed from the form, adds a pending grid row, fills the
        /// document's reservation, source and client, and shows the editor.
        /// </summary>
        private void CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp dt)
        {
            if (!ValidateBookingInput())
                return;

            bool proceed = false;
            if (reservationId == 0)
            {
                if (System.Windows.Forms.MessageBox.Show(CaptionLabel57.Text, CaptionLabel58.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes && trySave())
                {
                    proceed = true;
                }
            }
            else
            {
                // An already saved reservation is refreshed from the form so the document sees the
                // current values; a new one gets them through trySave.
                FillReservationFromForm();
                proceed = true;
            }

            if (proceed)
            {
                // AddNew creates a pending row that is committed by EndEdit on OK or dropped by
                // CancelEdit otherwise.
                System.Data.DataRowView row = (System.Data.DataRowView)clientsBindingSource.AddNew();
                row[StringResourceDecoder.GetResourceString(1300228990, 902675701, 432899193)] = false;

                IxvaTo.MelriNia.CDokument document = new IxvaTo.MelriNia.CDokument(dt);
                document.dok_rez_id = reservation.RezerwacjaID;
                // A source id of 0 means none, so it is stored as null on the document.
                if (reservation != null && reservation.rez_rsk_id != 0)
                {
                    document.dok_rsk_id = reservation.rez_rsk_id;
                }
                else
                {
                    document.dok_rsk_id = null;
                }
                document.cRezerwacja = reservation;

                System.Data.DataRowView client = (System.Data.DataRowView)ReservationBindings.Current;
                // The client is built from one id field of the current row when that field is
                // neither DBNull nor 0; otherwise a different id field of the row is used.
                if (client[StringResourceDecoder.GetResourceString(1775863144, 902675695, 432899195)] != System.DBNull.Value && (int)client[StringResourceDecoder.GetResourceString(563782246, 902675657, 432899195)] != 0)
                {
                    document.cKlient = new IxvaTo.mod_klienci.CKlient((int)client[StringResourceDecoder.GetResourceString(1431146274, 902675747, 432899195)]);
                }
                else
                {
                    document.cKlient = new IxvaTo.mod_klienci.CKlient((int)client[StringResourceDecoder.GetResourceString(834153719, 902675731, 432899185)]);
                }

                IxvaTo.MelriNia.DokumentForm documentForm;
                if ((int)document.dok_typ > 20)
                {
                    documentForm = new IxvaTo.MelriNia.DokumentForm(document);
                }
                else
                {
                    documentForm = new IxvaTo.MelriNia.DokumentForm(document);
                }

                if (documentForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ParagonIssued = true;
                    // Proformas reload the whole documents table by resetting clientsTable; other
                    // types write the new document into the pending row.
                    if (document.dok_typ == IxvaTo.MelriNia.CDokument.DokumentTyp.Proforma || document.dok_typ == IxvaTo.MelriNia.CDokument.DokumentTyp.ProformaZal)
                    {
                        clientsTable = null;
                        LoadDocuments();
                    }
                    else
                    {
                        IxvaTo.MelriNia.CDokument.GetTableView(document, row, true);
                    }
                    clientsBindingSource.EndEdit();
                    clientSearchButton.Enabled = false;
                }
                else
                {
                    clientsBindingSource.CancelEdit();
                }
                documentsGrid.Refresh();
            }
        }

        /// <summary>
        /// Double-clicking a cell does the same as the edit button; the null arguments are not read
        /// by that handler.
        /// </summary>
        private void OnDocumentCellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            OnEditDocumentClick(null, null);
        }

        private void OnSplitButtonClick(object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.ToolStripSplitButton)sender).ShowDropDown();
        }

        /// <summary>
        /// Fills persons, dates and remarks from the static defaults held in CProAdmin.
        /// </summary>
        private void LoadDefaultsFromAdmin(object sender, System.EventArgs e)
        {
            InputBox16.Text = IxvaTo.mod_admin.CProAdmin.osob.ToString();
            checkInPicker.Value = IxvaTo.mod_admin.CProAdmin.DateFrom;
            checkOutPicker.Value = IxvaTo.mod_admin.CProAdmin.DateTo;
            RemarksTextBox.Text = IxvaTo.mod_admin.CProAdmin.Notes;
        }

        /// <summary>
        /// Needs a current client row, a saved reservation and a passing CheckKeys on the entered
        /// values, checked on the existing extra data or, when there is none, on a temporary
        /// object. It then builds the extra data for the reservation and shows its fields; kart is
        /// one-based, so 1 selects combo index 0.
        /// </summary>
        private void OnSaveOtherDataClick(object sender, System.EventArgs e)
        {
            System.Data.DataRowView client = (System.Data.DataRowView)ReservationBindings.Current;
            if (client != null && reservation.RezerwacjaID != 0 && (OtherReservation ?? new CRezInne(InputBox13.Text, InputBox12.Text, 0, false, false)).CheckKeys(InputBox13.Text, InputBox12.Text))
            {
                OtherReservation = new CRezInne(InputBox13.Text, InputBox12.Text, reservation.RezerwacjaID, false, true);
                Field1MaskBox.Text = OtherReservation.rin_pole1;
                Field2Box.Text = OtherReservation.rin_pole2;
                Field3MaskBox.Text = OtherReservation.rin_pole3;
                CardTypeCombo.SelectedIndex = OtherReservation.kart - 1;
                // The extra label and input box are shown when the first field equals a fixed
                // resource string.
                if (OtherReservation.rin_pole1 == StringResourceDecoder.GetResourceString(298673766, 902675613, 432899169))
                {
                    CaptionLabel106.Visible = true;
                    InputBox13.Visible = true;
                }
            }
        }

        /// <summary>
        /// Only after a successful delete are the extra-data controls hidden and reset to fixed
        /// resource strings and no card selection.
        /// </summary>
        private void OnDeleteOtherDataClick(object sender, System.EventArgs e)
        {
            if (CRezInne.Usun(reservation.RezerwacjaID, false))
            {
                CaptionLabel106.Visible = false;
                InputBox13.Visible = false;
                ActionButton11.Visible = false;
                CardTypeCombo.SelectedIndex = -1;
                Field2Box.Text = StringResourceDecoder.GetResourceString(1811064090, 902675613, 432899169);
                Field1MaskBox.Text = StringResourceDecoder.GetResourceString(974802080, 902675613, 432899169);
                Field3MaskBox.Text = StringResourceDecoder.GetResourceString(1693363219, 902675613, 432899169);
            }
        }

        /// <summary>
        /// Callable from a background thread: Invoke re-runs the method on the UI thread, where the
        /// loading image is hidden and the error label is shown.
        /// </summary>
        public void OnStatusError(string htmlText)
        {
            if (InvokeRequired)
            {
                StringDelegate sd = OnStatusError;
                object[] args = { htmlText };
                Invoke(sd, args);
            }
            else
            {
                LoadingImage.Visible = false;
                CaptionLabel98.Visible = true;
            }
        }

        /// <summary>
        /// Marshalled to the UI thread like OnStatusError. The result is used only while a rate
        /// plan is still selected, and only a reply equal to a fixed resource string fills the
        /// price table; any other reply shows a message box.
        /// </summary>
        public void OnDataReceived(string htmlText)
        {
            if (InvokeRequired)
            {
                StringDelegate sd = OnDataReceived;
                object[] args = { htmlText };
                Invoke(sd, args);
            }
            else
            {
                LoadingImage.Visible = false;

                if ((int)has.SelectedValue < 0)
                {
                    if (htmlText == StringResourceDecoder.GetResourceString(1941062364, 902675639, 432899177))
                    {
                        FillPriceTable(priceAndAllotmentQuery.tab);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(StringResourceDecoder.GetResourceString(406921585, 902675613, 432899143));
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing without a query object. The rate plan row is looked up by the negated combo
        /// value, e.g. −5 looks up 5, and the query covers check-in up to the day before check-out,
        /// matching how DataDo is stored.
        /// </summary>
        private void RequestRatePrices()
        {
            if (priceAndAllotmentQuery == null)
                return;

            LoadingImage.Visible = true;

            System.Data.DataTable rMaperTabCennik = IxvaTo.mod_api.CApiRatePlan.GetTable(false);
            System.Data.DataRow[] s = rMaperTabCennik.Select(string.Format(StringResourceDecoder.GetResourceString(1108165689, 902675523, 432899193), -1 * (int)has.SelectedValue));

            if (s.Length > 0)
                priceAndAllotmentQuery.Start((int)roomComboBox.SelectedValue, System.Convert.ToInt32(s[0][StringResourceDecoder.GetResourceString(1556369972, 902675535, 432899181)]), checkInPicker.Value, checkOutPicker.Value.AddDays(-1));
        }

        /// <summary>
        /// Changes made by code while canEdit is set do not start a rate request.
        /// </summary>
        private void OnRateInputChanged(object sender, System.EventArgs e)
        {
            if (canEdit)
                return;
            RequestRatePrices();
        }

        /// <summary>
        /// Rebuilds allotmentsTable (created on first use) from the fetched rates. When isReady is
        /// false it only compares their sum with the stored nights price; otherwise it writes that
        /// sum and the new total into the form.
        /// </summary>
        private void FillPriceTable(System.Data.DataTable tab)
        {
            if (allotmentsTable == null)
                allotmentsTable = CreateDetailsTable();

            allotmentsTable.Clear();

            // A null table leaves allotmentsTable empty, hides the error label and changes no
            // price.
            if (tab == null)
            {
                CaptionLabel98.Visible = false;
                return;
            }

            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            decimal cenaDzien = 0;
            decimal cenaTabSuma = 0;

            for (int i = 0; i < tab.Rows.Count; i++)
            {
                // A fixed separator string in the price text is replaced by the current culture's
                // decimal separator before parsing, so Convert.ToDecimal reads it under that
                // culture.
                cenaDzien = System.Convert.ToDecimal(tab.Rows[i][StringResourceDecoder.GetResourceString(183084445, 902675459, 432899179)].ToString().Replace(StringResourceDecoder.GetResourceString(1498468872, 902675461, 432899171), culture.NumberFormat.NumberDecimalSeparator));
                cenaTabSuma += cenaDzien;

                System.Data.DataRowCollection rows = allotmentsTable.Rows;
                // Each row gets five values: a text field from the source row, the day price and
                // three zeros.
                object[] values = new object[5];
                values[0] = tab.Rows[i][StringResourceDecoder.GetResourceString(1868247346, 902675573, 432899185)].ToString();
                values[1] = cenaDzien;
                values[2] = 0;
                values[3] = 0;
                values[4] = 0;
                rows.Add(values);
            }

            decimal cenaNoc = System.Convert.ToDecimal(CaptionLabel05.Text);

            // Check-only pass: e.g. a stored 900 against a rate sum of 950 shows the warning and
            // clears canDelete. isReady is then set, so the next result is applied instead.
            if (!isReady)
            {
                if (cenaNoc != cenaTabSuma)
                {
                    ActionButton03.Enabled = true;
                    CaptionLabel13.Visible = true;
                    ActionButton06.Visible = true;
                    CaptionLabel94.Text = CRezerwacja.Translate(StringResourceDecoder.GetResourceString(1365986695, 902675555, 432899183));
                    countUpDown.Visible = false;
                    canDelete = false;
                }
                else
                {
                    ActionButton03.Enabled = true;
                    CaptionLabel13.Visible = false;
                    ActionButton06.Visible = false;
                    canDelete = true;
                }
                isReady = true;
                return;
            }

            // Apply pass: the nights price becomes the rate sum and the total becomes nights +
            // surcharges + goods, written to both CaptionLabel02 and addressTextBox.
            CaptionLabel05.Text = cenaTabSuma.ToString(StringResourceDecoder.GetResourceString(1415200977, 902675559, 432899173));
            BuildRateRows();
            decimal cenaNoclegi = System.Convert.ToDecimal(CaptionLabel05.Text);
            decimal cenaDoplaty = System.Convert.ToDecimal(CaptionLabel04.Text);
            decimal cenaTowary = System.Convert.ToDecimal(CaptionLabel10.Text);
            CaptionLabel02.Text = addressTextBox.Text = (cenaNoclegi + cenaDoplaty + cenaTowary).ToString(StringResourceDecoder.GetResourceString(1187692551, 902675563, 432899173));
            refreshStatusList();
            ActionButton03.Enabled = true;
            CaptionLabel13.Visible = false;
            ActionButton06.Visible = false;
            canDelete = true;
        }

        /// <summary>
        /// Opens a fixed prefix plus the entered text through the shell, only when the box differs
        /// from a fixed resource string.
        /// </summary>
        private void OnWebsiteLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (InputBox14.Text != StringResourceDecoder.GetResourceString(1359825358, 902675499, 432899169))
            {
                System.Diagnostics.Process.Start(StringResourceDecoder.GetResourceString(1505547271, 902675481, 432899183) + InputBox14.Text);
            }
        }

        /// <summary>
        /// Debounce: restarting the timer on each change means its tick fires 1000 ms after the
        /// last keystroke. The label is shown once at least four characters are typed.
        /// </summary>
        private void OnSearchTextChanged(object sender, System.EventArgs e)
        {
            if (canEdit)
                return;

            autoSaveTimer.Enabled = false;
            autoSaveTimer.Interval = 1000;
            ShowClientSuggestions(sender);
            if (ClientNameTextBox.Text.Length >= 4)
            {
                CaptionLabel109.Visible = true;
            }
            autoSaveTimer.Enabled = true;
        }

        /// <summary>
        /// The timer is stopped first so each search runs once per pause in typing.
        /// </summary>
        private void OnSearchTimerTick(object sender, System.EventArgs e)
        {
            autoSaveTimer.Enabled = false;
            LoadSearchResults(ClientNameTextBox.Text);
            ShowClientSuggestions(sender);
            CaptionLabel109.Visible = false;
        }

        private void HideSearchMenu(object sender, System.EventArgs e)
        {
            itemContextMenu.Hide();
        }

        /// <summary>
        /// Searches only when the text has four or more characters. The check is made before
        /// trailing CR, space, LF and U+200E are trimmed, so "abc " still searches for "abc".
        /// </summary>
        private void LoadSearchResults(string szukaj)
        {
            if (szukaj.Length < 4)
                return;

            char[] trimChars = new char[] { '\r', ' ', '\n', '\u200E' };
            pendingMessage = szukaj.TrimEnd(trimChars);

            KwSql.Command command;
            // One of two SQL texts is chosen depending on the database type's name; the trimmed
            // text, wrapped in fixed prefix and suffix strings, is passed as an NVarChar
            // parameter.
            if (DataBase.Basic.ToString() == StringResourceDecoder.GetResourceString(1755662221, 902668759, 432899181))
            {
                command = new KwSql.Command(StringResourceDecoder.GetResourceString(1998052872, 902669003, 432899445));
            }
            else
            {
                command = new KwSql.Command(StringResourceDecoder.GetResourceString(791875380, 902675513, 432899439));
            }
            command.AddParameter(StringResourceDecoder.GetResourceString(681312651, 902675495, 432899183), System.Data.SqlDbType.NVarChar, StringResourceDecoder.GetResourceString(192440535, 902675497, 432899171) + pendingMessage + StringResourceDecoder.GetResourceString(394279489, 902675499, 432899171));
            clientTable = DataBase.Basic.ExecuteDataTable(command);
        }
    }
}
