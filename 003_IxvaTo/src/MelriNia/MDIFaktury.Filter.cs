/*
 * Handles search filtering, the running total, grid colouring, role-based button visibility,
 * tree-node translation and export for the MDIFaktury form. ApplyFilter sets or clears the
 * BindingSource filter, recomputes the total from the rows the binding still exposes, and then
 * recolours the grid through ColorDocumentGrid. The Name of the node selected in documentTree is
 * the state most methods read: it picks the filter template, whether a total is computed, the
 * colouring type and the export type. The form is one shared instance held in aForm, created on
 * demand by Instance and released in Dispose.
 */
using System;
using System.Data;
using System.Windows.Forms;

using IxvaTo.mod_user;

namespace IxvaTo.MelriNia
{
    public partial class MDIFaktury : System.Windows.Forms.Form, IRefreshMdi
    {
        /// <summary>
        /// Event handler that does no work of its own and passes the refresh on to
        /// UpdateViewForSelectedNode.
        /// </summary>
        private void HandleRefresh(object sender, EventArgs e)
        {
            UpdateViewForSelectedNode();
        }

        private void ApplyFilter(object sender, EventArgs e)
        {
            // bo is true when the search is cleared and false when a filter is applied; it is
            // compared with filterCleared from the previous call and then stored back into it.
            bool bo;
            TreeNode treeNode = this.documentTree.SelectedNode;
            // Fewer than three characters, including an empty box, removes any filter so all bound
            // rows show again; for example "ab" clears and "abc" filters.
            if (this.searchBox.Text.Length < 3)
            {
                this.documentBinding.RemoveFilter();
                bo = true;
            }
            else
            {
                // Two node names get the second filter template and every other node uses the
                // first; both receive the escaped search text as their single format argument.
                if (treeNode.Name != MaskedResourceTextLoader.DecodeMaskedResourceText(947309055, 2051760114, 1021342318) && treeNode.Name != MaskedResourceTextLoader.DecodeMaskedResourceText(1269155453, 2051760126, 1021342318))
                {
                    // BindingSource.Filter takes a DataColumn expression, which is why the search
                    // text is escaped before it is inserted.
                    this.documentBinding.Filter = string.Format(MaskedResourceTextLoader.DecodeMaskedResourceText(1018181658, 2051756164, 1021342408), PrepareToDataset(this.searchBox.Text));
                }
                else
                {
                    this.documentBinding.Filter = string.Format(MaskedResourceTextLoader.DecodeMaskedResourceText(1140574653, 2051756262, 1021342268), PrepareToDataset(this.searchBox.Text));
                }
                bo = false;
            }
            // The total is recomputed whenever a filter is applied or the filter becomes cleared,
            // and never for the two excluded tree nodes.
            if ((this.filterCleared != bo || !bo) && treeNode.Name != MaskedResourceTextLoader.DecodeMaskedResourceText(274062620, 2051756050, 1021342318) && treeNode.Name != MaskedResourceTextLoader.DecodeMaskedResourceText(1794420360, 2051756062, 1021342318))
            {
                // Tracing the condition above: after "abc" (filterCleared false), typing "ab"
                // gives bo true, the states differ, and the total is recomputed over all rows.
                // Going on to "a" leaves both values true, so the sum is skipped and the label
                // keeps its last value.
                decimal total = new decimal(0L);
                // documentBinding.Count counts only the rows that pass the current filter, so the
                // total matches the list being shown.
                for (int i = 0; i < this.documentBinding.Count; i++)
                {
                    // The cast is an unboxing, so the column must hold decimal values; a DBNull or
                    // a different numeric type in any row throws InvalidCastException.
                    total += (decimal)(((DataRowView)this.documentBinding[i])[MaskedResourceTextLoader.DecodeMaskedResourceText(224308430, 2051756080, 1021342324)]);
                }
                // totalFormatLabel.Text serves as the composite format string, with total as its
                // only argument.
                this.totalLabel.Text = string.Format(this.totalFormatLabel.Text, total);
            }
            // Stored after the check so the next call can tell whether the cleared state has
            // changed.
            this.filterCleared = bo;
            // Called with null arguments after each filter change, so the grid is recoloured for
            // the rows now bound.
            this.ColorDocumentGrid(null, null);
        }

