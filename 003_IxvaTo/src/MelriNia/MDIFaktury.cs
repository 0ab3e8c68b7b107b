/*
 * Hosts a maximized window with a tree of document categories on the left and a grid of documents
 * for the selected node. Selecting a node reaches UpdateViewForSelectedNode, which compares the
 * node's Name against keys from MaskedResourceTextLoader and either loads a list into the grid or
 * moves the selection to a child node. Three other dispatchers map the selected node to add, edit
 * or delete actions, and link and double-click handlers call them. The flag noDocumentSelected
 * blocks all view updates until the first activation, which then picks the starting node.
 * documentBinding sits between the loaded DataTable and the grid, so sorting, filtering and the
 * current row all go through it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using CodeProject.SystemHotkey;
using static IxvaTo.DataBase;
using IxvaTo.mod_user;

namespace IxvaTo.MelriNia
{
    public partial class MDIFaktury : Form, IRefreshMdi
    {
        /// <summary>
        /// Starts true and is cleared on the first activation. Until then UpdateViewForSelectedNode
        /// returns at once, so selection events raised during setup, loading or ExpandAll load no
        /// data.
        /// </summary>
        private bool noDocumentSelected;
        /// <summary>
        /// Set to true in the constructor; nothing else in this class reads or changes it.
        /// </summary>
        private bool filterCleared;
        /// <summary>
        /// Shared by all instances; the static constructor creates it from the assembly that holds
        /// CDokument.
        /// </summary>
        private static ResourceManager resourceManager;
        /// <summary>
        /// Static reference to a form of this type; the static constructor sets it to null and
        /// nothing else here assigns it.
        /// </summary>
        public static MDIFaktury aForm;
        private IContainer components;
        private PictureBox editPictureBox;
        private PictureBox proformaIcon;
        private PictureBox receiptIcon;
        private Panel toolbarPanel;
        private PictureBox refreshIcon;
        private Panel summaryPanel;
        private ErrorProvider errorProvider;
        private Button unlockButton;
        private Label lockWarningLabel;
        private Label captionLabelOne;
        private Label valueLabel02;
        private Label nameLabel;
        private Label captionFive;
        private Label valueLabel06;
        private Label valueLabel07;
        private Label valueLabel08;
        private Label valueLabel09;
        private Label valueLabel10;
        private Label valueLabel11;
        private Label captionLabelTwo;
        private Label captionLabelThree;
        private Label valueLabel;
        private Label captionFour;
        private Label captionThree;
        private Label captionTwo;
        private Label captionOne;
        private Label captionTextOne;
        private Label captionTextTwo;
        private Label valueLabel22;
        private Label captionTextThree;
        private Label captionTextFour;
        private Label labelTemplate;
        private Label captionTextFive;
        private Label captionTextSix;
        private Label dialogTitle;
        private Label captionLabel2;
        private Label headerLabelF;
        private Label captionLabelF;
        private Label headerLabelG;
        private Label captionLabelG;
        private Label deleteNoteText;
        private Label captionLabelH;
        private Label deleteFailedText;
        private Label captionLabelI;
        private Label deleteInvoiceText;
        private Label captionLabelJ;
        private Label headerLabelK;
        private Label headerLabelN;
        private Label captionLabelN;
        private Label headerLabelO;
        private Label captionLabelO;
        private Label fourthColumnTitle;
        private Label captionLabelP;
        private TreeView documentTree;
        private SplitContainer splitContainer;
        private PictureBox helpIcon;
        private LinkLabel helpLink;
        private PictureBox exportPicture;
        private LinkLabel exportLink;
        private SystemHotkey systemHotkey;
        private Panel footerPanel;
        private Label totalFormatLabel;
        private CheckBox includeCancelledCheck;
        #region "Konstruktor"
        public MDIFaktury()
        {
            // Set before InitializeComponent so that any node selection the designer code raises
            // hits the early return in UpdateViewForSelectedNode.
            this.noDocumentSelected = true;
            this.documentBinding = new BindingSource();
            this.filterCleared = true;
            this.InitializeComponent();
            base.WindowState = FormWindowState.Maximized;
            // Set after InitializeComponent, so it overrides whatever splitter position the
            // designer stored.
            this.splitContainer.SplitterDistance = 120;
            // Product versions below 0.26 lose this top-level tree node; for example, 0.25.3
            // compares lower and the node is removed. Unlike the 0.30 check in OnFormLoad, the
            // node is not tested for null before Remove.
            if (new Version(Application.ProductVersion) < new Version(0, 26))
            {
                this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1599441181, 2051755070, 1021342330)].Remove();
            }
        }

        static MDIFaktury()
        {
            // The resource set is looked up in the assembly that defines CDokument rather than in
            // the one that defines this form.
            resourceManager = new ResourceManager(MaskedResourceTextLoader.DecodeMaskedResourceText(863990558, 2051755014, 1021342296), typeof(CDokument).Assembly);
            aForm = null;
        }

        #endregion

        #region "Load"
        private void OnFormLoad(object sender, EventArgs e)
        {
            // Translations are applied before any node is removed or expanded.
            this.ApplyTreeTranslations();
            if (new Version(Application.ProductVersion) < new Version(0, 30, 0, 0))
            {
                TreeNode node = this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1261863380, 2051741556, 1021342318)];
                if (node != null)
                {
                    node.Remove();
                }
            }
            // Read into showMonth from the database-backed settings store.
            this.showMonth = Settings.StaleBazy.ConstBoolean(MaskedResourceTextLoader.DecodeMaskedResourceText(44518378, 2051741548, 1021342330));
            this.documentTree.ExpandAll();
            // Any positive value from Helper.CzyZablokowac shows the lock warning and the unlock
            // button. Zero or a negative value leaves them in their designer state.
            if (Helper.CzyZablokowac() > 0)
            {
                this.lockWarningLabel.Visible = true;
                this.unlockButton.Visible = true;
            }
            // Defaults the year filter to the current calendar year, so the first list loaded on
            // activation covers that year.
            this.yearPicker.Value = DateTime.Today.Year;
            // Gives the grid keyboard focus once the form is loaded.
            this.documentGrid.Select();
        }

        #endregion
        #region "Zdarzenia Żwiat "
        /// <summary>
        /// This handler runs on every activation, not only the first, so the registration query
        /// repeats each time the window regains focus. The node selection happens only once.
        /// </summary>
        private void OnFormActivatedCheckRegistration(object sender, EventArgs e)
        {
            // Setting Fixed3D and then Sizable makes WinForms apply the border style again. The
            // window always ends up resizable, whatever the designer set.
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            DataTable table = DataBase.Basic.ExecuteDataTable(MaskedResourceTextLoader.DecodeMaskedResourceText(2091845407, 2051741478, 1021342226));
            // No rows from this query opens the registration dialog in data-change mode. The
            // dialog is modal, so node selection waits until it is closed.
            if (table.Rows.Count == 0)
            {
                IxvaTo.mod_start.RejestracjaForm form = new IxvaTo.mod_start.RejestracjaForm(IxvaTo.mod_start.RejestracjaForm.FunkcjaOkna.ZmianaDanych);
                form.ShowDialog();
            }
            // Reads the flag and clears it in one step. Clearing it before SelectedNode is set
            // matters: otherwise UpdateViewForSelectedNode would return early and the grid would
            // stay empty.
            bool firstActivation = this.noDocumentSelected;
            this.noDocumentSelected = false;
            if (firstActivation)
            {
                TreeNode node = this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1925777221, 2051741534, 1021342330)].Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1585911916, 2051741512, 1021342316)];
                this.documentTree.HideSelection = false;
                // Setting SelectedNode fires the selection event, which loads the grid for this child
                // node. This happens only on the first activation, so later picks are kept.
                this.documentTree.SelectedNode = node;
            }
        }
        #endregion
        #region "Button"
        /// <summary>
        /// Implements the refresh hook from IRefreshMdi by rebuilding the view for the current
        /// node. Before the first activation it does nothing.
        /// </summary>
        public void Odswiez()
        {
            this.UpdateViewForSelectedNode();
        }

        /// <summary>
        /// Works on documentBinding.Current. With an empty list Current is null and the handler
        /// does nothing.
        /// </summary>
        private void OnOpenSelectedDocument(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataRowView curRow = (DataRowView)this.documentBinding.Current;
            if (curRow != null)
            {
                // The document is loaded by the integer id read from the current row. The cast
                // throws if that column holds a different type.
                CDokument doc = new CDokument((int)curRow[MaskedResourceTextLoader.DecodeMaskedResourceText(1162917005, 2051741654, 1021342318)]);
                DokumentForm form = new DokumentForm(doc, true);
                // Accepting the dialog writes the edited document back into the same row, commits
                // the edit and recolours the grid for that document's type. Any other result
                // cancels pending edits on the binding.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    CDokument.GetTableView(doc, curRow, false);
                    this.documentBinding.EndEdit();
                    CDokument.ColorDataGridView(this.documentGrid, doc.dok_typ);
                }
                else
                {
                    this.documentBinding.CancelEdit();
                }
                // Repaints in both cases, so a cancelled edit shows the original values again.
                this.documentGrid.Refresh();
            }
        }

        private void OnSettingsLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This link adds a note whatever node is selected, unlike the other link handlers,
            // which choose by node.
            this.AddNote();
        }

        private void OnRefreshLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Dispatches an add action for the selected node, then recolours the grid without
            // event arguments.
            this.OpenDocumentForSelectedNode();
            this.ColorDocumentGrid(null, null);
        }

        private void OnNewDocumentLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Despite the handler name, this runs HandleSalesNodeAction, which opens the current
            // item for editing, and then recolours the grid.
            this.HandleSalesNodeAction();
            this.ColorDocumentGrid(null, null);
        }

        private void OnGridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on any cell edits the current item. The row and column in e are not
            // used.
            this.HandleSalesNodeAction();
        }

        private void OnViewAllLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Runs HandleCashNodeAction, which deletes the current item of the selected category.
            this.HandleCashNodeAction();
        }

        /// <summary>
        /// Maps the selected node to an add action: ordinary documents by CDokument.DokumentTyp,
        /// cash documents by CDokKasowe.DokKasTyp, or notes, assortment and product groups. A node
        /// with no matching Name does nothing. A selected node is required.
        /// </summary>
        private void OpenDocumentForSelectedNode()
        {
            string name = this.documentTree.SelectedNode.Name;
            if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(870111701, 2051741422, 1021342316))
            {
                this.AddDocument(CDokument.DokumentTyp.Faktura);
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(618220930, 2051741214, 1021342322))
            {
                this.AddDocument(CDokument.DokumentTyp.Proforma);
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(15506995, 2051741198, 1021342322))
            {
                this.AddDocument(CDokument.DokumentTyp.Rachunek);
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(301651981, 2051741220, 1021342328))
            {
                this.AddDocument(CDokument.DokumentTyp.FakturaKor);
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(2028344570, 2051741270, 1021342316))
            {
                this.AddNote();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1743160095, 2051741254, 1021342322))
            {
                this.AddDocument(CDokument.DokumentTyp.Paragon);
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(746931584, 2051741298, 1021342318))
            {
                this.AddCashDocument(CDokKasowe.DokKasTyp.KP);
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(654732521, 2051741310, 1021342318))
            {
                this.AddCashDocument(CDokKasowe.DokKasTyp.KW);
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1914736635, 2051741290, 1021342318))
            {
                this.AddCashDocument(CDokKasowe.DokKasTyp.BP);
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(442208730, 2051741590, 1021342318))
            {
                this.AddCashDocument(CDokKasowe.DokKasTyp.BW);
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(191948809, 2051741578, 1021342326))
            {
                this.AddAssortment();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1969320284, 2051741610, 1021342274))
            {
                this.AddProductGroup();
            }
        }

        /// <summary>
        /// Edit dispatcher for the selected node. Several document keys share EditDocument, four
        /// cash keys share EditCashDocument, and notes, assortment and product groups have their
        /// own editors. An unmatched Name does nothing.
        /// </summary>
        private void HandleSalesNodeAction()
        {
            string name = this.documentTree.SelectedNode.Name;
            if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(2089031888, 2051740940, 1021342316))
            {
                this.EditDocument();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(861415688, 2051740988, 1021342322))
            {
                this.EditDocument();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1681695299, 2051740972, 1021342322))
            {
                this.EditDocument();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(227304283, 2051741002, 1021342328))
            {
                this.EditDocument();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1820429264, 2051741044, 1021342316))
            {
                this.EditNote();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(975316357, 2051741028, 1021342322))
            {
                this.EditDocument();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1687064165, 2051741328, 1021342318))
            {
                this.EditCashDocument();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1629822358, 2051741340, 1021342318))
            {
                this.EditCashDocument();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1361909917, 2051741320, 1021342318))
            {
                this.EditCashDocument();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(636875433, 2051741364, 1021342318))
            {
                this.EditCashDocument();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(74003007, 2051741352, 1021342326))
            {
                this.EditAssortment();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1523069817, 2051741384, 1021342274))
            {
                this.EditProductGroup();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(513067459, 2051741436, 1021342326))
            {
                this.EditDocument();
            }
        }

        /// <summary>
        /// Delete dispatcher for the selected node: document keys go to DeleteDocument, cash keys
        /// to DeleteCashDocument, and notes, invoices and product groups to their own delete
        /// methods. An unmatched Name does nothing.
        /// </summary>
        private void HandleCashNodeAction()
        {
            string name = this.documentTree.SelectedNode.Name;
            if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(662208979, 2051740742, 1021342316))
            {
                this.DeleteDocument();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(2136729589, 2051740790, 1021342322))
            {
                this.DeleteDocument();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(309008791, 2051740774, 1021342322))
            {
                this.DeleteDocument();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1178786130, 2051741084, 1021342328))
            {
                this.DeleteDocument();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1359989404, 2051741070, 1021342316))
            {
                this.DeleteNote();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1795981459, 2051741118, 1021342322))
            {
                this.DeleteDocument();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(292739786, 2051741098, 1021342318))
            {
                this.DeleteCashDocument();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1311314049, 2051741142, 1021342318))
            {
                this.DeleteCashDocument();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1724998085, 2051741122, 1021342318))
            {
                this.DeleteCashDocument();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1253060893, 2051741134, 1021342318))
            {
                this.DeleteCashDocument();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(422353660, 2051741154, 1021342326))
            {
                this.DeleteInvoice();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1915081042, 2051740930, 1021342274))
            {
                this.DeleteProductGroup();
            }
        }

        private void UpdateViewForSelectedNode()
        {
            if (this.noDocumentSelected)
            {
                return;
            }
            // Resets the toolbar each time: export controls and the cancelled-items checkbox are
            // hidden and the third link and edit icon are shown. The list method chosen below may
            // change these defaults.
            this.includeCancelledCheck.Visible = this.exportPicture.Visible = this.exportLink.Visible = false;
            this.thirdLink.Visible = this.editPictureBox.Visible = true;
            TreeNode node = this.documentTree.SelectedNode;
            // Keeps the selected node highlighted while focus is on the grid.
            this.documentTree.HideSelection = false;
            string name = node.Name;
            if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1565389462, 2051740192, 1021342330))
            {
                // A parent category has no list of its own. Selecting it moves the selection to a
                // child, which raises selection again and comes back here with the child's Name.
                // This branch and the four like it below work the same way.
                this.documentTree.SelectedNode = this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(479993713, 2051740842, 1021342330)].Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(16801861, 2051740884, 1021342316)];
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(757258172, 2051740242, 1021342316))
            {
                this.ShowInvoices();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(2008823300, 2051740226, 1021342322))
            {
                this.ShowProformas();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(649978914, 2051740274, 1021342322))
            {
                this.ShowReceipts();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(76192821, 2051740264, 1021342328))
            {
                this.ShowCorrectionInvoices();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1017176255, 2051740570, 1021342316))
            {
                this.ShowNotes();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1864748000, 2051740594, 1021342330))
            {
                this.documentTree.SelectedNode = this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(959743757, 2051740876, 1021342330)].Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1290501108, 2051740924, 1021342322)];
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(105229006, 2051740578, 1021342322))
            {
                // This node does not use a ShowX method. It calls ResetDocumentView, which
                // rebuilds the grid from scratch.
                this.ResetDocumentView();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(944341968, 2051740590, 1021342318))
            {
                this.documentTree.SelectedNode = this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(557945668, 2051740904, 1021342318)].Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(87012040, 2051740692, 1021342318)];
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1609658954, 2051740634, 1021342318))
            {
                // The four cash-document nodes share one loader and differ only in the DokKasTyp
                // passed.
                this.ShowCashDocuments(CDokKasowe.DokKasTyp.KP);
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1753960406, 2051740614, 1021342318))
            {
                this.ShowCashDocuments(CDokKasowe.DokKasTyp.KW);
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(2081591197, 2051740658, 1021342318))
            {
                this.ShowCashDocuments(CDokKasowe.DokKasTyp.BP);
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(941846265, 2051740670, 1021342318))
            {
                this.ShowCashDocuments(CDokKasowe.DokKasTyp.BW);
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1388590389, 2051740650, 1021342318))
            {
                this.documentTree.SelectedNode = this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1525444330, 2051740672, 1021342318)].Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(686867470, 2051740724, 1021342326)];
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1136640488, 2051740446, 1021342326))
            {
                this.ShowDetailedInvoiceList();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(798767686, 2051740478, 1021342274))
            {
                this.ShowSummaryList();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1663782931, 2051740462, 1021342322))
            {
                this.documentTree.SelectedNode = this.documentTree.Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(1684099972, 2051740708, 1021342322)].Nodes[MaskedResourceTextLoader.DecodeMaskedResourceText(993989100, 2051740756, 1021342322)];
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1114710921, 2051740510, 1021342322))
            {
                this.ReloadInvoices();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(217595915, 2051740492, 1021342320))
            {
                this.RefreshInvoices();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(1942138892, 2051740514, 1021342320))
            {
                this.ReloadInvoices2();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(615873126, 2051740830, 1021342334))
            {
                // A second key also leads to the correction-invoice list, so two nodes show the
                // same data.
                this.ShowCorrectionInvoices();
            }
            else if (name == MaskedResourceTextLoader.DecodeMaskedResourceText(550183953, 2051740850, 1021342326))
            {
                this.ShowDeletedInvoices();
            }
        }
        #endregion
        #region "Zdarzenia i zmina"
        /// <summary>
        /// Resets the status-bar timers for query and fill before a new list is loaded, so the
        /// times shown belong to that list alone.
        /// </summary>
        private void OnNodeSelected(object sender, TreeViewEventArgs e)
        {
            MDIParent.StatusTimeSQL();
            MDIParent.StatusTimeFill();
            this.UpdateViewForSelectedNode();
        }

        private void ResetDocumentView()
        {
            // Clears columns, sort and filter and detaches both data sources before new ones are
            // attached. The grid therefore never shows old columns over new data. RemoveSort is
            // called only when a sort is active.
            this.documentGrid.Columns.Clear();
            if (this.documentBinding.Sort != null)
            {
                this.documentBinding.RemoveSort();
            }
            this.documentBinding.RemoveFilter();
            this.documentBinding.DataSource = null;
            this.documentGrid.DataSource = null;
            this.totalLabel.Visible = true;
            this.searchBox.Visible = true;
            // Clears or presets the search box text for this view.
            this.searchBox.Text = MaskedResourceTextLoader.DecodeMaskedResourceText(1244045294, 2051740300, 1021342306);
            this.emptyStateLabel.Visible = true;
            this.captionLabel.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(648995115, 2051740328, 1021342334));
            this.descriptionLabel.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(399827678, 2051740352, 1021342330));
            this.firstLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(52244477, 2051740408, 1021342330));
            this.secondLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(1802242441, 2051740182, 1021342328));
            this.thirdLink.Text = CDokument.Translate(MaskedResourceTextLoader.DecodeMaskedResourceText(842953589, 2051740168, 1021342324));
            this.firstLink.Visible = true;
            this.imageBox.Visible = true;
            // Only UserPoziom 0 may use the third link and edit icon. Any other level sees them
            // disabled, though still visible.
            if (ActiveUser.UserPoziom == 0)
            {
                this.thirdLink.Enabled = true;
                this.editPictureBox.Enabled = true;
            }
            else
            {
                this.thirdLink.Enabled = false;
                this.editPictureBox.Enabled = false;
            }
            this.yearLabel.Visible = true;
            this.yearPicker.Visible = true;
            this.iconBox.Visible = false;
            this.deleteLinkLabel.Visible = false;
            this.monthCheck.Visible = false;
            // Repaints before the query so the changed labels appear while the data loads.
            base.Update();
            // Sets up the grid's columns for Paragon documents while it has no data source.
            CDokument.GetTableView(CDokument.DokumentTyp.Paragon, this.documentGrid);
            base.Update();
            MDIParent.StatusTimeSQL_Start();
            // Filled by reference by GetTable with the total of the loaded rows.
            decimal dSUMA = 0M;
            // Loads Paragon documents for the year in yearPicker, for example 2024 when the picker
            // shows that year. The final false argument is passed unchanged to GetTable.
            this.documentTable = CDokument.GetTable(CDokument.DokumentTyp.Paragon, (int)this.yearPicker.Value, ref dSUMA, false);
            // Uses the hidden label's text as the format pattern. For example, a pattern of {0:N2}
            // and a total of 1234.5 give 1,234.50 under an en-US culture.
            this.totalLabel.Text = string.Format(this.totalFormatLabel.Text, dSUMA);
            // The SQL timer covers only the query and the total. The fill timer that follows
            // covers binding and painting.
            MDIParent.StatusTimeSQL_End();
            MDIParent.StatusTimeFill_Start();
            this.documentBinding.DataSource = this.documentTable;
            this.documentGrid.DataSource = this.documentBinding;
            // Makes the last row current, so a later edit or delete without a click acts on that
            // row.
            this.documentBinding.MoveLast();
            base.Update();
            MDIParent.StatusTimeFill_End();
        }
        #endregion
    }
}
