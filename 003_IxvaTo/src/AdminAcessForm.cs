/*
 * Edits access profiles: on load it fills a profile combo from Profiles, loads every row of
 * v_ProfileList into one binding source, and narrows that source with a row filter built from the
 * chosen profile and computer type. The grid and all handlers share this binding source. Both
 * combos route to one handler, which rebuilds the filter and refreshes the module and object text
 * boxes from the current row. Insert and edit pass a new or the current row view to AcessForm,
 * while delete runs a parameterised DELETE on Profiles for the current row's KP_ID.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxvaTo.mod_user;

#endregion

namespace IxvaTo
{
	public class AdminAcessForm : Form
	{
		DataTable dtbl_Users = null;
		/// <summary>
		/// The grid, the filter handler and the insert, edit and delete handlers all work through
		/// this source, and its Current is the row selected in the grid.
		/// </summary>
		BindingSource bs_Users = null;
		DataTable dtbl_Profiles = null;
		BindingSource bs_Profiles = null;

		public static DateTime lastVisit;
		private Boolean ignoreEvents = false;

		private IContainer components;
		private DataGridView dataGridV_UserList;
		private Button b_Anuluj;
		private Button b_OK;
		private PictureBox pb_Usun;
		private PictureBox pb_Edytuj;
		private PictureBox pb_Wstaw;
		private LinkLabel lb_Profil_Wstaw;
		private LinkLabel lb_Profil_Edit;
		private LinkLabel lb_Profil_Usun;
		private Label l_Profil;
		private ComboBox cb_ProfileList;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
		private Label label7;
		private Label label8;
		private Label l_Komputer;
		private ComboBox cb_Komputer;
		private Label l_Info;
		private Label l_Modul;
		private Label l_Obiekt;
		private TextBox t_Modul;
		private TextBox t_Obiekt;
		private Label l_Opis;

		public static string ObjectName = @"Uprawnienia";
		public static int accessID = 0;

		public AdminAcessForm()
		{
			bs_Users = new BindingSource();
			bs_Profiles = new BindingSource();
			InitializeComponent();
		}

		private void AdminUserForm_Load(object sender, EventArgs e)
		{
			// For any user type other than this one value, the three links and three pictures for
			// insert, edit and delete are hidden, so such users can only browse.
			if (UserLoginForm.UserType != "032352353") // admin systemowy
			{
				// Uprawnienia nie edytowalne dla nie admina
				lb_Profil_Wstaw.Visible = false;
				lb_Profil_Edit.Visible = false;
				lb_Profil_Usun.Visible = false;
				pb_Wstaw.Visible = false;
				pb_Edytuj.Visible = false;
				pb_Usun.Visible = false;
			}
			KwSql.Command comm = new KwSql.Command("SELECT KP_ID, KP_Name FROM Profiles order by 2");
			DataTable dtbl_Modules = DataBase.Galica.ExecuteDataTable(comm);
			bs_Profiles.DataSource = dtbl_Modules;

			cb_ProfileList.DataSource = bs_Profiles;
			cb_ProfileList.DisplayMember = "KP_Name";
			cb_ProfileList.ValueMember = "KP_ID";
			cb_ProfileList.SelectedIndex = 0;

			loadUserList();

			DataTable dtbl_Types = DataBase.Galica.ExecuteDataTable("SELECT * FROM PC_Types Order By PCT_Name");
			cb_Komputer.DataSource = dtbl_Types;
			// No ValueMember is set, because the filter handler reads the combo's Text (the
			// PCT_Name) and matches it against UPM_Module.
			cb_Komputer.DisplayMember = "PCT_Name";
			if (cb_Komputer.Items.Count > 0)
			{
				cb_Komputer.SelectedIndex = 0;
			}
			ignoreEvents = false;

			// Fills the module and object boxes from whichever row is current after loading and
			// filtering.
			ShowUserInfo(null, null);
		}

		void Lb_Profil_WstawLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// AddNew appends a row to dtbl_Users through the binding source, and its first column
			// is set to 0 before AcessForm receives the row view to fill in.
			DataRowView drv = (DataRowView)bs_Users.AddNew();
			drv[0] = 0;
			AcessForm form = new AcessForm(drv);
			if (form.ShowDialog() == DialogResult.OK)
			{
				dataGridV_UserList.Refresh();
			}
		}

		void Lb_Profil_EditLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DataRowView drv = (DataRowView)bs_Users.Current;
			if (drv == null)
			{
				return;
			}

			AcessForm form = new AcessForm(drv);
			if (form.ShowDialog() == DialogResult.OK)
			{
				dataGridV_UserList.Refresh();
			}
			return;
		}

		void Lb_Profil_UsunLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DataRowView drv = (DataRowView)bs_Users.Current;
			if (drv == null)
			{
				return;
			}

			if (MessageBox.Show("Czy na pewno usunąć uprawnienia i profil", @"Usunięcie profilu", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// The delete is keyed on KP_ID, so it targets the profile record in Profiles
				// rather than a single permission row.
				string con = "DELETE Profiles WHERE KP_ID = @P_ID";

				KwSql.Command comm = new KwSql.Command(con);
				// Passed as a parameter rather than spliced into the SQL text, and the cast
				// requires KP_ID to hold an int.
				comm.AddParameter("@P_ID", SqlDbType.Int, (int)drv["KP_ID"]);
				DataBase.Galica.ExecuteNonQuery(comm);
				bs_Users.RemoveCurrent();
				dataGridV_UserList.Refresh();
			}
			return;
		}

		#region inne

		private void loadUserList()
		{
			KwSql.Command comm = new KwSql.Command("SELECT * FROM v_ProfileList");
			dtbl_Users = DataBase.Galica.ExecuteDataTable(comm);

			bs_Users.DataSource = dtbl_Users;
			// A selected profile ID of 3 gives the filter "KP_ID = 3". The combo must already be
			// bound, or SelectedValue is null.
			bs_Users.Filter = "KP_ID = " + cb_ProfileList.SelectedValue.ToString();

			dataGridV_UserList.DataSource = bs_Users;
			// Hides key and module columns so only descriptive ones show, and column 0 is hidden
			// by position whatever its name.
			dataGridV_UserList.Columns[0].Visible = false;
			dataGridV_UserList.Columns["KPP_ID"].Visible = false;
			dataGridV_UserList.Columns["KP_ID"].Visible = false;
			dataGridV_UserList.Columns["Profiles_ID"].Visible = false;
			dataGridV_UserList.Columns["UPM_ID"].Visible = false;
			dataGridV_UserList.Columns["UPM_Module"].Visible = false;
			dataGridV_UserList.Columns["UPM_Obiekt"].Visible = false;
			dataGridV_UserList.Columns["UPM_Modul"].Visible = false;
			dataGridV_UserList.Columns["UPM_Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

			dataGridV_UserList.Refresh();
		}

		private void dataGridV_UserList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			SelectEntry();
		}

		private void SelectEntry()
		{
		}

		private void B_OK_Click(object sender, System.EventArgs e)
		{
			SelectEntry();
		}

		private void B_Anuluj_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult closes a modal form, and the form is then disposed here.
			DialogResult = DialogResult.Cancel;
			Dispose();
		}

		void Cb_ProfileList_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (ignoreEvents)
			{
				return;
			}

			// Index 0 of the profile row is KP_ID because the load query selects it first. For
			// profile 3 and type A'B this yields "KP_ID = 3 AND UPM_Module = 'A''B'", and doubling
			// the quote keeps the filter expression valid.
			string filtr = "KP_ID = " + ((DataRowView)cb_ProfileList.SelectedItem)[0].ToString();
			// The module condition is added only when a type is selected and has text, so an empty
			// type list filters by profile alone.
			if (cb_Komputer.SelectedIndex != -1 && cb_Komputer.Text != "")
			{
				filtr += " AND UPM_Module = '" + cb_Komputer.Text.Replace("'", "''") + "'";
			}
			bs_Users.Filter = filtr;

			dataGridV_UserList.Refresh();

			ShowUserInfo(null, null);
		}

		private void ShowUserInfo(object sender, System.EventArgs e)
		{
			DataRowView drv = (DataRowView)bs_Users.Current;
			// Null when the filter leaves no rows, and the text boxes then keep their previous
			// values.
			if (drv == null)
			{
				return;
			}

			t_Modul.Text = drv["UPM_Modul"].ToString();
			t_Obiekt.Text = drv["UPM_Name"].ToString();
		}
		#endregion inne

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires their events. Both combos share the filter handler on
		/// SelectedIndexChanged, a grid click refreshes the text boxes, and a double-click or OK
		/// calls SelectEntry.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdminAcessForm));
			this.dataGridV_UserList = new System.Windows.Forms.DataGridView();
			this.lb_Profil_Wstaw = new System.Windows.Forms.LinkLabel();
			this.lb_Profil_Edit = new System.Windows.Forms.LinkLabel();
			this.lb_Profil_Usun = new System.Windows.Forms.LinkLabel();
			this.l_Profil = new System.Windows.Forms.Label();
			this.cb_ProfileList = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.l_Komputer = new System.Windows.Forms.Label();
			this.cb_Komputer = new System.Windows.Forms.ComboBox();
			this.b_OK = new System.Windows.Forms.Button();
			this.b_Anuluj = new System.Windows.Forms.Button();
			this.pb_Usun = new System.Windows.Forms.PictureBox();
			this.pb_Edytuj = new System.Windows.Forms.PictureBox();
			this.pb_Wstaw = new System.Windows.Forms.PictureBox();
			this.l_Info = new System.Windows.Forms.Label();
			this.l_Modul = new System.Windows.Forms.Label();
			this.l_Obiekt = new System.Windows.Forms.Label();
			this.t_Modul = new System.Windows.Forms.TextBox();
			this.t_Obiekt = new System.Windows.Forms.TextBox();
			this.l_Opis = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dataGridV_UserList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_Usun)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_Edytuj)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_Wstaw)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridV_UserList
			// 
			this.dataGridV_UserList.AllowUserToAddRows = false;
			this.dataGridV_UserList.AllowUserToDeleteRows = false;
			this.dataGridV_UserList.AllowUserToResizeColumns = false;
			this.dataGridV_UserList.AllowUserToResizeRows = false;
			resources.ApplyResources(this.dataGridV_UserList, "dataGridV_UserList");
			this.dataGridV_UserList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dataGridV_UserList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridV_UserList.Name = "dataGridV_UserList";
			this.dataGridV_UserList.ReadOnly = true;
			this.dataGridV_UserList.RowHeadersVisible = false;
			this.dataGridV_UserList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridV_UserList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridV_UserList_CellDoubleClick);
			this.dataGridV_UserList.Click += new System.EventHandler(this.ShowUserInfo);
			// 
			// lb_Profil_Wstaw
			// 
			resources.ApplyResources(this.lb_Profil_Wstaw, "lb_Profil_Wstaw");
			this.lb_Profil_Wstaw.LinkColor = System.Drawing.Color.CornflowerBlue;
			this.lb_Profil_Wstaw.Name = "lb_Profil_Wstaw";
			this.lb_Profil_Wstaw.TabStop = true;
			this.lb_Profil_Wstaw.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Lb_Profil_WstawLinkClicked);
			// 
			// lb_Profil_Edit
			// 
			resources.ApplyResources(this.lb_Profil_Edit, "lb_Profil_Edit");
			this.lb_Profil_Edit.LinkColor = System.Drawing.Color.CornflowerBlue;
			this.lb_Profil_Edit.Name = "lb_Profil_Edit";
			this.lb_Profil_Edit.TabStop = true;
			this.lb_Profil_Edit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Lb_Profil_EditLinkClicked);
			// 
			// lb_Profil_Usun
			// 
			resources.ApplyResources(this.lb_Profil_Usun, "lb_Profil_Usun");
			this.lb_Profil_Usun.LinkColor = System.Drawing.Color.CornflowerBlue;
			this.lb_Profil_Usun.Name = "lb_Profil_Usun";
			this.lb_Profil_Usun.TabStop = true;
			this.lb_Profil_Usun.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Lb_Profil_UsunLinkClicked);
			// 
			// l_Profil
			// 
			resources.ApplyResources(this.l_Profil, "l_Profil");
			this.l_Profil.Name = "l_Profil";
			// 
			// cb_ProfileList
			// 
			this.cb_ProfileList.DropDownHeight = 160;
			this.cb_ProfileList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_ProfileList.FormattingEnabled = true;
			resources.ApplyResources(this.cb_ProfileList, "cb_ProfileList");
			this.cb_ProfileList.Name = "cb_ProfileList";
			this.cb_ProfileList.SelectedIndexChanged += new System.EventHandler(this.Cb_ProfileList_SelectionChangeCommitted);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.LightGray;
			this.label1.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.LightGray;
			this.label2.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.LightGray;
			this.label3.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.LightGray;
			this.label4.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.LightGray;
			this.label5.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.LightGray;
			this.label6.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.LightGray;
			this.label7.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.LightGray;
			this.label8.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// l_Komputer
			// 
			resources.ApplyResources(this.l_Komputer, "l_Komputer");
			this.l_Komputer.Name = "l_Komputer";
			// 
			// cb_Komputer
			// 
			this.cb_Komputer.DropDownHeight = 240;
			this.cb_Komputer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_Komputer.FormattingEnabled = true;
			resources.ApplyResources(this.cb_Komputer, "cb_Komputer");
			this.cb_Komputer.Name = "cb_Komputer";
			this.cb_Komputer.SelectedIndexChanged += new System.EventHandler(this.Cb_ProfileList_SelectionChangeCommitted);
			// 
			// b_OK
			// 
			resources.ApplyResources(this.b_OK, "b_OK");
			this.b_OK.Image = IxvaTo.Properties.Resources.button_ok;
			this.b_OK.Name = "b_OK";
			this.b_OK.UseVisualStyleBackColor = true;
			this.b_OK.Click += new System.EventHandler(this.B_OK_Click);
			// 
			// b_Anuluj
			// 
			resources.ApplyResources(this.b_Anuluj, "b_Anuluj");
			this.b_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.b_Anuluj.Image = IxvaTo.Properties.Resources.button_cancel;
			this.b_Anuluj.Name = "b_Anuluj";
			this.b_Anuluj.UseVisualStyleBackColor = true;
			this.b_Anuluj.Click += new System.EventHandler(this.B_Anuluj_Click);
			// 
			// pb_Usun
			// 
			resources.ApplyResources(this.pb_Usun, "pb_Usun");
			this.pb_Usun.Image = IxvaTo.Properties.Resources.del;
			this.pb_Usun.Name = "pb_Usun";
			this.pb_Usun.TabStop = false;
			// 
			// pb_Edytuj
			// 
			resources.ApplyResources(this.pb_Edytuj, "pb_Edytuj");
			this.pb_Edytuj.Image = IxvaTo.Properties.Resources.edit;
			this.pb_Edytuj.Name = "pb_Edytuj";
			this.pb_Edytuj.TabStop = false;
			// 
			// pb_Wstaw
			// 
			resources.ApplyResources(this.pb_Wstaw, "pb_Wstaw");
			this.pb_Wstaw.Name = "pb_Wstaw";
			this.pb_Wstaw.TabStop = false;
			// 
			// l_Info
			// 
			resources.ApplyResources(this.l_Info, "l_Info");
			this.l_Info.BackColor = System.Drawing.Color.White;
			this.l_Info.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.l_Info.ForeColor = System.Drawing.Color.Red;
			this.l_Info.Name = "l_Info";
			// 
			// l_Modul
			// 
			resources.ApplyResources(this.l_Modul, "l_Modul");
			this.l_Modul.Name = "l_Modul";
			// 
			// l_Obiekt
			// 
			resources.ApplyResources(this.l_Obiekt, "l_Obiekt");
			this.l_Obiekt.Name = "l_Obiekt";
			// 
			// t_Modul
			// 
			resources.ApplyResources(this.t_Modul, "t_Modul");
			this.t_Modul.Name = "t_Modul";
			// 
			// t_Obiekt
			// 
			resources.ApplyResources(this.t_Obiekt, "t_Obiekt");
			this.t_Obiekt.Name = "t_Obiekt";
			// 
			// l_Opis
			// 
			resources.ApplyResources(this.l_Opis, "l_Opis");
			this.l_Opis.Name = "l_Opis";
			// 
			// AdminAcessForm
			// 
			this.AcceptButton = this.b_OK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.b_Anuluj;
			this.Controls.Add(this.l_Opis);
			this.Controls.Add(this.l_Modul);
			this.Controls.Add(this.l_Obiekt);
			this.Controls.Add(this.t_Modul);
			this.Controls.Add(this.t_Obiekt);
			this.Controls.Add(this.l_Info);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.cb_Komputer);
			this.Controls.Add(this.cb_ProfileList);
			this.Controls.Add(this.l_Komputer);
			this.Controls.Add(this.l_Profil);
			this.Controls.Add(this.pb_Usun);
			this.Controls.Add(this.pb_Edytuj);
			this.Controls.Add(this.pb_Wstaw);
			this.Controls.Add(this.lb_Profil_Wstaw);
			this.Controls.Add(this.lb_Profil_Edit);
			this.Controls.Add(this.lb_Profil_Usun);
			this.Controls.Add(this.b_Anuluj);
			this.Controls.Add(this.b_OK);
			this.Controls.Add(this.dataGridV_UserList);
			this.Name = "AdminAcessForm";
			this.Load += new System.EventHandler(this.AdminUserForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridV_UserList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_Usun)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_Edytuj)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_Wstaw)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