        private string PrepareToDataset(string szukanyText)
        {
            // Doubles single quotes because filter expressions delimit string literals with them;
            // for example, O'Brien becomes O''Brien.
            return szukanyText.Replace("'", "''");
        }

        private void UpdateButtonVisibility()
        {
            string userType = UserLoginForm.UserType;
            // A null user type hides the controls; otherwise they are visible only on an exact,
            // case-sensitive match with one of three types.
            bool visible = userType != null
                && (userType == MaskedResourceTextLoader.DecodeMaskedResourceText(2050555057, 2051760044, 1021342312)
                    || userType == MaskedResourceTextLoader.DecodeMaskedResourceText(1669816629, 2051760090, 1021342312)
                    || userType == MaskedResourceTextLoader.DecodeMaskedResourceText(491141947, 2051760070, 1021342318));
            // All six controls share one flag, so they always show or hide together.
            this.imageBox.Visible = visible;
            this.firstLink.Visible = visible;
            this.editPictureBox.Visible = visible;
            this.thirdLink.Visible = visible;
            this.iconBox.Visible = visible;
            this.deleteLinkLabel.Visible = visible;
        }

        private void ColorDocumentGrid(object sender, EventArgs e)
        {
            // Returns without colouring when no node is selected or the selected node has no name.
            if (this.documentTree.SelectedNode == null)
            {
                return;
            }
            string nodeName = this.documentTree.SelectedNode.Name;
            if (nodeName == null)
            {
                return;
            }
            // Maps the node name to a DokumentTyp; a name matching none of the four branches makes
            // no call, leaving the grid's current colouring as it is.
            if (nodeName == MaskedResourceTextLoader.DecodeMaskedResourceText(2020902441, 2051759736, 1021342316))
            {
                CDokument.ColorDataGridView(this.documentGrid, CDokument.DokumentTyp.Faktura);
            }
            else if (nodeName == MaskedResourceTextLoader.DecodeMaskedResourceText(888792306, 2051759720, 1021342322))
            {
                CDokument.ColorDataGridView(this.documentGrid, CDokument.DokumentTyp.Proforma);
            }
            else if (nodeName == MaskedResourceTextLoader.DecodeMaskedResourceText(268379484, 2051760024, 1021342322))
            {
                CDokument.ColorDataGridView(this.documentGrid, CDokument.DokumentTyp.Rachunek);
            }
            else if (nodeName != MaskedResourceTextLoader.DecodeMaskedResourceText(1765021256, 2051760054, 1021342328)
                && nodeName == MaskedResourceTextLoader.DecodeMaskedResourceText(783336342, 2051760038, 1021342322))
            {
                CDokument.ColorDataGridView(this.documentGrid, CDokument.DokumentTyp.Paragon);
            }
        }

        public string Translate(string nazwa)
        {
            // ResourceManager.GetString returns null for a missing key, so such a key would set
            // the node's text to null.
            return resourceManager.GetString(nazwa);
        }

