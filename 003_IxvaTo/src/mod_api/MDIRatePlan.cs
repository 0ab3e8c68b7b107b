/*
 * Shows rate plans in a maximized grid form that is kept as a single shared instance through
 * Instance(). On Load it fetches a DataTable from CApiRatePlan and binds it to the grid through
 * bindingSource. Edit and delete act on the binding's current row: edit opens a modal RatePlanForm
 * and writes the changed fields back into the row, while delete removes the row only when Usun
 * returns true. Refresh pulls rate plans from each loaded plugin, saves them and rebinds a freshly
 * loaded table. Disposing clears the shared instance so the next Instance() call builds a new
 * form.
 */
using System.Drawing;
using System.Windows.Forms;
using VelveNia.IxvaTo.PluginApiInterface;

namespace IxvaTo.mod_api
{
	public class MDIRatePlan : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Data.DataTable ratePlanTable = null;
		private BindingSource bindingSource = new BindingSource();
		/// <summary>
		/// Shared instance; Instance() creates it lazily and Dispose sets it back to null.
		/// </summary>
		public static MDIRatePlan aForm = null;
		private DataGridView grid;
		private PictureBox pictureBoxDelete;
		private PictureBox pictureBoxEdit;
		private PictureBox pictureBoxSpacer;
		private PictureBox pictureBoxRatePlan;
		private Panel panelMainGrid;
		private Panel panelHeader;
		private PictureBox pictureBoxHelp;
		private LinkLabel linkLabelAdd;
		private LinkLabel linkLabelEdit;
		private LinkLabel linkLabelDelete;
		private Label labelTitle;
		private Label labelHelp;
		private GroupBox groupBoxFilter;
		private RadioButton radioButtonAll;
		private RadioButton radioButtonOnline;
		private RadioButton radioButtonOffline;
		private RadioButton radioButtonUnpaid;
		private Label labelYear;
		private NumericUpDown yearUpDown;
		private PictureBox pictureBoxRefresh;
		private LinkLabel linkLabelRefresh;
		public MDIRatePlan()
		{
			InitializeComponent();
			// Replaces the designer's starting value of 2010 with the current year. The year must
			// stay within the control's 2010 to 9998 Minimum and Maximum, or setting Value throws
			// ArgumentOutOfRangeException.
			yearUpDown.Value = System.DateTime.Today.Year;
			// displayform
			WindowState = FormWindowState.Maximized;
		}
		private void MDIRatePlan_Load(object sender, System.EventArgs e)
		{
			ratePlanTable = CApiRatePlan.GetTable(true);
			bindingSource.DataSource = ratePlanTable;
			CApiRatePlan.GetTableView(grid);
			grid.DataSource = bindingSource;
		}
		private void linkLabelAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}
		private void linkLabelEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Data.DataRowView rv = (System.Data.DataRowView)bindingSource.Current;
			// Current is null when the grid has no rows, so clicking on an empty list does
			// nothing.
			if (rv == null)
				return;
			var ratePlan = new CApiRatePlan((int)rv[TextResourceDecoder.DecodeText(1022894073, 1446868259, 247271206)]);
			var form = new RatePlanForm(ratePlan);
			if (form.ShowDialog() == DialogResult.OK)
			{
				// The edited values are copied into the bound row only after OK, so a cancelled
				// dialog leaves the grid unchanged.
				rv[TextResourceDecoder.DecodeText(1255840486, 1446868275, 247271226)] = ratePlan.arp_name;
				rv[TextResourceDecoder.DecodeText(1928588973, 1446868313, 247271228)] = ratePlan.arp_minstay;
				rv[TextResourceDecoder.DecodeText(1071603682, 1446868327, 247271228)] = ratePlan.arp_default;
				rv[TextResourceDecoder.DecodeText(778905349, 1446868339, 247271230)] = ratePlan.arp_active;
				grid.Refresh();
				CApiRatePlan.GetTableViewKolor(grid);
			}
		}
		private void linkLabelDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Data.DataRowView rv = (System.Data.DataRowView)bindingSource.Current;
			if (rv == null)
				return;
			// The row leaves the grid only when Usun reports success; otherwise it stays visible.
			if (CApiRatePlan.Usun((int)rv[TextResourceDecoder.DecodeText(1218131068, 1446868271, 247271206)]))
				bindingSource.RemoveCurrent();    // usun z wyswietlania
		}
		private void grid_DoubleClick(object sender, System.EventArgs e)
		{
			// Reuses the edit handler, which never reads its sender or event arguments, so passing
			// null is harmless.
			linkLabelEdit_LinkClicked(null, (LinkLabelLinkClickedEventArgs)null);
		}
		private void MDIRatePlan_Shown(object sender, System.EventArgs e)
		{
			FormBorderStyle = FormBorderStyle.Fixed3D;
			FormBorderStyle = FormBorderStyle.Sizable;
			CApiRatePlan.GetTableViewKolor(grid);
		}
		private void labelHelp_Click(object sender, System.EventArgs e)
		{
		}
		private void linkLabelRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// With no plugins loaded (null or empty), refresh does nothing.
			if (CApiStatic.ipis != null && CApiStatic.ipis.Length > 0)
				foreach (IPlugin ip in CApiStatic.ipis)
				{
					var cApiOnLine = new CApiOnLine(ip.ID);
					var dt = ip.GetRatePlans();
					CApiOnLine.ZapiszRatePlany(cApiOnLine, dt);
					// The table is reloaded and rebound after each plugin saves, so the grid ends
					// up showing the data as it stands after the last plugin.
					ratePlanTable = CApiRatePlan.GetTable(true);
					bindingSource.DataSource = ratePlanTable;
					grid.DataSource = bindingSource;
				}
		}
		public static MDIRatePlan Instance()
		{
			if (aForm == null)
				aForm = new MDIRatePlan();
			return aForm;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
			// Cleared after base disposal so that a later Instance() call builds a new form
			// instead of returning this disposed one.
			aForm = null;
			CApiStatic.WczytajStale(0, true);
		}
		//
		// DESIGNER
		//
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIRatePlan));
			grid = new DataGridView();
			linkLabelAdd = new LinkLabel();
			linkLabelEdit = new LinkLabel();
			panelMainGrid = new Panel();
			linkLabelDelete = new LinkLabel();
			labelTitle = new Label();
			labelHelp = new Label();
			panelHeader = new Panel();
			yearUpDown = new NumericUpDown();
			labelYear = new Label();
			groupBoxFilter = new GroupBox();
			radioButtonAll = new RadioButton();
			radioButtonUnpaid = new RadioButton();
			radioButtonOnline = new RadioButton();
			radioButtonOffline = new RadioButton();
			linkLabelRefresh = new LinkLabel();
			pictureBoxRefresh = new PictureBox();
			pictureBoxDelete = new PictureBox();
			pictureBoxEdit = new PictureBox();
			pictureBoxSpacer = new PictureBox();
			pictureBoxRatePlan = new PictureBox();
			pictureBoxHelp = new PictureBox();
			((System.ComponentModel.ISupportInitialize)(grid)).BeginInit();
			panelMainGrid.SuspendLayout();
			panelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(yearUpDown)).BeginInit();
			groupBoxFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBoxRefresh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBoxDelete)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBoxEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBoxSpacer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBoxRatePlan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBoxHelp)).BeginInit();
			SuspendLayout();
			// 
			// grid
			// 
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			grid.AllowUserToResizeRows = false;
			grid.BackgroundColor = Color.Gainsboro;
			grid.BorderStyle = BorderStyle.Fixed3D;
			grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			resources.ApplyResources(grid, TextResourceDecoder.DecodeText(1538184648, 1446868693, 247271224));
			grid.MultiSelect = false;
			grid.Name = TextResourceDecoder.DecodeText(1279964021, 1446868711, 247271224);
			grid.ReadOnly = true;
			grid.RowHeadersVisible = false;
			grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			grid.RowTemplate.Height = 24;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.DoubleClick += new System.EventHandler(grid_DoubleClick);
			// 
			// linkLabelAdd
			// 
			resources.ApplyResources(linkLabelAdd, TextResourceDecoder.DecodeText(261703844, 1446868725, 247271204));
			linkLabelAdd.LinkColor = System.Drawing.Color.CornflowerBlue;
			linkLabelAdd.Name = TextResourceDecoder.DecodeText(1094267308, 1446868491, 247271204);
			linkLabelAdd.TabStop = true;
			linkLabelAdd.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelAdd_LinkClicked);
			// 
			// linkLabelEdit
			// 
			resources.ApplyResources(linkLabelEdit, TextResourceDecoder.DecodeText(1856630070, 1446868507, 247271226));
			linkLabelEdit.LinkColor = System.Drawing.Color.CornflowerBlue;
			linkLabelEdit.Name = TextResourceDecoder.DecodeText(518272719, 1446868523, 247271226);
			linkLabelEdit.TabStop = true;
			linkLabelEdit.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelEdit_LinkClicked);
			// 
			// panelMainGrid
			// 
			panelMainGrid.BackColor = Color.WhiteSmoke;
			panelMainGrid.Controls.Add(grid);
			resources.ApplyResources(panelMainGrid, TextResourceDecoder.DecodeText(354716940, 1446868543, 247271206));
			panelMainGrid.Name = TextResourceDecoder.DecodeText(505628573, 1446868531, 247271206);
			// 
			// linkLabelDelete
			// 
			resources.ApplyResources(linkLabelDelete, TextResourceDecoder.DecodeText(1335545662, 1446868551, 247271206));
			linkLabelDelete.LinkColor = System.Drawing.Color.CornflowerBlue;
			linkLabelDelete.Name = TextResourceDecoder.DecodeText(912370551, 1446868571, 247271206);
			linkLabelDelete.TabStop = true;
			linkLabelDelete.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelDelete_LinkClicked);
			// 
			// labelTitle
			// 
			resources.ApplyResources(labelTitle, TextResourceDecoder.DecodeText(776864390, 1446868605, 247271216));
			labelTitle.ForeColor = System.Drawing.Color.Black;
			labelTitle.Name = TextResourceDecoder.DecodeText(1484553019, 1446868871, 247271216);
			// 
			// labelHelp
			// 
			resources.ApplyResources(labelHelp, TextResourceDecoder.DecodeText(1438086883, 1446868907, 247271222));
			labelHelp.ForeColor = System.Drawing.Color.CornflowerBlue;
			labelHelp.Name = TextResourceDecoder.DecodeText(1429317771, 1446868943, 247271222);
			labelHelp.Click += new System.EventHandler(labelHelp_Click);
			// 
			// panelHeader
			// 
			panelHeader.BackColor = Color.WhiteSmoke;
			panelHeader.Controls.Add(yearUpDown);
			panelHeader.Controls.Add(labelYear);
			panelHeader.Controls.Add(groupBoxFilter);
			panelHeader.Controls.Add(pictureBoxRefresh);
			panelHeader.Controls.Add(pictureBoxDelete);
			panelHeader.Controls.Add(pictureBoxEdit);
			panelHeader.Controls.Add(pictureBoxSpacer);
			panelHeader.Controls.Add(pictureBoxRatePlan);
			panelHeader.Controls.Add(pictureBoxHelp);
			panelHeader.Controls.Add(linkLabelAdd);
			panelHeader.Controls.Add(linkLabelEdit);
			panelHeader.Controls.Add(linkLabelRefresh);
			panelHeader.Controls.Add(linkLabelDelete);
			panelHeader.Controls.Add(labelTitle);
			panelHeader.Controls.Add(labelHelp);
			resources.ApplyResources(panelHeader, TextResourceDecoder.DecodeText(216827435, 1446868931, 247271206));
			panelHeader.Name = TextResourceDecoder.DecodeText(1582383468, 1446868951, 247271206);
			// 
			// yearUpDown
			// 
			resources.ApplyResources(yearUpDown, TextResourceDecoder.DecodeText(1809296558, 1446868971, 247271206));
			yearUpDown.Maximum = new decimal(new int[] {
																				9998,
																				0,
																				0,
																				0});
			yearUpDown.Minimum = new decimal(new int[] {
																				2010,
																				0,
																				0,
																				0});
			yearUpDown.Name = TextResourceDecoder.DecodeText(1470187650, 1446868991, 247271206);
			yearUpDown.Value = new decimal(new int[] {
																				2010,
																				0,
																				0,
																				0});
			// 
			// labelYear
			// 
			resources.ApplyResources(labelYear, TextResourceDecoder.DecodeText(1044763212, 1446868749, 247271204));
			labelYear.Name = TextResourceDecoder.DecodeText(269176720, 1446868739, 247271204);
			// 
			// groupBoxFilter
			// 
			groupBoxFilter.BackColor = Color.White;
			groupBoxFilter.Controls.Add(radioButtonAll);
			groupBoxFilter.Controls.Add(radioButtonUnpaid);
			groupBoxFilter.Controls.Add(radioButtonOnline);
			groupBoxFilter.Controls.Add(radioButtonOffline);
			resources.ApplyResources(groupBoxFilter, TextResourceDecoder.DecodeText(1549399221, 1446868781, 247271224));
			groupBoxFilter.Name = TextResourceDecoder.DecodeText(1841770544, 1446868799, 247271224);
			groupBoxFilter.TabStop = false;
			// 
			// radioButtonAll
			// 
			resources.ApplyResources(radioButtonAll, TextResourceDecoder.DecodeText(867016253, 1446868801, 247271216));
			radioButtonAll.Name = TextResourceDecoder.DecodeText(1511605787, 1446868843, 247271216);
			radioButtonAll.UseVisualStyleBackColor = true;
			// 
			// radioButtonUnpaid
			// 
			resources.ApplyResources(radioButtonUnpaid, TextResourceDecoder.DecodeText(1402935533, 1446868853, 247271224));
			radioButtonUnpaid.Name = TextResourceDecoder.DecodeText(892163149, 1446868103, 247271224);
			radioButtonUnpaid.UseVisualStyleBackColor = true;
			// 
			// radioButtonOnline
			// 
			resources.ApplyResources(radioButtonOnline, TextResourceDecoder.DecodeText(564189509, 1446868117, 247271204));
			radioButtonOnline.Name = TextResourceDecoder.DecodeText(453590357, 1446868139, 247271204);
			radioButtonOnline.UseVisualStyleBackColor = true;
			// 
			// radioButtonOffline
			// 
			resources.ApplyResources(radioButtonOffline, TextResourceDecoder.DecodeText(1381569483, 1446868155, 247271226));
			radioButtonOffline.Name = TextResourceDecoder.DecodeText(406834972, 1446868171, 247271226);
			radioButtonOffline.UseVisualStyleBackColor = true;
			// 
			// linkLabelRefresh
			// 
			resources.ApplyResources(linkLabelRefresh, TextResourceDecoder.DecodeText(2007981234, 1446868183, 247271230));
			linkLabelRefresh.LinkColor = System.Drawing.Color.CornflowerBlue;
			linkLabelRefresh.Name = TextResourceDecoder.DecodeText(1463318578, 1446868195, 247271230);
			linkLabelRefresh.TabStop = true;
			linkLabelRefresh.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelRefresh_LinkClicked);
			// 
			// pictureBoxRefresh
			// 
			pictureBoxRefresh.Image = IxvaTo.Properties.Resources.refresh;
			resources.ApplyResources(pictureBoxRefresh, TextResourceDecoder.DecodeText(157115523, 1446867977, 247271228));
			pictureBoxRefresh.Name = TextResourceDecoder.DecodeText(1813217909, 1446867991, 247271228);
			pictureBoxRefresh.TabStop = false;
			// 
			// pictureBoxDelete
			// 
			pictureBoxDelete.Image = IxvaTo.Properties.Resources.del;
			resources.ApplyResources(pictureBoxDelete, TextResourceDecoder.DecodeText(1440504108, 1446868029, 247271228));
			pictureBoxDelete.Name = TextResourceDecoder.DecodeText(1621326007, 1446868043, 247271228);
			pictureBoxDelete.TabStop = false;
			// 
			// pictureBoxEdit
			// 
			pictureBoxEdit.Image = IxvaTo.Properties.Resources.edit;
			resources.ApplyResources(pictureBoxEdit, TextResourceDecoder.DecodeText(625562073, 1446868049, 247271228));
			pictureBoxEdit.Name = TextResourceDecoder.DecodeText(2104653465, 1446868095, 247271228);
			pictureBoxEdit.TabStop = false;
			// 
			// pictureBoxSpacer
			// 
			resources.ApplyResources(pictureBoxSpacer, TextResourceDecoder.DecodeText(330652000, 1446868357, 247271228));
			pictureBoxSpacer.Name = TextResourceDecoder.DecodeText(458453799, 1446868371, 247271228);
			pictureBoxSpacer.TabStop = false;
			// 
			// pictureBoxRatePlan
			// 
			pictureBoxRatePlan.Image = IxvaTo.Properties.Resources.rateplan_48;
			resources.ApplyResources(pictureBoxRatePlan, TextResourceDecoder.DecodeText(607673531, 1446868409, 247271228));
			pictureBoxRatePlan.Name = TextResourceDecoder.DecodeText(1735526373, 1446868423, 247271228);
			pictureBoxRatePlan.TabStop = false;
			// 
			// pictureBoxHelp
			// 
			resources.ApplyResources(pictureBoxHelp, TextResourceDecoder.DecodeText(2001373926, 1446868461, 247271228));
			pictureBoxHelp.Image = IxvaTo.Properties.Resources.help;
			pictureBoxHelp.InitialImage = null;
			pictureBoxHelp.Name = TextResourceDecoder.DecodeText(1779687987, 1446868475, 247271228);
			pictureBoxHelp.TabStop = false;
			// 
			// MDIRatePlan
			// 
			resources.ApplyResources(this, TextResourceDecoder.DecodeText(1288411575, 1446868237, 247271200));
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(panelMainGrid);
			Controls.Add(panelHeader);
			Name = TextResourceDecoder.DecodeText(1660355620, 1446868251, 247271228);
			Load += new System.EventHandler(MDIRatePlan_Load);
			Shown += new System.EventHandler(MDIRatePlan_Shown);
			((System.ComponentModel.ISupportInitialize)(grid)).EndInit();
			panelMainGrid.ResumeLayout(false);
			panelHeader.ResumeLayout(false);
			panelHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(yearUpDown)).EndInit();
			groupBoxFilter.ResumeLayout(false);
			groupBoxFilter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBoxRefresh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBoxDelete)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBoxEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBoxSpacer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBoxRatePlan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBoxHelp)).EndInit();
			ResumeLayout(false);
		}
	}
}
