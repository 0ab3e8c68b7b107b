/*
 * Each method switches the one document grid on this MDI form to a different kind of document
 * list. It first clears the previous columns, sort, filter and data sources, then sets the
 * captions, links, year and month controls and permission-dependent buttons for that list. It then
 * loads a DataTable into the shared documentTable field and binds it through documentBinding to
 * documentGrid. Most lists take their column layout and rows from CDokument, CDokNoty or
 * CDokKasowe for the year in yearPicker, and wrap the query and fill phases in MDIParent's
 * StatusTimeSQL and StatusTimeFill start/end calls. The detailed and summary lists instead run
 * their own KwSql command, with monthCheck as a parameter, and build their grid columns by hand.
 */
using System.Windows.Forms;
using KwSql;

using System.Data;
using IxvaTo;
namespace IxvaTo.MelriNia
{
    public partial class MDIFaktury : Form, IRefreshMdi
    {

        /// <summary>
        /// Shows invoices for the year in yearPicker, including cancelled ones only when
        /// includeCancelledCheck is ticked. Of the lists here, only this one makes the export
        /// controls visible, and it also shows iconBox and deleteLinkLabel. The amount reported by
        /// CDokument.GetTable ends up in totalLabel.
        /// </summary>
        void ShowInvoices()
        {
            // Every list method starts with this reset because they all share documentGrid,
            // documentBinding and documentTable. The grid's columns are cleared so that
            // GetTableView can build a fresh layout. The sort is removed only when one is set, and
            // the filter is always cleared. Both data sources are detached before anything new is
            // bound, so the grid never shows the previous table under the next layout.
            documentGrid.Columns.Clear();
            if (documentBinding.Sort != null)
                documentBinding.RemoveSort();
            documentBinding.RemoveFilter();
            documentBinding.DataSource = null;
            documentGrid.DataSource = null;

            totalLabel.Visible = true;
            searchBox.Visible = true;
            // The search box is reset to a fixed resource text on every list switch, so text typed
            // for the previous list does not carry over.
            searchBox.Text = MaskedResourceTextLoader.DecodeMaskedResourceText(1220057389, 2051739942, 1021342306);

            emptyStateLabel.Visible = true;
            includeCancelledCheck.Visible = true;

            // The caption goes through the form's own Translate, while the description and the
            // three link texts go through CDokument.Translate.
            captionLabel.Text = Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1083498335, 2051739984, 1021342316));
            descriptionLabel.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1865697998, 2051739976, 1021342330));
            firstLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(35655579, 2051740002, 1021342324));
            secondLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1901832386, 2051740314, 1021342330));
            thirdLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(2084647380, 2051740300, 1021342324));

            firstLink.Visible = true;
            imageBox.Visible = true;

            // Only an active user whose UserPoziom is 0 gets thirdLink and editPictureBox enabled.
            // Any other value disables both. Permissions are therefore re-evaluated for the
            // current user on every switch, not kept from the previous list.
            if (IxvaTo.mod_user.ActiveUser.UserPoziom == 0)
            {
                thirdLink.Enabled = true;
                editPictureBox.Enabled = true;
            }
            else
            {
                thirdLink.Enabled = false;
                editPictureBox.Enabled = false;
            }

            // The chained assignment sets exportLink and then exportPicture to true. Apart from
            // ShowDeletedInvoices, which hides them, no other list here touches these two
            // controls, so they keep whatever state the previously shown list left.
            exportPicture.Visible = exportLink.Visible = true;

            yearLabel.Visible = true;
            yearPicker.Visible = true;

            monthCheck.Visible = false;

            iconBox.Visible = true;
            deleteLinkLabel.Visible = true;

            // The Update calls repaint the form synchronously, once before and once after
            // GetTableView builds the columns, so the new captions and visibility appear before
            // the data query runs.
            this.Update();
            CDokument.GetTableView(CDokument.DokumentTyp.Faktura, documentGrid);
            this.Update();

            // kwotaDoZaplaty starts at 0 and is passed by ref, so GetTable can return the amount
            // alongside the table. totalFormatLabel.Text serves as the composite format string
            // with the amount as argument {0}. For example, a format "Total: {0}" with an amount
            // of 1250.5 gives "Total: 1250.5" under the current culture's decimal separator. A
            // malformed placeholder in that label would make string.Format throw.
            MDIParent.StatusTimeSQL_Start();
            decimal kwotaDoZaplaty = 0;
            documentTable = CDokument.GetTable(CDokument.DokumentTyp.Faktura, (int)yearPicker.Value, ref kwotaDoZaplaty, includeCancelledCheck.Checked);
            totalLabel.Text = string.Format(totalFormatLabel.Text, kwotaDoZaplaty);
            MDIParent.StatusTimeSQL_End();

            MDIParent.StatusTimeFill_Start();
            // The table is attached to the binding source before the binding source is attached to
            // the grid, so the grid receives the rows in a single bind.
            documentBinding.DataSource = documentTable;
            documentGrid.DataSource = documentBinding;

            // Moves the current position to the last row in the binding's order, so the grid's
            // current row is the bottom one after loading.
            documentBinding.MoveLast();
            this.Update();

            // Coloring runs only once the grid is bound and filled, since it works on the rows the
            // grid now displays.
            CDokument.ColorDataGridView(documentGrid, CDokument.DokumentTyp.Faktura);
            MDIParent.StatusTimeFill_End();
        }

        /// <summary>
        /// Same sequence as the invoice list, but for proforma documents. iconBox and
        /// deleteLinkLabel are hidden, and the export controls are left as the previous list set
        /// them.
        /// </summary>
        private void ShowProformas()
        {
            documentGrid.Columns.Clear();
            if (documentBinding.Sort != null)
                documentBinding.RemoveSort();
            documentBinding.RemoveFilter();
            documentBinding.DataSource = null;
            documentGrid.DataSource = null;

            totalLabel.Visible = true;
            searchBox.Visible = true;
            searchBox.Text = MaskedResourceTextLoader.DecodeMaskedResourceText(317724492, 2051740114, 1021342306);

            emptyStateLabel.Visible = true;
            includeCancelledCheck.Visible = true;

            captionLabel.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(940629516, 2051740098, 1021342322));
            descriptionLabel.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1413609290, 2051740152, 1021342328));
            firstLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(436177029, 2051739920, 1021342330));
            secondLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(954965995, 2051739918, 1021342328));
            thirdLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1131453854, 2051739942, 1021342330));

            firstLink.Visible = true;
            imageBox.Visible = true;

            if (IxvaTo.mod_user.ActiveUser.UserPoziom == 0)
            {
                thirdLink.Enabled = true;
                editPictureBox.Enabled = true;
            }
            else
            {
                thirdLink.Enabled = false;
                editPictureBox.Enabled = false;
            }

            yearLabel.Visible = true;
            yearPicker.Visible = true;

            iconBox.Visible = false;
            deleteLinkLabel.Visible = false;

            monthCheck.Visible = false;

            this.Update();
            CDokument.GetTableView(CDokument.DokumentTyp.Proforma, documentGrid);
            this.Update();

            MDIParent.StatusTimeSQL_Start();
            decimal kwotaDoZaplaty = 0;
            // The include-cancelled checkbox is honoured here just as in the invoice list.
            documentTable = CDokument.GetTable(CDokument.DokumentTyp.Proforma, (int)yearPicker.Value, ref kwotaDoZaplaty, includeCancelledCheck.Checked);
            totalLabel.Text = string.Format(totalFormatLabel.Text, kwotaDoZaplaty);
            MDIParent.StatusTimeSQL_End();

            MDIParent.StatusTimeFill_Start();
            documentBinding.DataSource = documentTable;
            documentGrid.DataSource = documentBinding;

            documentBinding.MoveLast();
            this.Update();

            CDokument.ColorDataGridView(documentGrid, CDokument.DokumentTyp.Proforma);

            MDIParent.StatusTimeFill_End();
        }

        /// <summary>
        /// Same sequence for the Rachunek document type, with the delete controls hidden and the
        /// export controls left unchanged.
        /// </summary>
        void ShowReceipts()
        {
            documentGrid.Columns.Clear();
            if (documentBinding.Sort != null)
                documentBinding.RemoveSort();
            documentBinding.RemoveFilter();
            documentBinding.DataSource = null;
            documentGrid.DataSource = null;

            totalLabel.Visible = true;
            searchBox.Visible = true;
            searchBox.Text = MaskedResourceTextLoader.DecodeMaskedResourceText(629467849, 2051739742, 1021342306);

            emptyStateLabel.Visible = true;
            includeCancelledCheck.Visible = true;

            captionLabel.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1551292673, 2051739726, 1021342322));
            descriptionLabel.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(671568328, 2051739748, 1021342328));
            firstLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(716573613, 2051740060, 1021342330));
            secondLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1773285557, 2051740090, 1021342328));
            thirdLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(478344970, 2051740114, 1021342330));

            firstLink.Visible = true;
            imageBox.Visible = true;

            if (IxvaTo.mod_user.ActiveUser.UserPoziom == 0)
            {
                thirdLink.Enabled = true;
                editPictureBox.Enabled = true;
            }
            else
            {
                thirdLink.Enabled = false;
                editPictureBox.Enabled = false;
            }

            yearLabel.Visible = true;
            yearPicker.Visible = true;

            iconBox.Visible = false;
            deleteLinkLabel.Visible = false;

            monthCheck.Visible = false;

            this.Update();
            CDokument.GetTableView(CDokument.DokumentTyp.Rachunek, documentGrid);
            this.Update();

            MDIParent.StatusTimeSQL_Start();
            decimal kwotaDoZaplaty = 0;
            // The Rachunek type drives the column layout, the query and the coloring alike.
            documentTable = CDokument.GetTable(CDokument.DokumentTyp.Rachunek, (int)yearPicker.Value, ref kwotaDoZaplaty, includeCancelledCheck.Checked);
            totalLabel.Text = string.Format(totalFormatLabel.Text, kwotaDoZaplaty);
            MDIParent.StatusTimeSQL_End();

            MDIParent.StatusTimeFill_Start();
            documentBinding.DataSource = documentTable;
            documentGrid.DataSource = documentBinding;

            documentBinding.MoveLast();
            this.Update();

            CDokument.ColorDataGridView(documentGrid, CDokument.DokumentTyp.Rachunek);

            MDIParent.StatusTimeFill_End();
        }

        /// <summary>
        /// Lists correction invoices. Unlike the three lists above, it does not touch
        /// includeCancelledCheck and always passes false for the include-cancelled argument, so the
        /// checkbox has no effect on this list. firstLink and imageBox are hidden.
        /// </summary>
        void ShowCorrectionInvoices()
        {
            documentGrid.Columns.Clear();
            if (documentBinding.Sort != null)
                documentBinding.RemoveSort();
            documentBinding.RemoveFilter();
            documentBinding.DataSource = null;
            documentGrid.DataSource = null;

            captionLabel.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1567721203, 2051739874, 1021342328));
            descriptionLabel.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(531745753, 2051739674, 1021342330));
            firstLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(52071963, 2051739660, 1021342324));
            secondLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(699899112, 2051739684, 1021342330));
            thirdLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(93722986, 2051739742, 1021342324));

            totalLabel.Visible = true;
            searchBox.Visible = true;
            searchBox.Text = MaskedResourceTextLoader.DecodeMaskedResourceText(866072590, 2051739742, 1021342306);

            emptyStateLabel.Visible = true;

            // The first link and its image are hidden together because the correction list offers
            // no action for them.
            firstLink.Visible = false;
            imageBox.Visible = false;

            yearLabel.Visible = true;
            yearPicker.Visible = true;

            iconBox.Visible = false;
            deleteLinkLabel.Visible = false;

            monthCheck.Visible = false;

            if (IxvaTo.mod_user.ActiveUser.UserPoziom == 0)
            {
                thirdLink.Enabled = true;
                editPictureBox.Enabled = true;
            }
            else
            {
                thirdLink.Enabled = false;
                editPictureBox.Enabled = false;
            }

            this.Update();
            CDokument.GetTableView(CDokument.DokumentTyp.FakturaKor, documentGrid);
            this.Update();

            MDIParent.StatusTimeSQL_Start();
            decimal kwotaDoZaplaty = 0;
            // The last argument is fixed at false, so the checkbox state is ignored for this list.
            documentTable = CDokument.GetTable(CDokument.DokumentTyp.FakturaKor, (int)yearPicker.Value, ref kwotaDoZaplaty, false);
            totalLabel.Text = string.Format(totalFormatLabel.Text, kwotaDoZaplaty);
            MDIParent.StatusTimeSQL_End();

            MDIParent.StatusTimeFill_Start();
            documentBinding.DataSource = documentTable;
            documentGrid.DataSource = documentBinding;

            documentBinding.MoveLast();
            this.Update();

            // Row coloring here is applied with the Rachunek type rules.
            CDokument.ColorDataGridView(documentGrid, CDokument.DokumentTyp.Rachunek);

            MDIParent.StatusTimeFill_End();
        }

        #region Noty

        /// <summary>
        /// Lists notes through CDokNoty rather than CDokument. No amount is returned, so
        /// totalLabel.Text is not updated, and no coloring pass runs after the bind.
        /// </summary>
        void ShowNotes()
        {
            documentGrid.Columns.Clear();
            if (documentBinding.Sort != null)
                documentBinding.RemoveSort();
            documentBinding.RemoveFilter();
            documentBinding.DataSource = null;
            documentGrid.DataSource = null;

            captionLabel.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(2101694390, 2051739776, 1021342320));
            descriptionLabel.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(526790205, 2051739830, 1021342320));
            firstLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(2020477518, 2051739814, 1021342322));
            secondLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1145725056, 2051739860, 1021342320));
            thirdLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(611520780, 2051739844, 1021342322));

            totalLabel.Visible = true;
            searchBox.Visible = true;
            searchBox.Text = MaskedResourceTextLoader.DecodeMaskedResourceText(1835530782, 2051739844, 1021342306);

            emptyStateLabel.Visible = true;

            firstLink.Visible = false;
            imageBox.Visible = false;

            yearLabel.Visible = true;
            yearPicker.Visible = true;

            iconBox.Visible = false;
            deleteLinkLabel.Visible = false;

            monthCheck.Visible = false;

            if (IxvaTo.mod_user.ActiveUser.UserPoziom == 0)
            {
                thirdLink.Enabled = true;
                editPictureBox.Enabled = true;
            }
            else
            {
                thirdLink.Enabled = false;
                editPictureBox.Enabled = false;
            }

            this.Update();
            CDokNoty.GetTableView(documentGrid);
            this.Update();

            MDIParent.StatusTimeSQL_Start();
            // The second argument is always true for this list, and the year comes from yearPicker
            // like the other year-based lists.
            documentTable = CDokNoty.GetTable((int)yearPicker.Value, true);
            MDIParent.StatusTimeSQL_End();

            MDIParent.StatusTimeFill_Start();
            documentBinding.DataSource = documentTable;
            documentGrid.DataSource = documentBinding;

            documentBinding.MoveLast();
            this.Update();
            MDIParent.StatusTimeFill_End();
        }

        /// <summary>
        /// Lists cash documents of the given dokKasTyp for the selected year through CDokKasowe.
        /// The caption depends on the type, while the description and links share one set of texts
        /// for all types. No total is computed.
        /// </summary>
        private void ShowCashDocuments(CDokKasowe.DokKasTyp dokKasTyp)
        {
            documentGrid.Columns.Clear();
            if (documentBinding.Sort != null)
                documentBinding.RemoveSort();
            documentBinding.RemoveFilter();
            documentBinding.DataSource = null;
            documentGrid.DataSource = null;

            totalLabel.Visible = true;
            searchBox.Visible = true;
            searchBox.Text = MaskedResourceTextLoader.DecodeMaskedResourceText(51512850, 2051743544, 1021342306);

            // totalLabel was just made visible, and this later assignment wins, so the total label
            // ends up hidden for cash document lists.
            totalLabel.Visible = false;

            emptyStateLabel.Visible = true;
            // KP and KW share one caption, and any other dokKasTyp value falls through to the
            // second caption.
            if (dokKasTyp == CDokKasowe.DokKasTyp.KP || dokKasTyp == CDokKasowe.DokKasTyp.KW)
                captionLabel.Text = Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1989780774, 2051743524, 1021342318));
            else
                captionLabel.Text = Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(2018371783, 2051743568, 1021342318));

            descriptionLabel.Text = CDokKasowe.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1313227691, 2051743600, 1021342274));
            firstLink.Text = CDokKasowe.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1466799668, 2051743614, 1021342312));
            secondLink.Text = CDokKasowe.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1099766271, 2051743594, 1021342318));
            thirdLink.Text = CDokKasowe.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(382368090, 2051739794, 1021342314));

            firstLink.Visible = true;
            imageBox.Visible = true;

            if (IxvaTo.mod_user.ActiveUser.UserPoziom == 0)
            {
                thirdLink.Enabled = true;
                editPictureBox.Enabled = true;
            }
            else
            {
                thirdLink.Enabled = false;
                editPictureBox.Enabled = false;
            }

            yearLabel.Visible = true;
            yearPicker.Visible = true;

            iconBox.Visible = false;
            deleteLinkLabel.Visible = false;

            monthCheck.Visible = false;

            this.Update();
            // The false argument selects the variant of the cash column layout that this list
            // uses. The same dokKasTyp then filters the rows in GetTable.
            CDokKasowe.GetTableView(documentGrid, false);
            this.Update();

            MDIParent.StatusTimeSQL_Start();
            documentTable = CDokKasowe.GetTable((int)yearPicker.Value, dokKasTyp);
            MDIParent.StatusTimeSQL_End();

            MDIParent.StatusTimeFill_Start();
            documentBinding.DataSource = documentTable;
            documentGrid.DataSource = documentBinding;

            documentBinding.MoveLast();
            this.Update();
            MDIParent.StatusTimeFill_End();
        }

        #endregion Noty

        /// <summary>
        /// Builds a month-based detailed invoice list with its own SQL instead of a CDokument
        /// helper. The year controls, search box and total are hidden, and monthCheck is shown
        /// because its state becomes a query parameter. Captions come from the Text of other label
        /// controls on the form rather than from Translate.
        /// </summary>
        private void ShowDetailedInvoiceList()
        {
            documentGrid.Columns.Clear();
            if (documentBinding.Sort != null)
                documentBinding.RemoveSort();
            documentBinding.RemoveFilter();
            documentBinding.DataSource = null;
            documentGrid.DataSource = null;

            totalLabel.Visible = false;
            searchBox.Visible = false;
            searchBox.Text = MaskedResourceTextLoader.DecodeMaskedResourceText(677795132, 2051742778, 1021342306);

            emptyStateLabel.Visible = false;

            captionLabel.Text = Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(831086594, 2051742766, 1021342326));
            descriptionLabel.Text = captionLabelThree.Text;
            firstLink.Text = captionTextSix.Text;
            secondLink.Text = captionTextFour.Text;
            thirdLink.Text = captionTextTwo.Text;

            firstLink.Visible = true;
            imageBox.Visible = true;

            yearLabel.Visible = false;
            yearPicker.Visible = false;

            documentGrid.Visible = true;

            iconBox.Visible = false;
            deleteLinkLabel.Visible = false;

            monthCheck.Visible = true;

            // The command text and the parameter name are resource strings. monthCheck.Checked is
            // passed as the parameter value with SqlDbType.Int. The resulting DataTable replaces
            // documentTable.
            string sql = MaskedResourceTextLoader.DecodeMaskedResourceText(915704058, 2051743466, 1021342686);
            KwSql.Command command = new KwSql.Command(sql);
            command.AddParameter(MaskedResourceTextLoader.DecodeMaskedResourceText(2112989699, 2051743252, 1021342316), SqlDbType.Int, monthCheck.Checked);
            documentTable = DataBase.Basic.ExecuteDataTable(command);
            // Every column is made writable so that the DataTable does not reject edits made
            // through the grid in columns the query returned as read-only.
            foreach (DataColumn column in documentTable.Columns)
                column.ReadOnly = false;

            documentBinding.DataSource = documentTable;
            // The sort is set on the binding source after it has a data source, because the sort
            // expression must name columns of documentTable. An unknown column name makes
            // BindingSource throw.
            documentBinding.Sort = MaskedResourceTextLoader.DecodeMaskedResourceText(425546073, 2051743234, 1021342312);

            // Setting ColumnCount to 8 on the now empty grid creates eight text columns. Each is
            // named in order by the post-incremented columnIndex, which runs from 0 to 7.
            documentGrid.ColumnCount = 8;
            int columnIndex = 0;
            documentGrid.Columns[columnIndex++].Name = MaskedResourceTextLoader.DecodeMaskedResourceText(825287967, 2051743290, 1021342330);
            documentGrid.Columns[columnIndex++].Name = MaskedResourceTextLoader.DecodeMaskedResourceText(347977724, 2051743268, 1021342316);
            documentGrid.Columns[columnIndex++].Name = MaskedResourceTextLoader.DecodeMaskedResourceText(1541382619, 2051743278, 1021342308);
            documentGrid.Columns[columnIndex++].Name = MaskedResourceTextLoader.DecodeMaskedResourceText(1287291957, 2051743316, 1021342312);
            documentGrid.Columns[columnIndex++].Name = MaskedResourceTextLoader.DecodeMaskedResourceText(1180125837, 2051743298, 1021342312);
            documentGrid.Columns[columnIndex++].Name = MaskedResourceTextLoader.DecodeMaskedResourceText(933222962, 2051743344, 1021342320);
            documentGrid.Columns[columnIndex++].Name = MaskedResourceTextLoader.DecodeMaskedResourceText(908566669, 2051743358, 1021342312);
            documentGrid.Columns[columnIndex++].Name = MaskedResourceTextLoader.DecodeMaskedResourceText(1227129219, 2051743332, 1021342312);

            // Each column binds to the data column whose name equals its own Name. A grid column
            // whose name has no match in documentTable stays empty once the grid is bound.
            for (int i = 0; i < documentGrid.ColumnCount; i++)
                documentGrid.Columns[i].DataPropertyName = documentGrid.Columns[i].Name;

            // The columns are addressed by name, so every name here must be one of the eight just
            // created. The name indexer yields null for an unknown name, and the property
            // assignment would then throw.
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(1885937127, 2051743644, 1021342330)].Visible = false;
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(537270196, 2051743630, 1021342316)].Visible = false;
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(2131229304, 2051743664, 1021342308)].Visible = false;
            // DisplayIndex reorders only what is shown; the Columns collection and its bindings
            // keep their creation order.
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(497454645, 2051743678, 1021342312)].DisplayIndex = 1;
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(782237242, 2051743652, 1021342312)].DisplayIndex = 2;
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(1275750350, 2051743706, 1021342320)].DisplayIndex = 3;
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(1054651810, 2051743680, 1021342312)].DisplayIndex = 4;
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(1904928500, 2051743694, 1021342312)].DisplayIndex = 5;
            // Header texts are copied from the Text of other labels on the form, so their wording
            // is set wherever those labels are filled.
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(2102382624, 2051743732, 1021342312)].HeaderText = captionLabelP.Text;
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(2018843183, 2051743714, 1021342312)].HeaderText = fourthColumnTitle.Text;
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(1883959830, 2051743504, 1021342320)].HeaderText = captionLabelO.Text;
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(1139395845, 2051743518, 1021342312)].HeaderText = headerLabelO.Text;
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(2015998056, 2051743492, 1021342312)].HeaderText = captionLabelN.Text;
            // One column gets right alignment and one fills the remaining width. The grid-wide
            // AllCells mode applies only to columns whose own AutoSizeMode is left unset, so the
            // Fill column keeps Fill.
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(1023891275, 2051743538, 1021342312)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(2077040002, 2051743544, 1021342312)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            documentGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // The grid is bound last, after all columns are named, mapped and styled, so the data
            // arrives into the finished layout.
            documentGrid.DataSource = documentBinding;
        }

        /// <summary>
        /// Builds a three-column summary list from its own SQL, with monthCheck as the parameter.
        /// The search, total and year controls are hidden. Caption and link texts come from other
        /// labels on the form.
        /// </summary>
        private void ShowSummaryList()
        {
            documentGrid.Columns.Clear();
            if (documentBinding.Sort != null)
                documentBinding.RemoveSort();
            documentBinding.RemoveFilter();
            documentBinding.DataSource = null;
            documentGrid.DataSource = null;

            totalLabel.Visible = false;
            searchBox.Visible = false;
            searchBox.Text = MaskedResourceTextLoader.DecodeMaskedResourceText(1993865418, 2051742682, 1021342306);

            emptyStateLabel.Visible = false;

            captionLabel.Text = captionLabelOne.Text;
            descriptionLabel.Text = captionLabelTwo.Text;
            firstLink.Text = captionTextFive.Text;
            secondLink.Text = captionTextThree.Text;
            thirdLink.Text = captionTextOne.Text;

            firstLink.Visible = true;
            imageBox.Visible = true;

            yearLabel.Visible = false;
            yearPicker.Visible = false;

            iconBox.Visible = false;
            deleteLinkLabel.Visible = false;

            monthCheck.Visible = true;

            string sql = MaskedResourceTextLoader.DecodeMaskedResourceText(928174820, 2051742856, 1021342384);
            KwSql.Command command = new KwSql.Command(sql);
            // As in the detailed list, monthCheck.Checked is passed as the value of an Int
            // parameter.
            command.AddParameter(MaskedResourceTextLoader.DecodeMaskedResourceText(1037323071, 2051742906, 1021342316), SqlDbType.Int, monthCheck.Checked);
            documentTable = DataBase.Basic.ExecuteDataTable(command);

            documentBinding.DataSource = documentTable;
            documentBinding.Sort = MaskedResourceTextLoader.DecodeMaskedResourceText(1113440645, 2051742880, 1021342312);

            // Three columns are created and named in order, and each binds to the data column of
            // the same name through the loop below.
            documentGrid.ColumnCount = 3;
            int columnIndex = 0;
            documentGrid.Columns[columnIndex++].Name = MaskedResourceTextLoader.DecodeMaskedResourceText(748516112, 2051742930, 1021342316);
            documentGrid.Columns[columnIndex++].Name = MaskedResourceTextLoader.DecodeMaskedResourceText(742826193, 2051742936, 1021342312);
            documentGrid.Columns[columnIndex++].Name = MaskedResourceTextLoader.DecodeMaskedResourceText(493648562, 2051742916, 1021342318);

            for (int i = 0; i < documentGrid.ColumnCount; i++)
                documentGrid.Columns[i].DataPropertyName = documentGrid.Columns[i].Name;

            // Columns are looked up by name, so each name must be one of the three created above.
            // One column gets a fixed resource text as its header rather than a label's Text.
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(1335420082, 2051742966, 1021342316)].Visible = false;
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(839152362, 2051742972, 1021342312)].HeaderText = headerLabelN.Text;
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(1225625018, 2051742954, 1021342312)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(441802914, 2051742742, 1021342318)].HeaderText = MaskedResourceTextLoader.DecodeMaskedResourceText(992693394, 2051742722, 1021342318);
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(1349736523, 2051742734, 1021342318)].Width = 30;
            documentGrid.Columns[MaskedResourceTextLoader.DecodeMaskedResourceText(1299356992, 2051742778, 1021342318)].Visible = false;
            // Grid-level autosizing is turned off so the fixed Width of 30 set above is not
            // overridden, while the column set to Fill still fills the remaining width.
            documentGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            documentGrid.DataSource = documentBinding;
            // The grid is bound and then made visible at the end, after its layout is complete.
            documentGrid.Visible = true;
        }

        /// <summary>
        /// Lists deleted documents for the selected year. The column layout and coloring use the
        /// Faktura type, while the rows come from the Usuniete type with include-cancelled fixed at
        /// false. Only secondLink keeps a visible text action; the first and third links, the
        /// export controls and the delete controls are hidden.
        /// </summary>
        private void ShowDeletedInvoices()
        {
            documentGrid.Columns.Clear();
            if (documentBinding.Sort != null)
                documentBinding.RemoveSort();
            documentBinding.RemoveFilter();
            documentBinding.DataSource = null;
            documentGrid.DataSource = null;

            totalLabel.Visible = true;
            searchBox.Visible = true;
            searchBox.Text = MaskedResourceTextLoader.DecodeMaskedResourceText(1910022981, 2051742618, 1021342306);

            emptyStateLabel.Visible = true;

            captionLabel.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(14371226, 2051742606, 1021342326));
            descriptionLabel.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1297732209, 2051742626, 1021342326));
            secondLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1505389992, 2051742682, 1021342330));

            // Each chained assignment sets both controls to the same value. Controls hidden here
            // stay hidden until another list sets them visible again, for example ShowInvoices for
            // the export controls.
            thirdLink.Visible = editPictureBox.Visible = false;
            firstLink.Visible = imageBox.Visible = false;
            exportPicture.Visible = exportLink.Visible = false;
            yearLabel.Visible = yearPicker.Visible = true;
            monthCheck.Visible = false;
            deleteLinkLabel.Visible = iconBox.Visible = false;

            this.Update();
            CDokument.GetTableView(CDokument.DokumentTyp.Faktura, documentGrid);
            this.Update();

            MDIParent.StatusTimeSQL_Start();
            decimal kwotaDoZaplaty = 0;
            // The view and the data use different types: the columns come from the Faktura layout
            // above, while the rows are the Usuniete set, so the two must share column names for
            // the grid to fill.
            documentTable = CDokument.GetTable(CDokument.DokumentTyp.Usuniete, (int)yearPicker.Value, ref kwotaDoZaplaty, false);
            // The amount from GetTable is formatted into totalLabel with the same format string as
            // in the other CDokument lists.
            totalLabel.Text = string.Format(totalFormatLabel.Text, kwotaDoZaplaty);
            MDIParent.StatusTimeSQL_End();

            MDIParent.StatusTimeFill_Start();
            documentBinding.DataSource = documentTable;
            documentGrid.DataSource = documentBinding;

            documentBinding.MoveLast();
            this.Update();

            CDokument.ColorDataGridView(documentGrid, CDokument.DokumentTyp.Faktura);

            MDIParent.StatusTimeFill_End();
        }
    }
}