        private void ApplyTreeTranslations()
        {
            // Each line looks up a node by key, either top-level or one level down, and replaces
            // its Text with the translated resource. A key with no matching node makes the
            // TreeNodeCollection indexer return null, and the Text assignment then throws
            // NullReferenceException.
            this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(58116649, 2051758904, 1021342330)].Text = this.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1172879598, 2051758930, 1021342324));
            this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(69215261, 2051758922, 1021342330)].Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(151201069, 2051758964, 1021342316)].Text = this.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(546297562, 2051758950, 1021342316));
            this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(995227789, 2051759262, 1021342330)].Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(65786847, 2051759246, 1021342322)].Text = this.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1114002228, 2051759294, 1021342322));
            this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1828151193, 2051759318, 1021342330)].Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1373157210, 2051759302, 1021342322)].Text = this.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(590016138, 2051759350, 1021342322));
            this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(771765906, 2051759342, 1021342330)].Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1542809099, 2051759108, 1021342328)].Text = this.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(579758680, 2051759138, 1021342328));
            this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(392882813, 2051759194, 1021342330)].Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1360980239, 2051759172, 1021342316)].Text = this.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(620829458, 2051759226, 1021342320));
            this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(478505263, 2051759506, 1021342330)].Text = this.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(840374421, 2051759492, 1021342324));
            this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1698730442, 2051759548, 1021342330)].Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(26939117, 2051759532, 1021342322)].Text = this.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(839196103, 2051759580, 1021342322));
            this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(954957700, 2051759560, 1021342318)].Text = this.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1041705170, 2051759614, 1021342320));
            this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(257821866, 2051759594, 1021342318)].Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1617702567, 2051759382, 1021342318)].Text = this.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1763648590, 2051759362, 1021342318));
            this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1709673322, 2051759374, 1021342318)].Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(943127456, 2051759418, 1021342318)].Text = this.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(262073692, 2051759398, 1021342318));
            this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1917948473, 2051759442, 1021342318)].Text = this.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(727553273, 2051759434, 1021342330));
            this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1531697138, 2051759478, 1021342318)].Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1158668715, 2051759466, 1021342326)].Text = this.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1435772480, 2051759774, 1021342326));
            this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(559709537, 2051759754, 1021342318)].Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(2074321343, 2051759786, 1021342274)].Text = this.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1764404972, 2051759818, 1021342274));
            this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(956067789, 2051759862, 1021342318)].Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(535498681, 2051759638, 1021342274)].Text = this.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1758954518, 2051759670, 1021342274));
            this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1848075818, 2051759658, 1021342326)].Text = this.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(161651054, 2051759710, 1021342326));
            // After the renaming, one top-level node is taken out of the tree entirely; a missing
            // key here also yields null before Remove is called.
            this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1004287391, 2051759694, 1021342322)].Remove();
        }

        private void ExportDocument(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts at DokumentTyp.Null, so a node matching none of the four names still opens
            // the export dialog, with that value.
            CDokument.DokumentTyp dokumentTyp = CDokument.DokumentTyp.Null;
            string nodeName = this.documentTree.SelectedNode.Name;
            if (nodeName != null)
            {
                // Mirrors the name-to-type mapping in ColorDocumentGrid, using its own copies of
                // the node names.
                if (nodeName == MaskedResourceTextLoader.DecodeMaskedResourceText(1226398885, 2051759066, 1021342316))
                {
                    dokumentTyp = CDokument.DokumentTyp.Faktura;
                }
                else if (nodeName == MaskedResourceTextLoader.DecodeMaskedResourceText(872759757, 2051759050, 1021342322))
                {
                    dokumentTyp = CDokument.DokumentTyp.Proforma;
                }
                else if (nodeName == MaskedResourceTextLoader.DecodeMaskedResourceText(2047351857, 2051759098, 1021342322))
                {
                    dokumentTyp = CDokument.DokumentTyp.Rachunek;
                }
                else if (nodeName != MaskedResourceTextLoader.DecodeMaskedResourceText(88790975, 2051758864, 1021342328)
                    && nodeName == MaskedResourceTextLoader.DecodeMaskedResourceText(1284603810, 2051758848, 1021342322))
                {
                    dokumentTyp = CDokument.DokumentTyp.Paragon;
                }
            }

            ExportForm exportForm = new ExportForm(dokumentTyp);
            // ShowDialog is modal, so this handler returns only after the export form is closed.
            exportForm.ShowDialog();
        }

        private void HandleTreeViewSelect(object sender, EventArgs e)
        {
            // Forwards to OnNodeSelected with null arguments, so that handler cannot use sender or
            // e.
            this.OnNodeSelected(null, null);
        }

        public static MDIFaktury Instance()
        {
            // Lazily creates the single shared form; later calls return the same object until
            // Dispose clears aForm.
            if (MDIFaktury.aForm == null)
            {
                MDIFaktury.aForm = new MDIFaktury();
            }
            return MDIFaktury.aForm;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
            // Clearing aForm after disposal makes the next Instance call build a new form instead
            // of returning the disposed one.
            MDIFaktury.aForm = null;
        }
    } // end MDIFaktury
}
