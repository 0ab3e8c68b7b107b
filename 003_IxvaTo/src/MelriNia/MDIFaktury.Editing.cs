/*
 * Loads one year of documents into an in-memory table, adds display-only columns and binds the
 * table to the grid. It also provides add, edit and delete helpers for documents, correction
 * notes, cash documents, assortment items and product groups. The helpers share documentTable,
 * documentBinding and documentGrid, and most of them work on documentBinding's current row or a
 * pending row from AddNew. Most open a modal form and then commit the row with EndEdit on OK or
 * discard it with CancelEdit otherwise. Each helper reads row columns by name (dok_id, dno_id,
 * asort_id, asort_grupy_agid), so the binding must already hold a table that has those columns.
 */
using System;
using System.Data;
using System.Windows.Forms;

using KwSql;

namespace IxvaTo.MelriNia
{
    public partial class MDIFaktury : Form, IRefreshMdi
    {
        #region Private_Methods

        private void RefreshDocuments()
        {
            // Grid columns, sort, filter and both data sources are cleared before reloading, so no
            // column or sort from an earlier view survives. RemoveSort runs only when a sort
            // string is set.
            documentGrid.Columns.Clear();
            if (documentBinding.Sort != null)
            {
                documentBinding.RemoveSort();
            }
            documentBinding.RemoveFilter();
            documentBinding.DataSource = null;
            documentGrid.DataSource = null;
            // These lines set which header controls show for the document list and reset the
            // search text, so each reload starts unfiltered.
            totalLabel.Visible = true;
            searchBox.Visible = true;
            searchBox.Text = "";
            emptyStateLabel.Visible = true;
            captionLabel.Text = nameLabel.Text;
            descriptionLabel.Text = valueLabel.Text;
            secondLink.Text = labelTemplate.Text;
            thirdLink.Text = labelTemplate.Text;
            firstLink.Visible = false;               
            imageBox.Visible = false;
            yearLabel.Visible = true; 
            yearPicker.Visible = true; 
            iconBox.Visible = false;
            deleteLinkLabel.Visible = false;
            monthCheck.Visible = false;

            // odswierz datagridview
            string query = 
                "SELECT dok_id, dok_typ, dok_numer, dok_data, dok_odb_nazwa,"
                + "dok_odb_miasto, dok_odb_ulica, dok_odb_nip, dok_odb_dr_id, dok_zaplacono, dok_wystawil "
                + "FROM Dokumenty "
                + "WHERE dok_data >= @odDaty AND dok_data < @doDaty "
                + "ORDER BY dok_data ";

            KwSql.Command cmdCmd = new Command(query);
            // The date range is half-open, from January 1 of the picked year up to but not
            // including January 1 of the next. With 2024 picked it covers 2024-01-01 through any
            // time on 2024-12-31. Rows with a NULL dok_data fail both comparisons in SQL, so every
            // loaded row has a date.
            cmdCmd.AddParameter("@odDaty", SqlDbType.DateTime,
                new DateTime((int)yearPicker.Value, 1, 1));
            cmdCmd.AddParameter("@doDaty", SqlDbType.DateTime,
                new DateTime((int)yearPicker.Value + 1, 1, 1));
            // Executing the query replaces documentTable with a new table on each refresh. Any
            // earlier table is no longer referenced by the binding once DataSource is set below.
            documentTable = DataBase.Basic.ExecuteDataTable(cmdCmd);

            // These three columns are computed here and exist only in memory; they are filled in the
            // loop below.
            DataColumn dcPU = new DataColumn("dok_numer_widok",
                Type.GetType("System.String"));
            documentTable.Columns.Add(dcPU);
            dcPU = new DataColumn("dok_wystawil_nazwa",
                Type.GetType("System.String"));
            documentTable.Columns.Add(dcPU);
            dcPU = new DataColumn("dok_wart_brutto",
                Type.GetType("System.Decimal"));
            documentTable.Columns.Add(dcPU);
            // Allow DBNull
            documentTable.Columns["dok_data"].AllowDBNull = true;

            // ReadOnly is cleared so these cells can be written in the loop below and by the
            // GetTableView calls in the edit helpers.
            documentTable.Columns["dok_data"].ReadOnly = false;
            documentTable.Columns["dok_numer_widok"].ReadOnly = false;
            documentTable.Columns["dok_wart_brutto"].ReadOnly = false;
            documentTable.Columns["dok_odb_nazwa"].ReadOnly = false;
            documentTable.Columns["dok_odb_nip"].ReadOnly = false;
            documentTable.Columns["dok_odb_dr_id"].ReadOnly = false;

            // The payer id setting is looked up under a key that has the hotel id appended. Its
            // text decides which of the two number formats below is used.
            string platnikId = Settings.StaleBazy.ConstOpis("ksiega_handlowa_platnik_id" + CDaneObiektu.HotelID).ToString();
            string element = "";

            // Each row gets its display number, issuer name and, if present, gross value in a
            // single pass. Nothing here writes back to the database.
            foreach (DataRow dr in documentTable.Rows)
            {
                 if(platnikId != null && platnikId != "")
                 {
                    // The number is zero-padded to six digits between the spaces. With payer id 7,
                    // number 15 and year 2024 this yields "  000015 /7/" and then the year
                    // appended, e.g. "  000015 /7/2024" unless the month part is added.
                    element = string.Format("{0:  000000 }/{1}/", dr["dok_numer"], platnikId);
                 }
                 else
                 {
                    // Without a payer id the result has a leading space and a trailing "/ ".
                    // Number 15 in 2024 becomes "   000015 / 2024", or "   000015 / 3/2024" with
                    // the month shown.
                    element = string.Format(" {0:  000000 }/ ", dr["dok_numer"]);
                 }
                // When showMonth is set the month and a slash are inserted before the year, e.g. "
                // 000015 /7/" then "3/" then "2024".
                if (this.showMonth)
                   element = element + ((DateTime)dr["dok_data"]).Month.ToString() + "/";

                // The cast relies on dok_data being a non-null date, which the WHERE clause
                // guarantees for loaded rows.
                element += ((DateTime)dr["dok_data"]).Year.ToString();
                dr["dok_numer_widok"] = element;

                // A DBNull issuer converts to an empty string, so the hidden issuer-name column
                // falls back to the recipient name when no issuer is stored.
                if (dr["dok_wystawil"].ToString() != "")
                   dr["dok_wystawil_nazwa"] = dr["dok_wystawil"].ToString();
                else
                   dr["dok_wystawil_nazwa"] = dr["dok_odb_nazwa"].ToString();

                if (dr["dok_wart_brutto"] != DBNull.Value)
                   dr["dok_wart_brutto"] = Decimal.Parse(
                      string.Format("{0,10:F2} ", (decimal)dr["dok_wart_brutto"]));
            }

            // The sort is set before DataSource. The binding sorts by the raw dok_numer, highest
            // first, not by the padded display text.
            documentBinding.Sort = "dok_numer DESC";
            documentBinding.DataSource = documentTable;
            // Fourteen unbound columns are created and then named in order; DataPropertyName is set
            // from each name in the loop below, so a column name must match a table column to show
            // data.
            documentGrid.ColumnCount = 14;
            int kolumna = 0;
            documentGrid.Columns[kolumna++].Name = "dok_id";
            documentGrid.Columns[kolumna++].Name = "dok_typ";
            documentGrid.Columns[kolumna++].Name = "dok_numer";
            documentGrid.Columns[kolumna++].Name = "dok_data";
            documentGrid.Columns[kolumna++].Name = "dok_odb_nazwa";
            documentGrid.Columns[kolumna++].Name = "dok_odb_miasto";
            documentGrid.Columns[kolumna++].Name = "dok_odb_ulica";
            documentGrid.Columns[kolumna++].Name = "dok_odb_nip";
            documentGrid.Columns[kolumna++].Name = "dok_odb_dr_id";
            documentGrid.Columns["dok_odb_dr_id"].Visible = false;
            documentGrid.Columns[kolumna++].Name = "dok_zaplacono";
            documentGrid.Columns[kolumna++].Name = "dok_wystawil";
            documentGrid.Columns["dok_wystawil"].Visible = false;
            documentGrid.Columns[kolumna++].Name = "dok_wart_brutto";
            documentGrid.Columns[kolumna++].Name = "dok_wystawil_nazwa";
            documentGrid.Columns["dok_wystawil_nazwa"].Visible = false;
            documentGrid.Columns[kolumna++].Name = "dok_numer_widok";
            for (int i = 0; i < documentGrid.ColumnCount; i++)
            {
                // Column names double as DataPropertyName. Binding happens only at the DataSource
                // assignment further down, after all columns are configured.
                documentGrid.Columns[i].DataPropertyName = documentGrid.Columns[i].Name;
            }
            documentGrid.Columns["dok_odb_nazwa"].Visible = false;
            documentGrid.Columns["dok_odb_miasto"].Visible = false;
            documentGrid.Columns["dok_odb_ulica"].Visible = false;
            documentGrid.Columns["dok_odb_nip"].Visible = false;
            documentGrid.Columns["dok_zaplacono"].Visible = false;
            documentGrid.Columns["dok_odb_dr_id"].Visible = false;

            // Setting a DisplayIndex shifts the other columns. dok_numer_widok is moved to
            // position 5 after dok_wart_brutto, so it takes position 5 and the gross value moves
            // one place right.
            documentGrid.Columns["dok_typ"].DisplayIndex = 1;
            documentGrid.Columns["dok_numer"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            documentGrid.Columns["dok_data"].DisplayIndex = 2;

            documentGrid.Columns["dok_data"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            documentGrid.Columns["dok_wart_brutto"].DisplayIndex = 5;
            documentGrid.Columns["dok_numer_widok"].DisplayIndex = 5;
            documentGrid.Columns["dok_wystawil_nazwa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            documentGrid.Columns["dok_wart_brutto"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            documentGrid.Columns["dok_wart_brutto"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            documentGrid.Columns["dok_wart_brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Header texts come from the Text of label controls on the form rather than from
            // literals, so changing those labels changes the headers.
            documentGrid.Columns["dok_numer"].HeaderText = amountHeaderLabel.Text;
            documentGrid.Columns["dok_data"].HeaderText = amountLabel.Text;
            documentGrid.Columns["dok_wystawil_nazwa"].HeaderText = columnLabel4.Text;
            documentGrid.Columns["dok_wart_brutto"].HeaderText = captionLabelK.Text;
            // Column-level AutoSizeMode values set above are kept, because the grid-wide mode is
            // None.
            documentGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            documentGrid.DataSource = documentBinding;
            documentGrid.Visible = true;
            // With the descending sort, MoveLast selects the row with the lowest document number.
            documentBinding.MoveLast();
        }

        /// <summary>
        /// AddNew creates a pending row before the dialog opens. On OK, GetTableView fills it (true
        /// marks a new row) and EndEdit commits it to documentTable. On any other result,
        /// CancelEdit drops the row, so the grid never keeps a half-filled entry.
        /// </summary>
        private void AddDocument(CDokument.DokumentTyp dt)
        {
            DataRowView drv = (DataRowView)documentBinding.AddNew();
            drv["dok_zaplacono"] = false;

            // The document object is built from the requested type and handed to the form. Its
            // state after the dialog is what gets copied into the row.
            CDokument dok = new CDokument(dt);
            DokumentForm dokForm = new DokumentForm(dok);

            if (dokForm.ShowDialog() == DialogResult.OK)
            {
                CDokument.GetTableView(dok, drv, true);
                documentBinding.EndEdit();
            }
            else
            {
                documentBinding.CancelEdit();
            }
            documentGrid.Refresh();
        }

        /// <summary>
        /// The document is reloaded by its dok_id, not taken from the row, so the form edits the
        /// stored version. Rows are recolored by document type only after a confirmed edit. Nothing
        /// happens when there is no current row.
        /// </summary>
        private void EditDocument()
        {
            DataRowView drv = (DataRowView)documentBinding.Current;
            if (drv != null)
            {
                CDokument dok = new CDokument((int)drv["dok_id"]);
                DokumentForm dokForm = new DokumentForm(dok);
                if (dokForm.ShowDialog() == DialogResult.OK)
                {
                    CDokument.GetTableView(dok, drv, false);
                    documentBinding.EndEdit();
                    CDokument.ColorDataGridView(documentGrid, dok.dok_typ);
                }
                else
                {
                    documentBinding.CancelEdit();
                }
                documentGrid.Refresh();
            }
        }


        /// <summary>
        /// The document type comes from the selected tree node's Name. tnKwPodatekVAT maps to
        /// Faktura, just like tnKwFaktura, and any other name leaves the type as Null before it is
        /// passed to CDokument.Usun.
        /// </summary>
        private void DeleteDocument()
        {
            // get dok_typ
            CDokument.DokumentTyp dt = CDokument.DokumentTyp.Null;
            TreeNode tn = documentTree.SelectedNode;
            switch (tn.Name)
            {
                case "tnKwFaktura":
                    dt = CDokument.DokumentTyp.Faktura;
                    break;
                case "tnKwFakturaProforma":
                    dt = CDokument.DokumentTyp.Proforma;
                    break;
                case "tnKwRachunek":
                    dt = CDokument.DokumentTyp.Rachunek;
                    break;
                case "tnKwPodatekVAT":
                    dt = CDokument.DokumentTyp.Faktura;
                    break;
                case "tnKwParagon":
                    dt = CDokument.DokumentTyp.Paragon;
                    break;
            }

            // delete dokument
            DataRowView drv = (DataRowView)documentBinding.Current;
            // The row is removed from the binding only when CDokument.Usun returns true, so a
            // refused or failed delete keeps the row visible.
            if (drv != null
                && CDokument.Usun((int)drv["dok_id"],
                   drv["dok_numer"].ToString(), (DateTime)drv["dok_data"],
                   Convert.ToBoolean(drv["dok_zaplacono"]), dt)
                )
            {
                documentBinding.RemoveCurrent();
            }
        }


        /// <summary>
        /// Wystawia dokument korygujacy odwoływający
        /// </summary>
        private void AddNote()
        {
            DataRowView drv = (DataRowView)documentBinding.Current;
            if (drv != null)
            {
                // A new note, with id 0, is linked to the current document through dno_dok_id. The
                // dialog result is not checked and no row is added to the binding here; only the
                // grid is repainted.
                CDokNoty dok = new CDokNoty(0);
                dok.dno_dok_id = (int)drv["dok_id"];

                DokNotyForm dokForm = new DokNotyForm(dok);
                dokForm.ShowDialog();

                documentGrid.Refresh();
            }
        }


        /// <summary>
        /// This helper reads dno_id from the current row, so the binding must hold note rows rather
        /// than document rows when it is called.
        /// </summary>
        private void EditNote()
        {
            DataRowView drv = (DataRowView)documentBinding.Current;
            if (drv != null)
            {
                CDokNoty dok = new CDokNoty((int)drv["dno_id"]);
                DokNotyForm dokForm = new DokNotyForm(dok);
                if (dokForm.ShowDialog() == DialogResult.OK)
                {
                    CDokNoty.GetTableView(dok, drv, false);
                    documentBinding.EndEdit();
                }
                else
                {
                    documentBinding.CancelEdit();
                }
                documentGrid.Refresh();
            }
        }


        /// <summary>
        /// Usuwa dokument korygujący odwoływający
        /// </summary>
        private void DeleteNote()
        {
            // The note row is removed only when CDokNoty.Usun returns true. dno_data must hold a
            // date for the cast to succeed.
            DataRowView drv = (DataRowView)documentBinding.Current;
            if (drv != null
                && CDokNoty.Usun((int)drv["dno_id"],
                    drv["dno_numer"].ToString(), (DateTime)drv["dno_data"])
                )
            {
                documentBinding.RemoveCurrent();
            }
        }


        /// <summary>
        /// The flow matches AddDocument, but with a cash document. No default is set for
        /// dok_zaplacono on the pending row.
        /// </summary>
        private void AddCashDocument(CDokKasowe.DokKasTyp dokKasTyp)
        {
            DataRowView drv = (DataRowView)documentBinding.AddNew();

            CDokKasowe dok = new CDokKasowe(dokKasTyp);
            DokKasoweForm dokForm = new DokKasoweForm(dok);

            dokForm.Enabled = true;

            if (dokForm.ShowDialog() == DialogResult.OK)
            {
                CDokKasowe.GetTableView(dok, drv, true);
                documentBinding.EndEdit();
            }
            else
            {
                documentBinding.CancelEdit();
            }
            documentGrid.Refresh();
        }


        /// <summary>
        /// The cash document is reloaded by dok_id. On OK, GetTableView writes it into the existing
        /// row (false marks an update) before EndEdit.
        /// </summary>
        private void EditCashDocument()
        {
            DataRowView drv = (DataRowView)documentBinding.Current;
            if (drv != null)
            {
                CDokKasowe dok = new CDokKasowe((int)drv["dok_id"]);
                DokKasoweForm dokForm = new DokKasoweForm(dok);
                if (dokForm.ShowDialog() == DialogResult.OK)
                {
                    CDokKasowe.GetTableView(dok, drv, false);
                    documentBinding.EndEdit();
                }
                else
                {
                    documentBinding.CancelEdit();
                }
                documentGrid.Refresh();
            }
        }


        /// <summary>
        /// The cash-document row is dropped from the binding only after CDokKasowe.Usun reports
        /// success.
        /// </summary>
        private void DeleteCashDocument()
        {
            DataRowView drv = (DataRowView)documentBinding.Current;
            if (drv != null
                && CDokKasowe.Usun((int)drv["dok_id"],
                   drv["dok_numer"].ToString(), (DateTime)drv["dok_data"]))
            {
                documentBinding.RemoveCurrent();
            }
        }


        /// <summary>
        /// The pending row gets group id 0 before the form sees it. The form receives the row view
        /// itself (true marks a new item), so this method only commits or cancels.
        /// </summary>
        private void AddAssortment()
        {
            DataRowView drv = (DataRowView)documentBinding.AddNew();
            drv["agr_grupy_agid"] = 0;

            AsortymentForm asF = new AsortymentForm(drv, true);

            if (asF.ShowDialog() == DialogResult.OK)
            {
                documentBinding.EndEdit();
            }
            else
            {
                documentBinding.CancelEdit();
            }
            documentGrid.Refresh();
        }


        /// <summary>
        /// The form edits the current row view directly. Only a non-OK result triggers CancelEdit;
        /// on OK no EndEdit is called here. There is no null check on the current row.
        /// </summary>
        private void EditAssortment()
        {
            DataRowView drv = (DataRowView)documentBinding.Current;
            AsortymentForm asF = new AsortymentForm(drv, false);

            if (asF.ShowDialog() != DialogResult.OK)
            {
                documentBinding.CancelEdit();
            }
            documentGrid.Refresh();
        }


        private void DeleteInvoice()
        {
            DataRowView drv = (DataRowView)documentBinding.Current;
            if (drv != null)
            {
                // Removal is a soft delete: the assortment record is marked inactive with
                // asort_aktywny = 0 rather than deleted.
                if (System.Windows.Forms.MessageBox.Show(
                    deleteInvoiceText.Text, dialogTitle.Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    KwSql.Command dc = new KwSql.Command(
                        "UPDATE Asortyment SET asort_aktywny = 0 "
                        + "WHERE asort_id = @asortid");
                    dc.AddParameter("@asortid", SqlDbType.Int,
                        drv["asort_id"]);
                    // If the update fails, a message is shown and the method returns before
                    // RemoveCurrent, so the grid and the database stay consistent.
                    if (!DataBase.Basic.ExecuteNonQueryTry(dc))
                    {
                        MessageBox.Show(deleteFailedText.Text, dialogTitle.Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    documentBinding.RemoveCurrent();
                    documentGrid.Refresh();

                    // reset position
                    if (this.documentBinding.Count == this.documentBinding.Position + 1)
                    {
                        this.documentBinding.MovePrevious();
                        this.documentBinding.MoveNext();
                    }
                }
            }
        }


        private void AddProductGroup()
        {
            GrupaAsortymentuForm grAF = new GrupaAsortymentuForm();
            if (grAF.ShowDialog() == DialogResult.OK)
            {
                // The new group row is added straight to documentTable rather than through AddNew.
                // Find then locates it by group id so that it becomes the current row.
                DataRow drv = documentTable.NewRow();
                drv["asort_grupy_agid"] = grAF.m_GrupaID;
                drv["agr_grupy_grupa"] = grAF.groupName;
                drv["agr_grupy_aktywny"] = grAF.m_Active;
                documentTable.Rows.Add(drv);
                documentBinding.Position = documentBinding.Find("asort_grupy_agid", grAF.m_GrupaID);
            }
        }


        private void EditProductGroup()
        {
            DataRowView drv = (DataRowView)documentBinding.Current;
            // The form is seeded with the current row's id, name and active flag. On OK only the
            // name and active flag are written back into the row view.
            GrupaAsortymentuForm grAF = new GrupaAsortymentuForm(
                System.Convert.ToInt32(drv["asort_grupy_agid"]),
                drv["agr_grupy_grupa"].ToString(),
                System.Convert.ToBoolean(drv["agr_grupy_aktywny"])
                );
            if (grAF.ShowDialog() == DialogResult.OK)
            {
                drv["agr_grupy_grupa"] = grAF.groupName;
                drv["agr_grupy_aktywny"] = grAF.m_Active;
                documentGrid.Refresh();
            }
        }


        private void DeleteProductGroup()
        {
            // The loop body ends in return on every path, so it runs at most once.
            while (true)
            {
                // MessageBox Delete context
                DataRowView drv = (DataRowView)documentBinding.Current;
                if (drv != null)
                {
                    if (System.Windows.Forms.MessageBox.Show(
                            deleteNoteText.Text, dialogTitle.Text,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                            == DialogResult.Yes)
                    {
                        // As with assortment items, a group is soft-deleted by setting
                        // agr_grupy_aktywny = 0. Its row leaves the binding only if the update
                        // succeeds.
                        KwSql.Command dc = new KwSql.Command(
                            "UPDATE AsortymentGrupy SET agr_grupy_aktywny = 0 "
                            + "WHERE asort_grupy_agid = @agid");
                        dc.AddParameter("@agid", SqlDbType.Int,
                            drv["asort_grupy_agid"]);
                        if (!DataBase.Basic.ExecuteNonQueryTry(dc))
                        {
                            MessageBox.Show(captionLabelG.Text, captionLabelG.Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        documentBinding.RemoveCurrent();
                        documentGrid.Refresh();

                        // reset position
                        if (this.documentBinding.Count == this.documentBinding.Position + 1)
                        {
                            this.documentBinding.MovePrevious();
                            this.documentBinding.MoveNext();
                        }
                    }
                }
                return;
            }
        }


        private void ClearView()
        {
        }

        #endregion


        #region Event_Methods

        /// <summary>
        /// The payment form opens modally and its result is not used, so the document list is not
        /// refreshed afterwards.
        /// </summary>
        private void OpenPayment(object sender, EventArgs e)
        {
            OplataForm opf = new OplataForm();
            opf.ShowDialog();
        }

        /// <summary>
        /// Reload does not call RefreshDocuments directly; it goes through
        /// UpdateViewForSelectedNode, which rebuilds the view for the selected tree node.
        /// </summary>
        private void OnReloadClick(object sender, EventArgs e)
        {
            UpdateViewForSelectedNode();
        }

        #endregion
    }
}
