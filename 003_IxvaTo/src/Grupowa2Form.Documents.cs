/*
 * Part of a Windows Forms window for group reservations, covering sales documents, the room list's
 * filter and prices, client lookup, extra booking data and guest counts. Documents load lazily
 * into documentTable behind documentBindingSource, and CreateDocument and EditSelectedDocument add
 * or change rows through a modal DokumentForm. StartRateRequest asks allotmentApi for prices, and
 * its results come back through OnDataReceived or OnStatusError, which move to the UI thread with
 * Invoke. Client search runs in order: LoadClientSearch fills searchTable, ShowClientSuggestions
 * filters it into a menu, and OnSuggestionClicked maps the clicked item back to a row. The
 * suppressEvents flag mutes several of these handlers while the form sets controls itself.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace IxvaTo
{
    /// <summary>Formatka służąca rejestracji i edycji rezerwacji grupowych</summary>
    public partial class Grupowa2Form : Form
    {
        /// <summary>
        /// Reacts to the main tab changing: the documents list loads on first use, and the finance
        /// tab looks up extra booking data for the current group.
        /// </summary>
        void OnDocumentTabChanged(object sender, EventArgs e)
        {
            if (mainTabs.SelectedTab.Name == "tabUlubione")
            {
                // The grid is filled only once; later visits reuse documentTable, so no row is
                // selected until the user picks one.
                EnsureDocumentsLoaded();
                documentGrid.ClearSelection();
            }
            else if (mainTabs.SelectedTab.Name == "tabFinanse")
            {
                // The result is kept in otherReservation, which LoadOtherReservation reuses for
                // its key check, and the remove button is shown only when a record was found.
                otherReservation = mod_rezerwacje.CRezInne.CzyIstnieje(currentGroup.GrupaID, true);
                if (otherReservation is null)
                {
                    removeOtherButton.Visible = false;
                }
                else
                {
                    removeOtherButton.Visible = true;
                }
            }
        }
        /// <summary>
        /// A null documentTable marks the list as not loaded, so setting it to null and calling
        /// this again forces a full reload, as CreateDocument does for proformas.
        /// </summary>
        private void EnsureDocumentsLoaded()
        {
            if (documentTable != null)
            {
                return;
            }
            // Old columns and the binding are dropped first, so that GetTableView builds the
            // invoice column layout on an empty grid before the new table is bound.
            documentGrid.Columns.Clear();
            documentGrid.DataSource = null;

            MelriNia.CDokument.GetTableView(MelriNia.CDokument.DokumentTyp.Faktura, documentGrid);
            documentTable = IxvaTo.MelriNia.CDokument.GetTable(null, currentGroup);
            documentBindingSource.DataSource = documentTable;

            documentGrid.DataSource = documentBindingSource;
        }

        private void OnInvoiceAdvanceClick(object sender, EventArgs e)
        {
            CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp.FakturaZal);
        }

        /// <summary>
        /// A plain invoice: bDokSzczegolowy is cleared before the document is built. When no group
        /// exists yet, an empty CGrupowa is made so the flag can be set.
        /// </summary>
        private void OnInvoiceClick(object sender, EventArgs e)
        {
            if (currentGroup is null)
            {
                currentGroup = new mod_rezerwacje.CGrupowa();
            }
            currentGroup.bDokSzczegolowy = false;
            CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp.Faktura);
        }

        /// <summary>
        /// Same as OnInvoiceClick but sets bDokSzczegolowy to true. The advance, receipt and
        /// proforma handlers leave this flag alone, so they see whatever value was set last.
        /// </summary>
        private void OnInvoiceDetailedClick(object sender, EventArgs e)
        {
            if (currentGroup is null)
            {
                currentGroup = new mod_rezerwacje.CGrupowa();
            }
            currentGroup.bDokSzczegolowy = true;
            CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp.Faktura);
        }

        private void OnReceiptAdvanceClick(object sender, EventArgs e)
        {
            CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp.RachunekZal);
        }

        private void OnReceiptClick(object sender, EventArgs e)
        {
            CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp.Rachunek);
        }

        private void OnProformaAdvanceClick(object sender, EventArgs e)
        {
            CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp.ProformaZal);
        }

        private void OnProformaClick(object sender, EventArgs e)
        {
            CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp.Proforma);
        }

        private void OnNoOpClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Paragon documents use the same detailed flag handling as invoices, with false here and
        /// true in OnParagonDetailedClick.
        /// </summary>
        private void OnParagonClick(object sender, EventArgs e)
        {
            if (currentGroup is null)
            {
                currentGroup = new mod_rezerwacje.CGrupowa();
            }
            currentGroup.bDokSzczegolowy = false;
            CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp.Paragon);
        }
        private void OnParagonDetailedClick(object sender, EventArgs e)
        {
            if (currentGroup is null)
            {
                currentGroup = new mod_rezerwacje.CGrupowa();
            }
            currentGroup.bDokSzczegolowy = true;
            CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp.Paragon);
        }

        /// <summary>
        /// Opens the document behind the grid's current row in DokumentForm. It does nothing when
        /// the binding source has no current row.
        /// </summary>
        private void EditSelectedDocument(object sender, EventArgs e)
        {
            DataRowView rView = (DataRowView)documentBindingSource.Current;
            if (rView != null)
            {
                // The row only gives the dok_id; the full document is built again from that id
                // before it is edited.
                MelriNia.CDokument cDok = new MelriNia.CDokument((int)rView["dok_id"]);
                MelriNia.DokumentForm formDokumenty = new MelriNia.DokumentForm(cDok);
                if (formDokumenty.ShowDialog() == DialogResult.OK)
                {
                    // On OK the document and its row go to GetTableView with false (CreateDocument
                    // passes true for a new row), then the edit is committed and the grid colours
                    // are set again for the document type.
                    MelriNia.CDokument.GetTableView(cDok, rView, false);
                    documentBindingSource.EndEdit();
                    MelriNia.CDokument.ColorDataGridView(documentGrid, cDok.dok_typ);
                    AssortButton.Enabled = false;
                }
                else
                {
                    // On Cancel any pending edit on the row is dropped, so the grid keeps the
                    // values it had before.
                    documentBindingSource.CancelEdit();
                }
                documentGrid.Refresh();
            }
        }

        /// <summary>
        /// Builds a new document of type dt for the group. The order matters: input is checked, the
        /// reservation must exist (saved here if new), and only then is a grid row added and the
        /// document dialog shown.
        /// </summary>
        private void CreateDocument(MelriNia.CDokument.DokumentTyp dt)
        {
            if (!ValidateInput())
            {
                return;
            }
            bool bExec = false;
            //--> Najpierw trzeba zapisać rezerwację
            if (reservationId == 0)
            {
                if (MessageBox.Show(confirmQuestionLabel.Text, QuestionCaptionLabel.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (TrySaveReservation())
                    {
                        bExec = true;
                    }
                }
            }
            else
            {
                // For a saved reservation FillGroupBooking runs before the document takes
                // currentGroup.
                FillGroupBooking();
                bExec = true;
            }

            if (bExec)
            {
                // The row is added before the dialog opens, so it stays pending until the EndEdit
                // or CancelEdit below decides whether it stays in the list.
                DataRowView rView = (DataRowView)documentBindingSource.AddNew();
                rView["IsChecked"] = false;
                MelriNia.CDokument cDok = new MelriNia.CDokument(dt);
                cDok.dok_rezgrup_id = currentGroup.GrupaID;
                cDok.cGrupowa = currentGroup;
                cDok.dok_rsk_id = (currentGroup != null && (currentGroup.rez_rsk_id != 0 || currentGroup.rez_rsk_id is null)
                    ? currentGroup.rez_rsk_id : null);
                // The document's client is the company when KlientIDFirma holds a non-zero value;
                // otherwise it is the reservation's own KlientID.
                if (client.KlientIDFirma != null && (client.KlientIDFirma != 0 || client.KlientIDFirma is null))
                {
                    cDok.cKlient = new mod_klienci.CKlient((int)client.KlientIDFirma);
                }
                else
                {
                    cDok.cKlient = new mod_klienci.CKlient(client.KlientID);
                }

                MelriNia.DokumentForm formDokumenty;
                if ((int)cDok.dok_typ > 20)
                {
                    formDokumenty = new MelriNia.DokumentForm(cDok);
                }
                else
                {
                    formDokumenty = new MelriNia.DokumentForm(cDok);
                }
                if (formDokumenty.ShowDialog() == DialogResult.OK)
                {
                    // documentSaved records that at least one document was saved from this form.
                    documentSaved = true;
                    /* Jeśli jest to proforma/proforma zaliczkowa to trzeba ponownie pobrać dane z datatable, 
                     * a nie może zostać wykonana funkcja GetTableView. */
                    if (cDok.dok_typ == MelriNia.CDokument.DokumentTyp.Proforma ||
                        cDok.dok_typ == MelriNia.CDokument.DokumentTyp.ProformaZal)
                    {
                        documentTable = null;
                        EnsureDocumentsLoaded();
                    }
                    else
                    {
                        // Other types fill the pending row from the saved document instead of
                        // reloading the whole table.
                        MelriNia.CDokument.GetTableView(cDok, rView, true);
                    }
                    documentBindingSource.EndEdit();
                    // After any saved document, new or edited, AssortButton is disabled.
                    AssortButton.Enabled = false;
                }
                else
                {
                    documentBindingSource.CancelEdit();
                }
                documentGrid.Refresh();
            }
        }

        /// <summary>
        /// A double click on any cell edits the grid's current row, as the edit command does.
        /// </summary>
        private void OnDocumentCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            EditSelectedDocument(null, null);
        }

        /// <summary>
        /// Clicking the main part of a split button opens its drop-down too, so both parts give the
        /// same menu.
        /// </summary>
        private void OnDropDownButtonClick(object sender, EventArgs e)
        {
            ((ToolStripSplitButton)sender).ShowDropDown();
        }

        private void OnFilterApplied(object sender, EventArgs e)
        {
            ApplyClientFilter();
        }

        private void OnFilterClick(object sender, EventArgs e)
        {
            ApplyClientFilter();
        }

        /// <summary>Ustawia filtr dla listy pokoi na podstawie nazwy</summary>
        void ApplyClientFilter()
        {
            if (suppressEvents)
            {
                return;
            }

            // Each part ends in "and ", and the trailing "and" is cut off before the filter is set.
            // The empty catch keeps the old filter when the text is invalid.
            // Single quotes are doubled so that a name cannot end the LIKE literal.
            String Filter = "";
            // Example: name text ab'c and type 5 give "pok_nazwa Like '%ab''c%' and pok_typ = 5".
            // Empty text and a type value of 0 or less give an empty filter, which shows every
            // row.
            if (SearchBox.Text != String.Empty)
            {
                Filter += String.Format("pok_nazwa Like '%{0}%' and ", SearchBox.Text.Replace("'", "''"));
            }

            // The combo's SelectedValue is cast to int, so a positive value filters by pok_typ and
            // 0 or a negative value adds no condition.
            if ((int)groupFilterCombo.SelectedValue > 0)
            {
                Filter += String.Format("pok_typ = {0} and ", groupFilterCombo.SelectedValue.ToString());
            }

            if (Filter.EndsWith("and "))
            {
                Filter = Filter.Remove(Filter.Length - 4);
            }

            try
            {
                bindingSource.Filter = Filter;
            }
            catch
            { }
            gridView.Refresh();
        }

        /// <summary>Procedura użytkownika od zdarzeń wywołana przez pobranie danych BookAPI</summary>
        public void OnStatusError(string htmlText)
        {
            // Results can come from another thread, so the call is passed to the UI thread with
            // Invoke and the original call returns at once.
            if (InvokeRequired)
            {
                StringDelegate be = new StringDelegate(OnStatusError);
                Invoke(be, new object[] { htmlText });
                return;
            }

            // A failed fetch clears isFetching, shows the warning and hides the loading panel.
            isFetching = false;
            warningLabel2.Visible = true;
            datesPanel.Visible  = false;
        }

        /// <summary>Procedura użytkownika od zdarzeń wywołana przez pobranie danych GetAPRice</summary>
        public void OnDataReceived(string htmlText)
        {
            // Calls from other threads are passed to the UI thread the same way as in
            // OnStatusError.
            if (InvokeRequired)
            {
                StringDelegate be = new StringDelegate(OnDataReceived);
                Invoke(be, new object[] { htmlText });
                return;
            }
            try
            {
                // Each call takes a new number from requestCounter. If the counter moves on while
                // rows are being priced, this call stops; that return is inside try, so the resets
                // at the end of the method do not run for it.
                int iStart = requestCounter += 1;

                // Prices are worked out only for a rate plan (a negative package value) with the
                // package option checked and an allotment source present. Otherwise only the
                // panels and flags are reset.
                if ((int)packageCombo.SelectedValue < 0 && packageRadio.Checked && allotmentApi != null)
                {
                    System.Globalization.CultureInfo MyCultureInfo =
                        new System.Globalization.CultureInfo("de-DE");
                    foreach (DataRow dRow in dataTable.Rows)
                    {
                        // Rows of tabPokoi2 and entries of allotmentApi.tabAll share the index a,
                        // so a room matched by pok_nazwa uses the price table at the same
                        // position.
                        for (int a = 0; a < mod_api.CApiStatic.tabPokoi2.Rows.Count; a++)
                        {
                            if (dRow["pok_nazwa"].ToString() == mod_api.CApiStatic.tabPokoi2.Rows[a]["pok_nazwa"].ToString())
                            {
                                // When no fetch is running and this room was already priced by
                                // BookAPI (and no filter reset is pending), its row is skipped by
                                // leaving the inner loop.
                                if (!isFetching && (bool)dRow["PRI_BookAPI"] && !FilterReset)
                                {
                                    break;
                                }
                                decimal cena = 0;
                                DateTime start = (DateTime)dRow["dAfter"];
                                // The last priced day is the day before dBefor. Example: dAfter on
                                // the 1st and dBefor on the 4th sum the gross prices dated the
                                // 1st, 2nd and 3rd.
                                DateTime koniec = ((DateTime)dRow["dBefor"]).AddDays(-1);
                                if (allotmentApi.tabAll[a] != null)
                                {
                                    foreach (DataRow r in allotmentApi.tabAll[a].Rows)
                                    {
                                        if (iStart != requestCounter)
                                        {
                                            return;
                                        }

                                        DateTime dz;
                                        // The date field may arrive as DateTime or as text in
                                        // yyyy-MM-dd form, which is parsed with the German culture
                                        // set up above.
                                        if (r["date"].GetType() == Type.GetType("System.DateTime"))
                                        {
                                            dz = (DateTime)r["date"];
                                        }
                                        else
                                        {
                                            dz = DateTime.ParseExact(r["date"].ToString(), "yyyy-MM-dd", MyCultureInfo);
                                        }

                                        if (start <= dz && koniec >= dz)
                                        {
                                            cena += Helper.ZnakUlamkaStr(r["gross"].ToString());
                                        }
                                    }
                                    // The summed price goes into PRI_Oryginal while PRI_Suma and
                                    // PRI_Cena are set to zero; RecalculateTotals at the end then
                                    // works from these values. The break ends the search for this
                                    // room.
                                    dRow["PRI_Suma"] = 0;
                                    dRow["PRI_Cena"] = 0;
                                    dRow["PRI_Oryginal"] = cena;
                                    break;
                                }
                            }
                        }
                    }
                }
                datesPanel .Visible = false;
                warningLabel2.Visible = false;
                // activeRequest is cleared only when this call's number is the one recorded as
                // active.
                if (iStart == activeRequest)
                {
                    activeRequest = 0;
                }
            }
            catch(Exception)
            {
                isFetching = false;
                warningLabel2.Visible = true;
                datesPanel.Visible = false;
            }
            isFetching = false;
            FilterReset = false;
            RecalculateTotals();
        }

        private void OnPlaceholderTick(object sender, EventArgs e)
        {
            _ = suppressEvents;
        }

        /// <summary>
        /// Starts an allotmentApi price fetch for the selected rate plan and returns true when one
        /// was started. It returns false when events are muted, when no rate plan is chosen, or
        /// when no plugin is available.
        /// </summary>
        private bool StartRateRequest()
        {
            if (suppressEvents)
            {
                return false;
            }
            if (!packageRadio.Checked || packageCombo.SelectedValue is null || (int)packageCombo.SelectedValue >= 0)
            {
                return false;
            }
            if (allotmentApi is null || allotmentApi.IsIPlugin() is null)
            {
                return false;
            }

            datesPanel .Visible = true;
            // The date range starts from the two pickers and widens to cover every checked room
            // row, so one request serves all of them.
            DateTime dtMonth_MinAfter = startDatePicker.Value;
            DateTime dtMonth_MaxBefor = endDatePicker.Value;
            foreach (DataRow r in dataTable.Rows)
            {
                if ((bool)r["IsChecked"])
                {
                    if (dtMonth_MinAfter > (DateTime)r["dAfter"])
                    {
                        dtMonth_MinAfter = (DateTime)r["dAfter"];
                    }
                    if (dtMonth_MaxBefor < (DateTime)r["dBefor"])
                    {
                        dtMonth_MaxBefor = (DateTime)r["dBefor"];
                    }
                }
            }
            DataTable tabFC = IxvaTo.mod_api.CApiRatePlan.GetTable(false);
            // Rate plans are stored in the package combo as negative values. Example:
            // SelectedValue -7 selects the plan with FC_ID 7.
            DataRow[] cRate = tabFC.Select(string.Format("FC_ID = {0}", -1 * (int)packageCombo.SelectedValue));
            if (cRate.Length > 0)
            {
                // The end passed is the latest dBefor minus one day, which matches the last priced
                // day used in OnDataReceived.
                allotmentApi.Start(Convert.ToInt32(cRate[0]["FC_FirmaID"]), dtMonth_MinAfter, dtMonth_MaxBefor.AddDays(-1));
                return true;
            }
            // No matching plan means no request, so the loading panel shown above is hidden again.
            datesPanel .Visible = false;
            return false;
        }

        private void OnLoadingPanelTick(object sender, EventArgs e)
        {
            // While the loading panel is visible each tick clears its text.
            if (datesPanel .Visible == true)
            {
                datesPanel .Text = String.Empty;
            }
        }

        private void OnEmailLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An empty address opens nothing; otherwise the default mail handler opens with a
            // mailto: link for the text.
            if (emailBox.Text != string.Empty)
            {
                System.Diagnostics.Process.Start("mailto:" + emailBox.Text);
            }
        }

        private void OnClientChanged(object sender, EventArgs e)
        {
            // A client id of 0 opens the new-client path; any other id opens editing of the
            // current client.
            if (client.KlientID == 0)
            {
                OnNewClientClick(null, null);
            }
            else
            {
                OnEditClientClick(null, null);
            }
            // Only when clientChanged is already set does the status list move to value 3 and the
            // clear button hide.
            if (clientChanged)
            {
                statusList.SelectedValue = 3;
                statusList.Refresh();
                clearButton.Visible = false;
                clientChanged = true;
            }
        }

        /// <summary>
        /// Sets status value 4 and forceFilter, then saves and closes the form through
        /// SaveAndClose.
        /// </summary>
        private void OnForceFilterClick(object sender, EventArgs e)
        {
            statusList.SelectedValue = 4;
            forceFilter = true;
            SaveAndClose(null, null);
        }

        /// <summary>
        /// The room-required label is hidden even when events are muted. Otherwise the chosen
        /// client is dropped and the search and suggestion list are run again for the typed
        /// surname.
        /// </summary>
        private void OnClearClientClick2(object sender, EventArgs e)
        {
            RoomRequiredLabel.Visible = false;
            if (suppressEvents)
            {
                return;
            }
            client.KlientID = 0;
            LoadClientSearch(SurnameBox.Text);
            ShowClientSuggestions(sender);
        }

        private void OnSuggestMenuClosing(object sender, EventArgs e)
        {
            clientSuggestMenu.Hide();
        }

        /// <summary>
        /// Loads up to 15 company contacts whose nazwa1 contains the first four characters of
        /// szukaj. Example: "abcdef" is cut to "abcd". Shorter text, or the same four characters as
        /// the last search, leaves searchTable unchanged.
        /// </summary>
        private void LoadClientSearch(string szukaj)
        {
            if (szukaj.Length > 4)
            {
                szukaj = szukaj.Remove(4);
            }
            // The length test runs before trimming, so trailing spaces or line breaks count toward
            // the four characters but are removed from the text that is stored and searched.
            char[] chars = { '\r', ' ', '\n', (char)8206 };
            if (szukaj.Length < 4 || lastSearchText == szukaj.TrimEnd(chars))
            {
                return;
            }
            lastSearchText = szukaj.TrimEnd(chars);

            KwSql.Command cmd = new KwSql.Command("SELECT top(15) kli_Firma_ID, kli_fir_nazwa, kli_fir_nazwiskoS1 + ' ' + kli_fir_imie1 as naz, kli_fir_komorka2 FROM qFirmy where " +
            "(kli_fir_wypelnienie<>0) And (kli_fir_wypelnieni<>0) And kli_fir_firma=1 " +
            "and kli_fir_nazwa1 like @nazwa1 and ((kli_fir_flagi&1)<>1) order by kli_fir_nazwa1 + ' ' + kli_fir_imie1");
            // The text goes in as a parameter with % on both sides, so it is matched anywhere in
            // the name and is never pasted into the SQL.
            cmd.AddParameter("@nazwa1", SqlDbType.NVarChar, "%" + lastSearchText + "%");
            searchTable = DataBase.Basic.ExecuteDataTable(cmd);
        }

        /// <summary>
        /// Copies the chosen client's data into the fields and locks them with a pale green
        /// background. It does nothing when no client is chosen (id 0).
        /// </summary>
        private void FillClientFields()
        {
            if (client != null && client.KlientID != 0)
            {
                // The surname is set while suppressEvents is true, so handlers in this form that
                // check the flag, such as OnClearClientClick2, ignore this change.
                suppressEvents = true;
                SurnameBox.Text = client.nazwisko;
                suppressEvents = false;
                companyBox.Text = client.firma;
                phoneBox.Text = client.telefon;
                emailBox.Text = client.email;
                SurnameBox.ReadOnly = phoneBox.ReadOnly = emailBox.ReadOnly = true;
                SurnameBox.BackColor = phoneBox.BackColor = emailBox.BackColor = Color.FromArgb(230, 255, 230);
            }
        }

        private void FocusNameBox(object sender, EventArgs e)
        {
            SurnameBox.Select();
        }


        /// <summary>
        /// Rebuilds the suggestion menu under the surname box from searchTable, which
        /// LoadClientSearch must have filled. Only text longer than three characters shows the
        /// menu. The method returns true in every case.
        /// </summary>
        private bool ShowClientSuggestions(object sender)
        {
            clientSuggestMenu.Visible = false;
            if (SurnameBox.Text.Length > 3)
            {
                var be = SurnameBox;
                clientSuggestMenu.Items.Clear();
                clientSuggestMenu.Show(be, 0, 40);
                clientSuggestMenu.Hide();
                clientSuggestMenu.AutoSize = true;
                char[] chars = { '\r', ' ', '\n', (char)8206 };

                // The full typed surname filters the naz column here, while the database query
                // used only its first four characters, so this step narrows the list further.
                string filtr = string.Format("naz Like '%{0}%'", SurnameBox.Text.TrimEnd(chars).Replace("'", "''"));
                DataRow[] dRow = searchTable.Select(filtr);

                foreach (var ri in dRow)
                {
                    // Each item shows the name and the company name, with line breaks turned into
                    // spaces so the item stays on one line.
                    clientSuggestMenu.Items.Add(ri["naz"] + " >  " + ri["kli_fir_nazwa"].ToString().Replace("\r", " ").Replace("\n", " "));
                }
                clientSuggestMenu.AutoClose = false;
                clientSuggestMenu.AutoSize = false;
                // The menu is capped at 200 pixels high; AutoSize is turned off first so the new
                // height holds.
                if (clientSuggestMenu.Height > 200)
                {
                    clientSuggestMenu.Height = 200;
                }

                clientSuggestMenu.Show(be, 0, 40);
                clientSuggestMenu.AutoClose = true;
            }
            return true;
        }

        /// <summary>
        /// Maps the clicked suggestion back to its row. The same filter as ShowClientSuggestions is
        /// run again so that menu index and row index match; this holds only while the surname text
        /// is unchanged since the menu was built.
        /// </summary>
        private void OnSuggestionClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            _ = e.ClickedItem;
            char[] chars = { '\r', ' ', '\n', (char)8206 };
            string filtr = string.Format("naz Like '%{0}%'", SurnameBox.Text.TrimEnd(chars).Replace("'", "''"));
            var dRow = searchTable.Select(filtr);

            var be = e.ClickedItem;
            int ae = clientSuggestMenu.Items.IndexOf(be);
            if (ae > -1)
            {
                client = new mod_klienci.CKlient((int)dRow[ae]["kli_Firma_ID"]);
                FillClientFields();
            }
            else
            {
                // A click that matches no menu item leaves a client with id 0, meaning none is
                // chosen.
                client = new mod_klienci.CKlient(0);
            }
        }

        /// <summary>
        /// On leaving the lookup box, text that matches no list entry and is not "[Nieznane]" is
        /// saved as a new entry. The list is then refilled and the new id selected.
        /// </summary>
        private void OnCompanyLookupLeave(object sender, EventArgs e)
        {
            if (suppressEvents is false)
            {
                if (companyLookup.SelectedIndex < 0 && companyLookup.Text != "[Nieznane]")
                {
                    int refID = mod_rezerwacje.CRezSkad.Zapis(companyLookup.Text, 0);
                    mod_rezerwacje.CRezSkad.FillComboBox(companyLookup, true);
                    companyLookup.SelectedValue = refID;
                }
            }
        }

        private void LoadOtherReservation(object sender, EventArgs e)
        {
            // The extra booking data is loaded only when both keys pass the check for a saved
            // group. Before the lookup has run (or when it found nothing) the keys are checked on
            // a fresh object, as the save does.
            if (client != null && currentGroup.GrupaID != 0 && (otherReservation ?? new mod_rezerwacje.CRezInne(firstKeyBox.Text, reservationPinBox.Text, 0, true, false)).CheckKeys(firstKeyBox.Text, reservationPinBox.Text) )
            {
                otherReservation = new mod_rezerwacje.CRezInne(firstKeyBox.Text, reservationPinBox.Text, currentGroup.GrupaID, true, true);
                field1Box.Text = otherReservation.rin_pole1;
                field2Box.Text = otherReservation.rin_pole2;
                field3Box.Text = otherReservation.rin_pole3;
                // The card combo is zero-based while kart starts at 1, so kart 1 selects the first
                // item.
                cardCombo.SelectedIndex = otherReservation.kart -1;

                // When the first field holds "[Nieznane]", the key label and box are shown so the
                // key can be typed.
                if (otherReservation.rin_pole1 == "[Nieznane]")
                {
                    keyLabel.Visible = true;
                    firstKeyBox.Visible = true;
                }
            }
        }

        /// <summary>
        /// After Usun reports success for the group, the fields go back to "[Nieznane]", the card
        /// choice is cleared, and the key controls and remove button are hidden.
        /// </summary>
        private void OnRemoveOtherClick(object sender, EventArgs e)
        {
            if (mod_rezerwacje.CRezInne.Usun(currentGroup.GrupaID, true))
            {
                keyLabel.Visible = false;
                firstKeyBox.Visible = false;
                removeOtherButton.Visible = false;
                cardCombo.SelectedIndex = -1;
                field2Box.Text = "[Nieznane]";
                field1Box.Text = "[Nieznane]";
                field3Box.Text = "[Nieznane]";
            }
        }

        /// <summary>
        /// The refresh timer is stopped before the form is disposed so that it does not fire on a
        /// disposed form.
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            refreshTimer.Enabled = false;
            Dispose();
        }

        /// <summary>
        /// All the optional detail controls follow the one check box, so they show or hide
        /// together.
        /// </summary>
        private void OnShowOptionalFieldsChanged(object sender, EventArgs e)
        {
            commentLabel.Visible = MealsBox.Visible = detailLabelOne.Visible = detailLabelThree.Visible = PaidBox.Visible =
                detailPictureBox.Visible = detailLabelFive.Visible = detailLabelTwo.Visible =
                ServiceCountBox.Visible = confirmedCheck.Checked;
        }

        private void OnSeniorsChanged(object sender, EventArgs e)
        {
            SetPersonCount(3, (int)AdultsUpDown.Value);
        }

        private void OnInfantsChanged(object sender, EventArgs e)
        {
            SetPersonCount(2, (int)ChildrenUpDown.Value);
        }

        /// <summary>
        /// Each guest-count control calls SetPersonCount with its own typ, from 0 to 3 across this
        /// file's handlers.
        /// </summary>
        private void OnChildrenChanged(object sender, EventArgs e)
        {
            SetPersonCount(1, (int)InfantsUpDown.Value);
        }

        /// <summary>
        /// Spreads targetCount guests of one kind over the checked rooms. The column comes from the name of
        /// the Osobowa value, so typ must map to a column of that name. When the checked rooms
        /// already hold targetCount of that kind, nothing changes. Otherwise their counts are reset and
        /// refilled one guest per room per pass.
        /// </summary>
        private void SetPersonCount(int typ, int targetCount)
        {
            int iPersons = 0;
            string sType = ((Osobowa)typ).ToString();
            foreach (DataRow r in dataTable.Rows)
            {
                if ((bool)r["IsChecked"])
                {
                    iPersons += (int)r[sType];
                }
            }

            if (targetCount == iPersons)
            {
                return;
            }

            foreach (DataRow r in dataTable.Rows)
            {
                if ((bool)r["IsChecked"])
                {
                    r[sType] = 0;
                }
            }

            // Example with two checked rooms, targetCount 3, and no room where NumOfDBr plus twice
            // NumOfDS is larger than the sum of the four other counts: the first pass adds nobody
            // and sets blnRepeat. The second adds one to each room (count 2), and the third adds
            // one to the first room and then stops, giving 2 and 1.
            int count = 0;
            bool blnRepeat = false;

            bool blnSelect = false;
            bool stopper;

            do
            {
                stopper = false;
                foreach (DataRow r in dataTable.Rows)
                {
                    if ((bool)r["IsChecked"])
                    {
                        if (count >= targetCount)
                        {
                            break;
                        }


                        int oblPokoj = Convert.ToInt32(r["NumOfDBr"]) + (2 * Convert.ToInt32(r["NumOfDS"]));
                        int pojPokoj = (int)r["NumOfD"] + (int)r["NumOfS"] + (int)r["NumOfOB"] + (int)r["NumOfOry"];

                        // Before blnRepeat is set, only rooms whose first computed sum is larger
                        // than the second get a guest. After that every checked room gets one each
                        // pass.
                        if (oblPokoj > pojPokoj || blnRepeat)
                        {
                            r[sType] = (int)r[sType] + 1;
                            count++;
                            stopper = true;
                        }
                    }
                }

                // A pass that adds nobody while blnRepeat is already set means no checked room can
                // take a guest, for example when none is checked. Breaking here is the only exit
                // when count stays below targetCount.
                if (!stopper)
                {
                    if (blnRepeat)
                    {
                        break;
                    }
                }
                if (!stopper)
                {
                    blnRepeat = true;
                }
            } while (count < targetCount);
            // After spreading guests the totals are worked out again and the full room list is
            // shown again.
            RecalculateTotals();
            OnShowAllClick(null, null);
            gridView.Refresh();
        }

        /// <summary>
        /// The refresh timer is turned off here as well as in OnFormClosed, so that it stops
        /// however the form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            refreshTimer.Enabled = false;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adults use typ 0, with the count taken from DayCountBox.
        /// </summary>
        private void OnAdultsChanged(object sender, EventArgs e)
        {
            SetPersonCount(0, (int)DayCountBox.Value);
        }
    }
}
