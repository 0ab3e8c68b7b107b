namespace IxvaTo.MelriNia {
    public partial class MDIFaktury : System.Windows.Forms.Form, IRefreshMdi {
				
		#region Windows Form Designer generated code
        
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIFaktury));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.documentTree = new System.Windows.Forms.TreeView();
            this.lockWarningLabel = new System.Windows.Forms.Label();
            this.totalFormatLabel = new System.Windows.Forms.Label();
            this.captionOne = new System.Windows.Forms.Label();
            this.captionTwo = new System.Windows.Forms.Label();
            this.captionThree = new System.Windows.Forms.Label();
            this.documentGrid = new System.Windows.Forms.DataGridView();
            this.yearLabel = new System.Windows.Forms.Label();
            this.yearPicker = new System.Windows.Forms.NumericUpDown();
            this.toolbarPanel = new System.Windows.Forms.Panel();
            this.includeCancelledCheck = new System.Windows.Forms.CheckBox();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.firstLink = new System.Windows.Forms.LinkLabel();
            this.thirdLink = new System.Windows.Forms.LinkLabel();
            this.secondLink = new System.Windows.Forms.LinkLabel();
            this.imageBox = new System.Windows.Forms.PictureBox();
            this.proformaIcon = new System.Windows.Forms.PictureBox();
            this.editPictureBox = new System.Windows.Forms.PictureBox();
            this.exportPicture = new System.Windows.Forms.PictureBox();
            this.iconBox = new System.Windows.Forms.PictureBox();
            this.exportLink = new System.Windows.Forms.LinkLabel();
            this.deleteLinkLabel = new System.Windows.Forms.LinkLabel();
            this.searchBox = new System.Windows.Forms.TextBox();
            this.emptyStateLabel = new System.Windows.Forms.Label();
            this.monthCheck = new System.Windows.Forms.CheckBox();
            this.unlockButton = new System.Windows.Forms.Button();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.receiptIcon = new System.Windows.Forms.PictureBox();
            this.refreshIcon = new System.Windows.Forms.PictureBox();
            this.captionLabel = new System.Windows.Forms.Label();
            this.helpIcon = new System.Windows.Forms.PictureBox();
            this.helpLink = new System.Windows.Forms.LinkLabel();
            this.totalLabel = new System.Windows.Forms.Label();
            this.summaryPanel = new System.Windows.Forms.Panel();
            this.headerLabelN = new System.Windows.Forms.Label();
            this.captionLabelN = new System.Windows.Forms.Label();
            this.headerLabelO = new System.Windows.Forms.Label();
            this.captionLabelO = new System.Windows.Forms.Label();
            this.fourthColumnTitle = new System.Windows.Forms.Label();
            this.captionLabelP = new System.Windows.Forms.Label();
            this.captionLabelJ = new System.Windows.Forms.Label();
            this.headerLabelK = new System.Windows.Forms.Label();
            this.captionLabelK = new System.Windows.Forms.Label();
            this.columnLabel4 = new System.Windows.Forms.Label();
            this.captionLabelL = new System.Windows.Forms.Label();
            this.amountLabel = new System.Windows.Forms.Label();
            this.amountHeaderLabel = new System.Windows.Forms.Label();
            this.captionTextOne = new System.Windows.Forms.Label();
            this.captionTextTwo = new System.Windows.Forms.Label();
            this.valueLabel22 = new System.Windows.Forms.Label();
            this.thirdDefaultLabel = new System.Windows.Forms.Label();
            this.valueLabel06 = new System.Windows.Forms.Label();
            this.captionLabelTwo = new System.Windows.Forms.Label();
            this.captionLabelOne = new System.Windows.Forms.Label();
            this.captionTextThree = new System.Windows.Forms.Label();
            this.captionTextFour = new System.Windows.Forms.Label();
            this.labelTemplate = new System.Windows.Forms.Label();
            this.secondLinkDefaultLabel = new System.Windows.Forms.Label();
            this.valueLabel07 = new System.Windows.Forms.Label();
            this.captionLabelThree = new System.Windows.Forms.Label();
            this.valueLabel02 = new System.Windows.Forms.Label();
            this.captionLabel2 = new System.Windows.Forms.Label();
            this.headerLabelF = new System.Windows.Forms.Label();
            this.captionLabelF = new System.Windows.Forms.Label();
            this.headerLabelG = new System.Windows.Forms.Label();
            this.captionLabelG = new System.Windows.Forms.Label();
            this.deleteNoteText = new System.Windows.Forms.Label();
            this.captionLabelH = new System.Windows.Forms.Label();
            this.deleteFailedText = new System.Windows.Forms.Label();
            this.captionLabelI = new System.Windows.Forms.Label();
            this.deleteInvoiceText = new System.Windows.Forms.Label();
            this.dialogTitle = new System.Windows.Forms.Label();
            this.captionTextFive = new System.Windows.Forms.Label();
            this.captionTextSix = new System.Windows.Forms.Label();
            this.firstLinkDefaultLabel = new System.Windows.Forms.Label();
            this.valueLabel08 = new System.Windows.Forms.Label();
            this.valueLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.valueLabel09 = new System.Windows.Forms.Label();
            this.valueLabel10 = new System.Windows.Forms.Label();
            this.secondDefaultLabel = new System.Windows.Forms.Label();
            this.firstDefaultLabel = new System.Windows.Forms.Label();
            this.valueLabel11 = new System.Windows.Forms.Label();
            this.captionFour = new System.Windows.Forms.Label();
            this.captionFive = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.systemHotkey = new CodeProject.SystemHotkey.SystemHotkey(this.components);
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearPicker)).BeginInit();
            this.toolbarPanel.SuspendLayout();
            this.footerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.proformaIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiptIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpIcon)).BeginInit();
            this.summaryPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer1");
            this.splitContainer.Name = "splitContainer1";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.documentTree);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.lockWarningLabel);
            this.splitContainer.Panel2.Controls.Add(this.totalFormatLabel);
            this.splitContainer.Panel2.Controls.Add(this.captionOne);
            this.splitContainer.Panel2.Controls.Add(this.captionTwo);
            this.splitContainer.Panel2.Controls.Add(this.captionThree);
            this.splitContainer.Panel2.Controls.Add(this.documentGrid);
            // 
            // documentTree
            // 
            resources.ApplyResources(this.documentTree, "treeView1");
            this.documentTree.FullRowSelect = true;
            this.documentTree.Name = "treeView1";
            this.documentTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView1.Nodes"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView1.Nodes1"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView1.Nodes2"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView1.Nodes3"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView1.Nodes4"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView1.Nodes5")))});
            this.documentTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnNodeSelected);
            // 
            // lockWarningLabel
            // 
            resources.ApplyResources(this.lockWarningLabel, "label5");
            this.lockWarningLabel.ForeColor = System.Drawing.Color.Red;
            this.lockWarningLabel.Name = "label5";
            // 
            // totalFormatLabel
            // 
            resources.ApplyResources(this.totalFormatLabel, "label11");
            this.totalFormatLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.totalFormatLabel.Name = "label11";
            // 
            // captionOne
            // 
            resources.ApplyResources(this.captionOne, "label10");
            this.captionOne.ForeColor = System.Drawing.Color.Fuchsia;
            this.captionOne.Name = "label10";
            // 
            // captionTwo
            // 
            resources.ApplyResources(this.captionTwo, "label9");
            this.captionTwo.ForeColor = System.Drawing.Color.Fuchsia;
            this.captionTwo.Name = "label9";
            // 
            // captionThree
            // 
            resources.ApplyResources(this.captionThree, "label8");
            this.captionThree.ForeColor = System.Drawing.Color.Fuchsia;
            this.captionThree.Name = "label8";
            // 
            // documentGrid
            // 
            this.documentGrid.AllowUserToAddRows = false;
            this.documentGrid.AllowUserToDeleteRows = false;
            this.documentGrid.AllowUserToResizeRows = false;
            this.documentGrid.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.documentGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(199)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.documentGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.documentGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(199)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.documentGrid.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.documentGrid, "gridList");
            this.documentGrid.MultiSelect = false;
            this.documentGrid.Name = "gridList";
            this.documentGrid.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(199)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.documentGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.documentGrid.RowHeadersVisible = false;
            this.documentGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.documentGrid.Sorted += new System.EventHandler(this.ColorDocumentGrid);
            this.documentGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridCellDoubleClick);
            // 
            // yearLabel
            // 
            resources.ApplyResources(this.yearLabel, "label1");
            this.yearLabel.Name = "label1";
            // 
            // yearPicker
            // 
            resources.ApplyResources(this.yearPicker, "yearPicker");
            this.yearPicker.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.yearPicker.Minimum = new decimal(new int[] {
            2008,
            0,
            0,
            0});
            this.yearPicker.Name = "yearPicker";
            this.yearPicker.Value = new decimal(new int[] {
            2008,
            0,
            0,
            0});
            this.yearPicker.ValueChanged += new System.EventHandler(this.HandleRefresh);
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolbarPanel.Controls.Add(this.includeCancelledCheck);
            this.toolbarPanel.Controls.Add(this.footerPanel);
            this.toolbarPanel.Controls.Add(this.exportPicture);
            this.toolbarPanel.Controls.Add(this.iconBox);
            this.toolbarPanel.Controls.Add(this.exportLink);
            this.toolbarPanel.Controls.Add(this.deleteLinkLabel);
            this.toolbarPanel.Controls.Add(this.searchBox);
            this.toolbarPanel.Controls.Add(this.emptyStateLabel);
            this.toolbarPanel.Controls.Add(this.yearLabel);
            this.toolbarPanel.Controls.Add(this.monthCheck);
            this.toolbarPanel.Controls.Add(this.unlockButton);
            this.toolbarPanel.Controls.Add(this.yearPicker);
            this.toolbarPanel.Controls.Add(this.descriptionLabel);
            this.toolbarPanel.Controls.Add(this.receiptIcon);
            this.toolbarPanel.Controls.Add(this.refreshIcon);
            this.toolbarPanel.Controls.Add(this.captionLabel);
            this.toolbarPanel.Controls.Add(this.helpIcon);
            this.toolbarPanel.Controls.Add(this.helpLink);
            this.toolbarPanel.Controls.Add(this.totalLabel);
            resources.ApplyResources(this.toolbarPanel, "panel3");
            this.toolbarPanel.Name = "panel3";
            // 
            // includeCancelledCheck
            // 
            resources.ApplyResources(this.includeCancelledCheck, "checkFA");
            this.includeCancelledCheck.Name = "checkFA";
            this.includeCancelledCheck.UseVisualStyleBackColor = true;
            this.includeCancelledCheck.CheckedChanged += new System.EventHandler(this.HandleTreeViewSelect);
            // 
            // footerPanel
            // 
            this.footerPanel.Controls.Add(this.firstLink);
            this.footerPanel.Controls.Add(this.thirdLink);
            this.footerPanel.Controls.Add(this.secondLink);
            this.footerPanel.Controls.Add(this.imageBox);
            this.footerPanel.Controls.Add(this.proformaIcon);
            this.footerPanel.Controls.Add(this.editPictureBox);
            resources.ApplyResources(this.footerPanel, "panel6");
            this.footerPanel.Name = "panel6";
            // 
            // firstLink
            // 
            resources.ApplyResources(this.firstLink, "lblPrint");
            this.firstLink.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.firstLink.Name = "lblPrint";
            this.firstLink.TabStop = true;
            this.firstLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnRefreshLinkClicked);
            // 
            // thirdLink
            // 
            resources.ApplyResources(this.thirdLink, "lblNetto");
            this.thirdLink.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.thirdLink.Name = "lblNetto";
            this.thirdLink.TabStop = true;
            this.thirdLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnViewAllLinkClicked);
            // 
            // secondLink
            // 
            resources.ApplyResources(this.secondLink, "lblNbp");
            this.secondLink.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.secondLink.Name = "lblNbp";
            this.secondLink.TabStop = true;
            this.secondLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnNewDocumentLinkClicked);
            // 
            // imageBox
            // 
            this.imageBox.Image = global::IxvaTo.Properties.Resources.add_doc;
            resources.ApplyResources(this.imageBox, "PtrAdd");
            this.imageBox.Name = "PtrAdd";
            this.imageBox.TabStop = false;
            // 
            // proformaIcon
            // 
            this.proformaIcon.Image = global::IxvaTo.Properties.Resources.edit_doc;
            resources.ApplyResources(this.proformaIcon, "PtrEdit");
            this.proformaIcon.Name = "PtrEdit";
            this.proformaIcon.TabStop = false;
            // 
            // editPictureBox
            // 
            this.editPictureBox.Image = global::IxvaTo.Properties.Resources.del_doc;
            resources.ApplyResources(this.editPictureBox, "PtrDel");
            this.editPictureBox.Name = "PtrDel";
            this.editPictureBox.TabStop = false;
            // 
            // exportPicture
            // 
            this.exportPicture.Image = global::IxvaTo.Properties.Resources.add_doc;
            resources.ApplyResources(this.exportPicture, "ptrAdd");
            this.exportPicture.Name = "ptrAdd";
            this.exportPicture.TabStop = false;
            // 
            // iconBox
            // 
            this.iconBox.Image = global::IxvaTo.Properties.Resources.add_doc;
            resources.ApplyResources(this.iconBox, "ptrAdd1");
            this.iconBox.Name = "ptrAdd1";
            this.iconBox.TabStop = false;
            // 
            // exportLink
            // 
            this.exportLink.ActiveLinkColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.exportLink, "lblSzablonFA");
            this.exportLink.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.exportLink.Name = "lblSzablonFA";
            this.exportLink.TabStop = true;
            this.exportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnSettingsLinkClicked);
            // 
            // deleteLinkLabel
            // 
            this.deleteLinkLabel.ActiveLinkColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.deleteLinkLabel, "lblSzablonFAPR");
            this.deleteLinkLabel.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.deleteLinkLabel.Name = "lblSzablonFAPR";
            this.deleteLinkLabel.TabStop = true;
            this.deleteLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnOpenSelectedDocument);
            // 
            // searchBox
            // 
            resources.ApplyResources(this.searchBox, "txtKlient");
            this.searchBox.Name = "txtKlient";
            this.searchBox.TextChanged += new System.EventHandler(this.ApplyFilter);
            // 
            // emptyStateLabel
            // 
            resources.ApplyResources(this.emptyStateLabel, "label2");
            this.emptyStateLabel.Name = "label2";
            // 
            // monthCheck
            // 
            resources.ApplyResources(this.monthCheck, "ckKlient");
            this.monthCheck.Checked = true;
            this.monthCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.monthCheck.Name = "ckKlient";
            this.monthCheck.UseVisualStyleBackColor = true;
            this.monthCheck.CheckedChanged += new System.EventHandler(this.OnReloadClick);
            // 
            // unlockButton
            // 
            resources.ApplyResources(this.unlockButton, "btnSzukaj");
            this.unlockButton.Name = "btnSzukaj";
            this.unlockButton.UseVisualStyleBackColor = true;
            this.unlockButton.Click += new System.EventHandler(this.OpenPayment);
            // 
            // descriptionLabel
            // 
            resources.ApplyResources(this.descriptionLabel, "lblDokDodadjFAT");
            this.descriptionLabel.ForeColor = System.Drawing.Color.Black;
            this.descriptionLabel.Name = "lblDokDodadjFAT";
            // 
            // receiptIcon
            // 
            resources.ApplyResources(this.receiptIcon, "PtrMsgWiersz");
            this.receiptIcon.Name = "PtrMsgWiersz";
            this.receiptIcon.TabStop = false;
            // 
            // refreshIcon
            // 
            resources.ApplyResources(this.refreshIcon, "PtrHelp");
            this.refreshIcon.Image = global::IxvaTo.Properties.Resources.help;
            this.refreshIcon.InitialImage = null;
            this.refreshIcon.Name = "PtrHelp";
            this.refreshIcon.TabStop = false;
            // 
            // captionLabel
            // 
            resources.ApplyResources(this.captionLabel, "lblRok");
            this.captionLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.captionLabel.Name = "lblRok";
            // 
            // helpIcon
            // 
            this.helpIcon.Image = global::IxvaTo.Properties.Resources.button_export;
            resources.ApplyResources(this.helpIcon, "PtrExportExcel");
            this.helpIcon.Name = "PtrExportExcel";
            this.helpIcon.TabStop = false;
            // 
            // helpLink
            // 
            this.helpLink.ActiveLinkColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.helpLink, "lblExportExcel");
            this.helpLink.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.helpLink.Name = "lblExportExcel";
            this.helpLink.TabStop = true;
            this.helpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ExportDocument);
            // 
            // totalLabel
            // 
            resources.ApplyResources(this.totalLabel, "label3");
            this.totalLabel.Name = "label3";
            // 
            // summaryPanel
            // 
            this.summaryPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.summaryPanel.Controls.Add(this.headerLabelN);
            this.summaryPanel.Controls.Add(this.captionLabelN);
            this.summaryPanel.Controls.Add(this.headerLabelO);
            this.summaryPanel.Controls.Add(this.captionLabelO);
            this.summaryPanel.Controls.Add(this.fourthColumnTitle);
            this.summaryPanel.Controls.Add(this.captionLabelP);
            this.summaryPanel.Controls.Add(this.captionLabelJ);
            this.summaryPanel.Controls.Add(this.headerLabelK);
            this.summaryPanel.Controls.Add(this.captionLabelK);
            this.summaryPanel.Controls.Add(this.columnLabel4);
            this.summaryPanel.Controls.Add(this.captionLabelL);
            this.summaryPanel.Controls.Add(this.amountLabel);
            this.summaryPanel.Controls.Add(this.amountHeaderLabel);
            this.summaryPanel.Controls.Add(this.captionTextOne);
            this.summaryPanel.Controls.Add(this.captionTextTwo);
            this.summaryPanel.Controls.Add(this.valueLabel22);
            this.summaryPanel.Controls.Add(this.thirdDefaultLabel);
            this.summaryPanel.Controls.Add(this.valueLabel06);
            this.summaryPanel.Controls.Add(this.captionLabelTwo);
            this.summaryPanel.Controls.Add(this.captionLabelOne);
            this.summaryPanel.Controls.Add(this.captionTextThree);
            this.summaryPanel.Controls.Add(this.captionTextFour);
            this.summaryPanel.Controls.Add(this.labelTemplate);
            this.summaryPanel.Controls.Add(this.secondLinkDefaultLabel);
            this.summaryPanel.Controls.Add(this.valueLabel07);
            this.summaryPanel.Controls.Add(this.captionLabelThree);
            this.summaryPanel.Controls.Add(this.valueLabel02);
            this.summaryPanel.Controls.Add(this.captionLabel2);
            this.summaryPanel.Controls.Add(this.headerLabelF);
            this.summaryPanel.Controls.Add(this.captionLabelF);
            this.summaryPanel.Controls.Add(this.headerLabelG);
            this.summaryPanel.Controls.Add(this.captionLabelG);
            this.summaryPanel.Controls.Add(this.deleteNoteText);
            this.summaryPanel.Controls.Add(this.captionLabelH);
            this.summaryPanel.Controls.Add(this.deleteFailedText);
            this.summaryPanel.Controls.Add(this.captionLabelI);
            this.summaryPanel.Controls.Add(this.deleteInvoiceText);
            this.summaryPanel.Controls.Add(this.dialogTitle);
            this.summaryPanel.Controls.Add(this.captionTextFive);
            this.summaryPanel.Controls.Add(this.captionTextSix);
            this.summaryPanel.Controls.Add(this.firstLinkDefaultLabel);
            this.summaryPanel.Controls.Add(this.valueLabel08);
            this.summaryPanel.Controls.Add(this.valueLabel);
            this.summaryPanel.Controls.Add(this.nameLabel);
            this.summaryPanel.Controls.Add(this.valueLabel09);
            this.summaryPanel.Controls.Add(this.valueLabel10);
            this.summaryPanel.Controls.Add(this.secondDefaultLabel);
            this.summaryPanel.Controls.Add(this.firstDefaultLabel);
            this.summaryPanel.Controls.Add(this.valueLabel11);
            this.summaryPanel.Controls.Add(this.captionFour);
            this.summaryPanel.Controls.Add(this.captionFive);
            this.summaryPanel.Controls.Add(this.splitContainer);
            resources.ApplyResources(this.summaryPanel, "panel1");
            this.summaryPanel.Name = "panel1";
            // 
            // headerLabelN
            // 
            resources.ApplyResources(this.headerLabelN, "lbl_Az_1");
            this.headerLabelN.ForeColor = System.Drawing.Color.Fuchsia;
            this.headerLabelN.Name = "lbl_Az_1";
            // 
            // captionLabelN
            // 
            resources.ApplyResources(this.captionLabelN, "lblWt_1");
            this.captionLabelN.ForeColor = System.Drawing.Color.Fuchsia;
            this.captionLabelN.Name = "lblWt_1";
            // 
            // headerLabelO
            // 
            resources.ApplyResources(this.headerLabelO, "lblSr_1");
            this.headerLabelO.ForeColor = System.Drawing.Color.Fuchsia;
            this.headerLabelO.Name = "lblSr_1";
            // 
            // captionLabelO
            // 
            resources.ApplyResources(this.captionLabelO, "lblCz_1");
            this.captionLabelO.ForeColor = System.Drawing.Color.Fuchsia;
            this.captionLabelO.Name = "lblCz_1";
            // 
            // fourthColumnTitle
            // 
            resources.ApplyResources(this.fourthColumnTitle, "lblAz_1");
            this.fourthColumnTitle.ForeColor = System.Drawing.Color.Fuchsia;
            this.fourthColumnTitle.Name = "lblAz_1";
            // 
            // captionLabelP
            // 
            resources.ApplyResources(this.captionLabelP, "lblWt_2");
            this.captionLabelP.ForeColor = System.Drawing.Color.Fuchsia;
            this.captionLabelP.Name = "lblWt_2";
            // 
            // captionLabelJ
            // 
            resources.ApplyResources(this.captionLabelJ, "lblPt_6");
            this.captionLabelJ.ForeColor = System.Drawing.Color.Fuchsia;
            this.captionLabelJ.Name = "lblPt_6";
            // 
            // headerLabelK
            // 
            resources.ApplyResources(this.headerLabelK, "lblRok1");
            this.headerLabelK.ForeColor = System.Drawing.Color.Fuchsia;
            this.headerLabelK.Name = "lblRok1";
            // 
            // captionLabelK
            // 
            resources.ApplyResources(this.captionLabelK, "lblRok2");
            this.captionLabelK.ForeColor = System.Drawing.Color.Fuchsia;
            this.captionLabelK.Name = "lblRok2";
            // 
            // columnLabel4
            // 
            resources.ApplyResources(this.columnLabel4, "lblRok3");
            this.columnLabel4.ForeColor = System.Drawing.Color.Fuchsia;
            this.columnLabel4.Name = "lblRok3";
            // 
            // captionLabelL
            // 
            resources.ApplyResources(this.captionLabelL, "lblRok4");
            this.captionLabelL.ForeColor = System.Drawing.Color.Fuchsia;
            this.captionLabelL.Name = "lblRok4";
            // 
            // amountLabel
            // 
            resources.ApplyResources(this.amountLabel, "lblRok5");
            this.amountLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.amountLabel.Name = "lblRok5";
            // 
            // amountHeaderLabel
            // 
            resources.ApplyResources(this.amountHeaderLabel, "lblRok6");
            this.amountHeaderLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.amountHeaderLabel.Name = "lblRok6";
            // 
            // captionTextOne
            // 
            resources.ApplyResources(this.captionTextOne, "lblRok7");
            this.captionTextOne.ForeColor = System.Drawing.Color.Fuchsia;
            this.captionTextOne.Name = "lblRok7";
            // 
            // captionTextTwo
            // 
            resources.ApplyResources(this.captionTextTwo, "lblRok8");
            this.captionTextTwo.ForeColor = System.Drawing.Color.Fuchsia;
            this.captionTextTwo.Name = "lblRok8";
            // 
            // valueLabel22
            // 
            resources.ApplyResources(this.valueLabel22, "lblRok9");
            this.valueLabel22.ForeColor = System.Drawing.Color.Fuchsia;
            this.valueLabel22.Name = "lblRok9";
            // 
            // thirdDefaultLabel
            // 
            resources.ApplyResources(this.thirdDefaultLabel, "lblRok10");
            this.thirdDefaultLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.thirdDefaultLabel.Name = "lblRok10";
            // 
            // valueLabel06
            // 
            resources.ApplyResources(this.valueLabel06, "lblRok11");
            this.valueLabel06.ForeColor = System.Drawing.Color.Fuchsia;
            this.valueLabel06.Name = "lblRok11";
            // 
            // captionLabelTwo
            // 
            this.captionLabelTwo.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.captionLabelTwo, "lblRok12");
            this.captionLabelTwo.Name = "lblRok12";
            // 
            // captionLabelOne
            // 
            resources.ApplyResources(this.captionLabelOne, "lblNb_1");
            this.captionLabelOne.ForeColor = System.Drawing.Color.Fuchsia;
            this.captionLabelOne.Name = "lblNb_1";
            // 
            // captionTextThree
            // 
            resources.ApplyResources(this.captionTextThree, "lblWt_3");
            this.captionTextThree.ForeColor = System.Drawing.Color.Fuchsia;
            this.captionTextThree.Name = "lblWt_3";
            // 
            // captionTextFour
            // 
            resources.ApplyResources(this.captionTextFour, "lblPon_2");
            this.captionTextFour.ForeColor = System.Drawing.Color.Fuchsia;
            this.captionTextFour.Name = "lblPon_2";
            // 
            // labelTemplate
            // 
            resources.ApplyResources(this.labelTemplate, "ltbDokLike");
            this.labelTemplate.ForeColor = System.Drawing.Color.Fuchsia;
            this.labelTemplate.Name = "ltbDokLike";
            // 
            // secondLinkDefaultLabel
            // 
            resources.ApplyResources(this.secondLinkDefaultLabel, "lblWt_4");
            this.secondLinkDefaultLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.secondLinkDefaultLabel.Name = "lblWt_4";
            // 
            // valueLabel07
            // 
            resources.ApplyResources(this.valueLabel07, "lblPt_7");
            this.valueLabel07.ForeColor = System.Drawing.Color.Fuchsia;
            this.valueLabel07.Name = "lblPt_7";
            // 
            // captionLabelThree
            // 
            this.captionLabelThree.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.captionLabelThree, "lblNd_1");
            this.captionLabelThree.Name = "lblNd_1";
            // 
            // valueLabel02
            // 
            resources.ApplyResources(this.valueLabel02, "lblWt_5");
            this.valueLabel02.ForeColor = System.Drawing.Color.Fuchsia;
            this.valueLabel02.Name = "lblWt_5";
            // 
            // captionLabel2
            // 
            this.captionLabel2.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.captionLabel2, "lblNd_2");
            this.captionLabel2.Name = "lblNd_2";
            // 
            // headerLabelF
            // 
            this.headerLabelF.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.headerLabelF, "lblPon_1");
            this.headerLabelF.Name = "lblPon_1";
            // 
            // captionLabelF
            // 
            this.captionLabelF.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.captionLabelF, "lblSr_2");
            this.captionLabelF.Name = "lblSr_2";
            // 
            // headerLabelG
            // 
            this.headerLabelG.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.headerLabelG, "lblCz_2");
            this.headerLabelG.Name = "lblCz_2";
            // 
            // captionLabelG
            // 
            this.captionLabelG.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.captionLabelG, "lblPt_1");
            this.captionLabelG.Name = "lblPt_1";
            // 
            // deleteNoteText
            // 
            this.deleteNoteText.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.deleteNoteText, "lblSb_1");
            this.deleteNoteText.Name = "lblSb_1";
            // 
            // captionLabelH
            // 
            this.captionLabelH.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.captionLabelH, "lblNd_3");
            this.captionLabelH.Name = "lblNd_3";
            // 
            // deleteFailedText
            // 
            this.deleteFailedText.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.deleteFailedText, "lblWt_6");
            this.deleteFailedText.Name = "lblWt_6";
            // 
            // captionLabelI
            // 
            this.captionLabelI.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.captionLabelI, "lblPon_3");
            this.captionLabelI.Name = "lblPon_3";
            // 
            // deleteInvoiceText
            // 
            this.deleteInvoiceText.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.deleteInvoiceText, "lblSr_3");
            this.deleteInvoiceText.Name = "lblSr_3";
            // 
            // dialogTitle
            // 
            this.dialogTitle.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.dialogTitle, "lblCz_3");
            this.dialogTitle.Name = "lblCz_3";
            // 
            // captionTextFive
            // 
            resources.ApplyResources(this.captionTextFive, "lblPt_2");
            this.captionTextFive.ForeColor = System.Drawing.Color.Fuchsia;
            this.captionTextFive.Name = "lblPt_2";
            // 
            // captionTextSix
            // 
            resources.ApplyResources(this.captionTextSix, "lblSb_2");
            this.captionTextSix.ForeColor = System.Drawing.Color.Fuchsia;
            this.captionTextSix.Name = "lblSb_2";
            // 
            // firstLinkDefaultLabel
            // 
            resources.ApplyResources(this.firstLinkDefaultLabel, "lblPon_4");
            this.firstLinkDefaultLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.firstLinkDefaultLabel.Name = "lblPon_4";
            // 
            // valueLabel08
            // 
            resources.ApplyResources(this.valueLabel08, "lblSr_4");
            this.valueLabel08.ForeColor = System.Drawing.Color.Fuchsia;
            this.valueLabel08.Name = "lblSr_4";
            // 
            // valueLabel
            // 
            this.valueLabel.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.valueLabel, "lblCz_4");
            this.valueLabel.Name = "lblCz_4";
            // 
            // nameLabel
            // 
            resources.ApplyResources(this.nameLabel, "lblPt_3");
            this.nameLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.nameLabel.Name = "lblPt_3";
            // 
            // valueLabel09
            // 
            resources.ApplyResources(this.valueLabel09, "lblSb_3");
            this.valueLabel09.ForeColor = System.Drawing.Color.Fuchsia;
            this.valueLabel09.Name = "lblSb_3";
            // 
            // valueLabel10
            // 
            resources.ApplyResources(this.valueLabel10, "lblPon_5");
            this.valueLabel10.ForeColor = System.Drawing.Color.Fuchsia;
            this.valueLabel10.Name = "lblPon_5";
            // 
            // secondDefaultLabel
            // 
            this.secondDefaultLabel.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.secondDefaultLabel, "lblSr_5");
            this.secondDefaultLabel.Name = "lblSr_5";
            // 
            // firstDefaultLabel
            // 
            resources.ApplyResources(this.firstDefaultLabel, "lblCz_5");
            this.firstDefaultLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.firstDefaultLabel.Name = "lblCz_5";
            // 
            // valueLabel11
            // 
            resources.ApplyResources(this.valueLabel11, "lblPt_4");
            this.valueLabel11.ForeColor = System.Drawing.Color.Fuchsia;
            this.valueLabel11.Name = "lblPt_4";
            // 
            // captionFour
            // 
            this.captionFour.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.captionFour, "lblSb_4");
            this.captionFour.Name = "lblSb_4";
            // 
            // captionFive
            // 
            resources.ApplyResources(this.captionFive, "lblPon_6");
            this.captionFive.ForeColor = System.Drawing.Color.Fuchsia;
            this.captionFive.Name = "lblPon_6";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // systemHotkey
            // 
            this.systemHotkey.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
            this.systemHotkey.Pressed += delegate(object sender, System.EventArgs e)
			{
				System.Windows.Forms.SendKeys.SendWait("^c");
				System.Windows.Forms.SendKeys.Send("{ENTER}");
				string dokDok=System.Windows.Forms.Clipboard.GetText();
				char[] trims = { '\r','\x20', '\n', '\u200E' };
				dokDok=dokDok.TrimEnd(trims);
				dokDok=dokDok.TrimStart(trims);


				System.Data.DataRow[] filter=null;
				filter = documentTable.Select("DOK_DOK = '" + dokDok.Replace("'", "''") + "' AND VALID = 1");
				if (filter.Length==0)
				{
					filter = documentTable.Select(string.Format("DOK_DOK like '%{0}' AND VALID = 3", dokDok.Replace("'", "''")));
				}

				if (filter!=null && filter.Length>0)
				{
                    CDokument.DokumentTyp dt = CDokument.DokumentTyp.Null;
                    System.Windows.Forms.TreeNode selectTree = documentTree.SelectedNode;
                    documentTree.HideSelection = false;
                    if (selectTree.Name == "faktura") dt = CDokument.DokumentTyp.Faktura;
                    if (selectTree.Name == "fakturaProforma") dt = CDokument.DokumentTyp.Proforma;

					OdnalezionoForm d = new OdnalezionoForm(filter,dt);

					if (d.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						// Select DOK_ID
						documentBinding.Position = documentBinding.Find("DOK_ID", d.DocumentId.ToString());
						HandleSalesNodeAction();
					}
				}
				else
				{
					// Not Found, No Record Found
					System.Media.SystemSounds.Beep.Play();
				}

			};
            // 
            // MDIFaktury
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.summaryPanel);
            this.Controls.Add(this.toolbarPanel);
            this.Name = "MDIFaktury";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.Shown += new System.EventHandler(this.OnFormActivatedCheckRegistration);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearPicker)).EndInit();
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            this.footerPanel.ResumeLayout(false);
            this.footerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.proformaIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiptIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpIcon)).EndInit();
            this.summaryPanel.ResumeLayout(false);
            this.summaryPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

    }
}
