/*
 * A Windows Forms window that lists clients from the database in a grid and lets the user filter,
 * add, edit, delete, export and import them. GetKlient is the single load path: it rebuilds a
 * BindingSource over a fresh DataTable, and the grid, the two filter boxes and the add, edit and
 * delete handlers all work through that shared bs field. The three radio buttons choose which
 * table and WHERE clause the query uses. The add, edit and delete links act on bs.Current or
 * bs.AddNew and commit or cancel the pending edit depending on the dialog result. One instance is
 * cached in aForm through Instance and cleared on Dispose.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using KwSql;
using IxvaTo.mod_klienci;
using IxvaTo.mod_user;
namespace IxvaTo
{
	public class MDIKlienci : Form
	{
		/// <summary>
		/// Cached instance returned by Instance; Dispose sets it back to null so the next Instance
		/// call builds a new form.
		/// </summary>
		public static MDIKlienci aForm;
		/// <summary>
		/// Table from the last GetKlient call, replaced on every reload.
		/// </summary>
		private DataTable dt = null;
		/// <summary>
		/// Binding between dt and dgPokoje; filters, sorting and row edits all go through it, and
		/// GetKlient replaces it with a new object on each reload.
		/// </summary>
		private BindingSource bs = null;
		#region okienkowa 
		static MDIKlienci()
		{
		}
		public MDIKlienci()
		{
			InitializeComponent();
		}
		private void MDIKlienci_Load(object sender, EventArgs e)
		{
			// The designer checks rBtnKlientTylkoPolaczone before CheckedChanged is attached, so
			// no reload runs during InitializeComponent and this call is the first load, which
			// reads SlownikKlient_WieleKlientow.
			GetKlient();
			userTypePictureSet();
		}
		private void MDIKlienci_Shown(object sender, EventArgs e)
		{
			// The style is set to Fixed3D and then to Sizable, so the window ends up resizable
			// after it is first shown.
			FormBorderStyle = FormBorderStyle.Fixed3D;
			FormBorderStyle = FormBorderStyle.Sizable;
		}
		private void txtFiltrKLient_TextChanged(object sender, EventArgs e)
		{
			// Each box assigns bs.Filter outright, so typing in one replaces any filter set from
			// the other box. The column filtered on depends on the "all clients" radio.
			if (rBtnKlientWszyscy.Checked)
			{
				bs.Filter = string.Format("Nazwa LIKE '%{0}%'", EscapeFilter(txtFiltrKLient.Text));
			}
			else
			{
				bs.Filter = string.Format("ImieNazwiskoPelne LIKE '%{0}%'", EscapeFilter(txtFiltrKLient.Text));
			}
		}
		private void txtKlientPolaczoneWiele_TextChanged(object sender, EventArgs e)
		{
			if (rBtnKlientWszyscy.Checked)
			{
				bs.Filter = string.Format("Adres LIKE '%{0}%'", EscapeFilter(txtKlientPolaczoneWiele.Text));
			}
			else
			{
				bs.Filter = string.Format("Nazwa LIKE '%{0}%'", EscapeFilter(txtKlientPolaczoneWiele.Text));
			}
		}
		/// <summary>
		/// Makes user text literal inside a DataView LIKE pattern: a quote is doubled and the
		/// wildcard and bracket characters are wrapped in brackets. For example, O'Brien 5% becomes
		/// O''Brien 5[%]. A null input gives an empty string, so the filter becomes LIKE '%%'.
		/// </summary>
		private static string EscapeFilter(string text)
		{
			if (text == null)
				return "";
			StringBuilder sb = new StringBuilder();
			foreach (char c in text)
			{
				if (c == '\'')
					sb.Append("''");
				else if (c == '*' || c == '%' || c == '[' || c == ']')
					sb.Append('[').Append(c).Append(']');
				else
					sb.Append(c);
			}
			return sb.ToString();
		}
		private bool DeleteKlient(int klientID)
		{
			Command cmd = new Command("DELETE FROM dbo.SlownikKlient WHERE KlientID = @KlientID");
			cmd.AddParameter("@KlientID", SqlDbType.Int, klientID);
			// A delete that fails here is treated as a possible sign that other rows still
			// reference this client, which then stays in the database and in the grid.
			if (!DataBase.Basic.ExecuteNonQueryTry(cmd))
			{
				// Checks both current and archived invoice headers with UNION ALL; TOP(1) is
				// enough because only whether any row exists matters.
				cmd = new Command("SELECT TOP(1) FakturaID  from (select FakturaID from FakturaNag WHERE KlientID = @KlientID UNION ALL SELECT FakturaID FROM dbo.FakturaNag_Archiwum WHERE KlientID = @KlientID)l");
				cmd.AddParameter("@KlientID", SqlDbType.Int, klientID);
				// A null or empty result means no invoice, current or archived, references the
				// client. The row is still in the database either way, so the method returns false.
				object idC = DataBase.Basic.ExecuteScalar(cmd);
				if (idC == null || idC.ToString() == "")
				{
					return false;
				}
				else
				{
					return false;
				}
			}
			else
			{
				// The row is removed from the grid only when this returns true, that is only when
				// the DELETE succeeded.
				return true;
			}
		}
		private void btnDodaj_Klient_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// AddNew appends a pending row. Its KlientID of 0 and cleared mail flag are set before
			// the dialog sees it, and CancelEdit on a non-OK result discards it again.
			DataRowView newRow = (DataRowView)bs.AddNew();
			newRow["KlientID"] = 0;
			newRow["ImportujDoMaila"] = false;
			KlienciForm frm = new KlienciForm(newRow);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				bs.EndEdit();
				dgPokoje.Refresh();
			}
			else
			{
				bs.CancelEdit();
			}
		}
		private void btnEdytuj_Klient_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// bs.Current is null when the grid is empty or everything is filtered out, and then
			// nothing happens.
			DataRowView drv = (DataRowView)bs.Current;
			if (drv != null)
			{
				KlienciForm frm = new KlienciForm(drv);
				if (frm.ShowDialog() == DialogResult.OK)
				{
					bs.EndEdit();
					dgPokoje.Refresh();
				}
				else
				{
					bs.CancelEdit();
				}
			}
		}
		private void btnUsun_Klient_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Pressing No on the warning stops before anything is read or deleted.
			if (MessageBox.Show(lblCaptionBlokadaUzuwania.Text, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
				return;
			DataRowView drv = (DataRowView)bs.Current;
			if (drv != null)
			{
				// On a successful DELETE only the current row leaves the grid; on failure the user
				// may instead clear the client's mail flag.
				if (DeleteKlient((int)drv["KlientID"]))
				{
					this.bs.RemoveCurrent();
				}
				else
				{
					if (MessageBox.Show(drv["Nazwa"].ToString() + " " + lblCaptionBlokadaUzuwania3.Text, lblCaptionBlokadaUzuwania4.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// The flag is cleared in the database and on the in-memory row; the mail-import
						// view filters on it (ImportujDoMaila = 1).
						Command cmd = new Command("UPDATE dbo.SlownikKlient SET ImportujDoMaila = 0 WHERE KlientID = @KlientID");
						cmd.AddParameter("@KlientID", SqlDbType.Int, (int)drv["KlientID"]);
						DataBase.Basic.ExecuteNonQuery(cmd);
						drv["importujDoMaila"] = false;
						this.bs.EndEdit();
					}
				}
			}
		}
		private void dgPokoje_DoubleClick(object sender, EventArgs e)
		{
			// Opens the same edit dialog as the edit link. A non-OK result here has no CancelEdit
			// call, unlike the edit link.
			DataRowView drv = (DataRowView)bs.Current;
			if (drv != null)
			{
				KlienciForm frm = new KlienciForm(drv);
				if (frm.ShowDialog() == DialogResult.OK)
				{
					bs.EndEdit();
					dgPokoje.Refresh();
				}
			}
		}
		private void radios_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged fires for the button that loses the check and for the one that gains
			// it; testing Checked keeps a switch to one reload.
			if (((RadioButton)sender).Checked == true) 
				GetKlient();
		}
		/// <summary>
		/// Reloads the grid from the database for the selected radio. rBtnKlientTylkoPolaczone
		/// reads SlownikKlient_WieleKlientow, and the other two read SlownikKlient; the mail option
		/// also restricts to ImportujDoMaila = 1.
		/// </summary>
		private void GetKlient()
		{
			Command cmd;
			string sql = @" SELECT 
				KlientID, kl.OsobaFizyczna, 
				kl.Nazwa, ImieNazwisko,
				ImieNazwiskoPelne,
				kl.Adres, kl.Pesel,
				KlientTelefon, ImieOjca,
				KodNadania, gmlCompanyID,
				SerKarty, RozliczacVAT,
				gminaID, gminaPowiat, gminaWojewodztwo,
				kl.ImportujDoMaila
				FROM SlownikKlient kl ";
			string sql2 = @" SELECT 
				KlientID, kl.OsobaFizyczna, 
				kl.Nazwa, ImieNazwisko,
				ImieNazwiskoPelne,
				kl.Adres, kl.Pesel,
				KlientTelefon, ImieOjca,
				KodNadania, gmlCompanyID,
				SerKarty, RozliczacVAT,
				gminaID, gminaPowiat, gminaWojewodztwo,
				kl.ImportujDoMaila
				FROM SlownikKlient_WieleKlientow kl ";
			// The old binding is detached, and its sort and columns are cleared, before a new
			// BindingSource is created, so no column or sort from the previous query stays on the
			// new one.
			if (bs != null && bs.DataSource != null)
			{
				bs.Sort = "";
				bs.DataSource = null;
				dgPokoje.DataSource = null;
			}
			dgPokoje.Columns.Clear();
			bs = new BindingSource();
			string strSort ="";
			// The WHERE and ORDER BY text depends on which database name is reported. Only the
			// branch outside "IxvaTo" leaves out rows with IdenyfikatorImport = -1 and orders by
			// name length.
			if (DataBase.Basic.ToString() == "IxvaTo")
			{
				if (rBtnKlientWszyscy.Checked) strSort = " order by kl.Nazwa, KlientID";
				else 
				if (rBtnKlientTylkoPolaczone.Checked) strSort = " order by kl.Nazwa, KlientID";
				else strSort = " WHERE kl.ImportujDoMaila = 1 order by kl.KlientID  ";
			}
			else
			{
				if (rBtnKlientWszyscy.Checked) strSort = " where IdenyfikatorImport != -1 order by LEN(kl.Nazwa), KlientID";
				else 
				if (rBtnKlientTylkoPolaczone.Checked) strSort = " where IdenyfikatorImport != -1 order by LEN(kl.Nazwa), KlientID";
				else strSort = " where  IdenyfikatorImport != -1 AND kl.ImportujDoMaila = 1  order by KlientID";
			}
			if (rBtnKlientWszyscy.Checked)
			{
				cmd = new Command(sql + strSort);
			}
			else 
			if (rBtnKlientTylkoPolaczone.Checked)
			{
				cmd = new Command(sql2 + strSort);
			}
			else
			{
				cmd = new Command(sql + strSort);
			}
			dt = DataBase.Basic.ExecuteDataTable2(cmd);
			// Except for the linked-clients view, when the loaded table has a constraint named
			// Constraint1, Nazwa and ImieNazwiskoPelne are made nullable.
			if (!rBtnKlientTylkoPolaczone.Checked)
			if (dt.Constraints.Contains("Constraint1"))
			{
				dt.Columns["ImieNazwiskoPelne"].AllowDBNull = true;
				dt.Columns["Nazwa"].AllowDBNull = true;
			}
			// Every column is made writable so that values set through the bound DataRowView, such
			// as the mail flag in the delete handler and the fields of added rows, can be stored.
			foreach (DataColumn dc in dt.Columns)
			{
				dc.ReadOnly = false;
			}
			bs.DataSource = dt;
			// Only the mail option sorts in memory by Nazwa; its SQL orders by KlientID, so this
			// client-side sort decides the order shown.
			if (!rBtnKlientWszyscy.Checked  && ! rBtnKlientTylkoPolaczone.Checked)
			{
				bs.Sort="Nazwa";
			}
			dgPokoje.DataSource = bs;
			dgPokoje.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
			// Columns are looked up by the names in the SELECT list, so renaming a selected column
			// needs the matching change here.
			dgPokoje.Columns["OsobaFizyczna"].Visible = false;
			dgPokoje.Columns["ImportujDoMaila"].Visible = false;
			dgPokoje.Columns["Nazwa"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			dgPokoje.Columns["Pesel"].HeaderText = CKlient.Translate("Klienci:grid:Pesel");
			dgPokoje.Columns["Nazwa"].HeaderText = lblNazwaDlaKLienta.Text;

			// An empty ODRZUTEZNAKI setting hides the ImieNazwisko column; otherwise the setting's
			// text becomes that column's header.
			string charnames = Settings.StaleBazy.ConstOpis("ODRZUTEZNAKI");
			if (charnames == "")
			{
				dgPokoje.Columns["ImieNazwisko"].Visible = false;
			}
			else
			{
				dgPokoje.Columns["ImieNazwisko"].HeaderText = Settings.StaleBazy.ConstOpis("ODRZUTEZNAKI");
			}
			dgPokoje.Columns["Adres"].HeaderText = lblKlientAdres.Text;
			dgPokoje.Columns["KlientTelefon"].HeaderText = lblKlientKlientTelefon.Text;
			dgPokoje.Columns["KodNadania"].HeaderText = lblKodNadania.Text;
			dgPokoje.Columns["ImieOjca"].HeaderText = lblImieOjca.Text;
			dgPokoje.Columns["Nazwa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			if (rBtnKlientWszyscy.Checked) 
			{
				dgPokoje.Columns["KlientID"].HeaderText = lblIdenify.Text;
				dgPokoje.Columns["Nazwa"].HeaderText = lblCaptioniNazwaFirmy.Text;
			}
			dgPokoje.Columns["gmlCompanyID"].HeaderText = lblgmlCompanyID.Text + " " + CKlient.Translate("Klienci:grid:Kosciol");

			dgPokoje.Columns["GminaPowiat"].HeaderText = lblPowiat.Text;
			dgPokoje.Columns["GminaWojewodztwo"].HeaderText = lblWojewództwo.Text;
			dgPokoje.Update();
			dgPokoje.Refresh();
			// Column 0 is KlientID, the first selected column, so it stays hidden even after the
			// "all clients" branch gives it a header.
			dgPokoje.Columns[0].Visible = false;//ukrywam kolumne z ID z bazy bo nie jest potrzebna do wyswitlania 
		}
		/// <summary>
		/// Wired to lblTitle.Click in the designer. It opens the client dialog for a new CKlient(0)
		/// in the mode selected by true and does not reload the grid afterwards.
		/// </summary>
		private void btnImportKlient_LinkClicked(object sender, EventArgs e)
		{
			CKlient klientSlow = new CKlient(0);
			KlienciForm frm = new KlienciForm(klientSlow, true);
			frm.ShowDialog();
		}
		private void userTypePictureSet()
		{
			// User types "1", "2" and "3" get the add and delete links and icons; any other value
			// hides them. The edit link is not affected.
			switch (UserLoginForm.UserType) 
			{
				case "3":
					pbDodaj_Klient.Visible = true;
					btnDodaj_Klient.Visible = true;
					pbUsun_Klient.Visible = true;
					btnUsun_Klient.Visible = true;
					break;
				case "2":
					pbDodaj_Klient.Visible = true;
					btnDodaj_Klient.Visible = true;
					pbUsun_Klient.Visible = true;
					btnUsun_Klient.Visible = true;
					break;
				case "1":
					pbDodaj_Klient.Visible = true;
					btnDodaj_Klient.Visible = true;
					pbUsun_Klient.Visible = true;
					btnUsun_Klient.Visible = true;
					break;
				default:
					pbDodaj_Klient.Visible = false;
					btnDodaj_Klient.Visible = false;
					pbUsun_Klient.Visible = false;
					btnUsun_Klient.Visible = false;
					break;
			}
		}
		private void btnExportExel_Klient_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ExportDataGridToExel.Drukuj(this.dgPokoje, "Klienci");
		}
		/// <summary>
		/// The grid is reloaded only when the import dialog returns OK.
		/// </summary>
		private void btnImportuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ImportForm frm = new ImportForm();
			if (frm.ShowDialog() == DialogResult.OK)
			{
				GetKlient();
			}
		}
		/// <summary>
		/// Returns the cached form, creating it only when none exists or the last one was disposed.
		/// </summary>
		public static MDIKlienci Instance()
		{
			if (aForm == null)
			{
				aForm = new MDIKlienci();
			}
			return aForm;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
			// Cleared after base disposal so Instance never hands out a disposed form.
			MDIKlienci.aForm = null;
		}
		#endregion
		#region windows form designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.DataGridView dgPokoje;
		private System.Windows.Forms.Label lblFiltrKlient;
		private System.Windows.Forms.TextBox txtFiltrKLient;
		private System.Windows.Forms.TextBox txtKlientPolaczoneWiele;
		private System.Windows.Forms.Label lblKlientPolaczoneWiele;
		private System.Windows.Forms.PictureBox pbUsun_Klient;
		private System.Windows.Forms.PictureBox pbEdytuj_Klient;
		private System.Windows.Forms.PictureBox pbDodaj_Klient;
		private System.Windows.Forms.PictureBox pbWydruk_Klient;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Panel pFormParent;
		private System.Windows.Forms.Panel pWlasciwyOwpis;
		private System.Windows.Forms.PictureBox pbPomoc;
		private System.Windows.Forms.LinkLabel btnDodaj_Klient;
		private System.Windows.Forms.LinkLabel btnEdytuj_Klient;
		private System.Windows.Forms.LinkLabel btnUsun_Klient;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblTitle_Centrum;
		/// <summary>
		/// The three radio buttons share radios_CheckedChanged and select which query GetKlient
		/// builds.
		/// </summary>
		private System.Windows.Forms.RadioButton rBtnKlientWszyscy;
		private System.Windows.Forms.RadioButton rBtnKlientTylkoOpcjaDlaMaila;
		private System.Windows.Forms.RadioButton rBtnKlientTylkoPolaczone;
		/// <summary>
		/// These labels hold texts that GetKlient and the delete handler use as column headers and
		/// message captions.
		/// </summary>
		private System.Windows.Forms.Label lblCaptionBlokadaUzuwania3;
		private System.Windows.Forms.Label lblCaptionBlokadaUzuwania4;
		private System.Windows.Forms.Label lblBlokadaUzuwaniaKlient;
		private System.Windows.Forms.Label lblBlokadaUzuwaniaPokoj;
		private System.Windows.Forms.Label lblCaptionBlokadaUzuwania;
		private System.Windows.Forms.Label lblImieOjca;
		private System.Windows.Forms.Label lblKodNadania;
		private System.Windows.Forms.Label lblKlientKlientTelefon;
		private System.Windows.Forms.Label lblKlientAdres;
		private System.Windows.Forms.Label lblWojewództwo;
		private System.Windows.Forms.Label lblPowiat;
		private System.Windows.Forms.Label lblNazwaDlaKLienta;
		private System.Windows.Forms.Label lblCaptionNazwaKlienta;
		private System.Windows.Forms.Label lblgmlCompanyID;
		private System.Windows.Forms.Label lblCaptioniNazwaFirmy;
		private System.Windows.Forms.Label lblIdenify;
		private System.Windows.Forms.PictureBox pbWydruk_Doc;
		private System.Windows.Forms.LinkLabel btnExport;
		private System.Windows.Forms.GroupBox gBOpcje;
		private System.Windows.Forms.PictureBox pbImportuj;
		private System.Windows.Forms.LinkLabel btnImportuj;
		/// <summary>
		/// Besides layout, this sets the default radio, makes the grid read-only with single
		/// full-row selection, and wires lblTitle.Click to the client import handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIKlienci));
			this.dgPokoje = new System.Windows.Forms.DataGridView();
			this.txtKlientPolaczoneWiele = new System.Windows.Forms.TextBox();
			this.lblKlientPolaczoneWiele = new System.Windows.Forms.Label();
			this.txtFiltrKLient = new System.Windows.Forms.TextBox();
			this.lblFiltrKlient = new System.Windows.Forms.Label();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.btnDodaj_Klient = new System.Windows.Forms.LinkLabel();
			this.btnEdytuj_Klient = new System.Windows.Forms.LinkLabel();
			this.pFormParent = new System.Windows.Forms.Panel();
			this.lblBlokadaUzuwaniaKlient = new System.Windows.Forms.Label();
			this.lblBlokadaUzuwaniaPokoj = new System.Windows.Forms.Label();
			this.lblCaptionBlokadaUzuwania = new System.Windows.Forms.Label();
			this.lblImieOjca = new System.Windows.Forms.Label();
			this.lblKodNadania = new System.Windows.Forms.Label();
			this.lblKlientKlientTelefon = new System.Windows.Forms.Label();
			this.lblKlientAdres = new System.Windows.Forms.Label();
			this.lblWojewództwo = new System.Windows.Forms.Label();
			this.lblPowiat = new System.Windows.Forms.Label();
			this.lblNazwaDlaKLienta = new System.Windows.Forms.Label();
			this.lblCaptionNazwaKlienta = new System.Windows.Forms.Label();
			this.lblgmlCompanyID = new System.Windows.Forms.Label();
			this.lblCaptioniNazwaFirmy = new System.Windows.Forms.Label();
			this.lblIdenify = new System.Windows.Forms.Label();
			this.lblCaptionBlokadaUzuwania3 = new System.Windows.Forms.Label();
			this.lblCaptionBlokadaUzuwania4 = new System.Windows.Forms.Label();
			this.btnUsun_Klient = new System.Windows.Forms.LinkLabel();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblTitle_Centrum = new System.Windows.Forms.Label();
			this.pWlasciwyOwpis = new System.Windows.Forms.Panel();
			this.gBOpcje = new System.Windows.Forms.GroupBox();
			this.rBtnKlientWszyscy = new System.Windows.Forms.RadioButton();
			this.rBtnKlientTylkoOpcjaDlaMaila = new System.Windows.Forms.RadioButton();
			this.rBtnKlientTylkoPolaczone = new System.Windows.Forms.RadioButton();
			this.btnExport = new System.Windows.Forms.LinkLabel();
			this.btnImportuj = new System.Windows.Forms.LinkLabel();
			this.pbImportuj = new System.Windows.Forms.PictureBox();
			this.pbWydruk_Doc = new System.Windows.Forms.PictureBox();
			this.pbUsun_Klient = new System.Windows.Forms.PictureBox();
			this.pbEdytuj_Klient = new System.Windows.Forms.PictureBox();
			this.pbDodaj_Klient = new System.Windows.Forms.PictureBox();
			this.pbWydruk_Klient = new System.Windows.Forms.PictureBox();
			this.pbPomoc = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.dgPokoje)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.pFormParent.SuspendLayout();
			this.pWlasciwyOwpis.SuspendLayout();
			this.gBOpcje.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbImportuj)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbWydruk_Doc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbUsun_Klient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbEdytuj_Klient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDodaj_Klient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbWydruk_Klient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbPomoc)).BeginInit();
			this.SuspendLayout();
			//
			// dgPokoje
			//
			this.dgPokoje.AllowUserToAddRows = false;
			this.dgPokoje.AllowUserToDeleteRows = false;
			this.dgPokoje.AllowUserToResizeRows = false;
			this.dgPokoje.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgPokoje.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgPokoje.BackgroundColor = System.Drawing.Color.Gainsboro;
			this.dgPokoje.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgPokoje.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgPokoje.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			resources.ApplyResources(this.dgPokoje, "dgPokoje");
			this.dgPokoje.MultiSelect = false;
			this.dgPokoje.Name = "dgPokoje";
			this.dgPokoje.ReadOnly = true;
			this.dgPokoje.RowHeadersVisible = false;
			this.dgPokoje.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgPokoje.RowTemplate.Height = 24;
			this.dgPokoje.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgPokoje.DoubleClick += new System.EventHandler(this.dgPokoje_DoubleClick);
			//
			// txtKlientPolaczoneWiele
			//
			resources.ApplyResources(this.txtKlientPolaczoneWiele, "txtKlientPolaczoneWiele");
			this.txtKlientPolaczoneWiele.Name = "txtKlientPolaczoneWiele";
			this.txtKlientPolaczoneWiele.TextChanged += new System.EventHandler(this.txtKlientPolaczoneWiele_TextChanged);
			//
			// lblKlientPolaczoneWiele
			//
			resources.ApplyResources(this.lblKlientPolaczoneWiele, "lblKlientPolaczoneWiele");
			this.lblKlientPolaczoneWiele.Name = "lblKlientPolaczoneWiele";
			//
			// txtFiltrKLient
			//
			resources.ApplyResources(this.txtFiltrKLient, "txtFiltrKLient");
			this.txtFiltrKLient.Name = "txtFiltrKLient";
			this.txtFiltrKLient.TextChanged += new System.EventHandler(this.txtFiltrKLient_TextChanged);
			//
			// lblFiltrKlient
			//
			resources.ApplyResources(this.lblFiltrKlient, "lblFiltrKlient");
			this.lblFiltrKlient.Name = "lblFiltrKlient";
			//
			// errorProvider1
			//
			this.errorProvider1.ContainerControl = this;
			//
			// btnDodaj_Klient
			//
			resources.ApplyResources(this.btnDodaj_Klient, "btnDodaj_Klient");
			this.btnDodaj_Klient.LinkColor = System.Drawing.Color.CornflowerBlue;
			this.btnDodaj_Klient.Name = "btnDodaj_Klient";
			this.btnDodaj_Klient.TabStop = true;
			this.btnDodaj_Klient.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnDodaj_Klient_LinkClicked);
			//
			// btnEdytuj_Klient
			//
			resources.ApplyResources(this.btnEdytuj_Klient, "btnEdytuj_Klient");
			this.btnEdytuj_Klient.LinkColor = System.Drawing.Color.CornflowerBlue;
			this.btnEdytuj_Klient.Name = "btnEdytuj_Klient";
			this.btnEdytuj_Klient.TabStop = true;
			this.btnEdytuj_Klient.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnEdytuj_Klient_LinkClicked);
			//
			// pFormParent
			//
			this.pFormParent.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pFormParent.Controls.Add(this.lblBlokadaUzuwaniaKlient);
			this.pFormParent.Controls.Add(this.lblBlokadaUzuwaniaPokoj);
			this.pFormParent.Controls.Add(this.lblCaptionBlokadaUzuwania);
			this.pFormParent.Controls.Add(this.lblImieOjca);
			this.pFormParent.Controls.Add(this.lblKodNadania);
			this.pFormParent.Controls.Add(this.lblKlientKlientTelefon);
			this.pFormParent.Controls.Add(this.lblKlientAdres);
			this.pFormParent.Controls.Add(this.lblWojewództwo);
			this.pFormParent.Controls.Add(this.lblPowiat);
			this.pFormParent.Controls.Add(this.lblNazwaDlaKLienta);
			this.pFormParent.Controls.Add(this.lblCaptionNazwaKlienta);
			this.pFormParent.Controls.Add(this.lblgmlCompanyID);
			this.pFormParent.Controls.Add(this.lblCaptioniNazwaFirmy);
			this.pFormParent.Controls.Add(this.lblIdenify);
			this.pFormParent.Controls.Add(this.lblCaptionBlokadaUzuwania3);
			this.pFormParent.Controls.Add(this.lblCaptionBlokadaUzuwania4);
			this.pFormParent.Controls.Add(this.dgPokoje);
			resources.ApplyResources(this.pFormParent, "pFormParent");
			this.pFormParent.Name = "pFormParent";
			//
			// lblBlokadaUzuwaniaKlient
			//
			resources.ApplyResources(this.lblBlokadaUzuwaniaKlient, "lblBlokadaUzuwaniaKlient");
			this.lblBlokadaUzuwaniaKlient.ForeColor = System.Drawing.Color.Fuchsia;
			this.lblBlokadaUzuwaniaKlient.Name = "lblBlokadaUzuwaniaKlient";
			//
			// lblBlokadaUzuwaniaPokoj
			//
			resources.ApplyResources(this.lblBlokadaUzuwaniaPokoj, "lblBlokadaUzuwaniaPokoj");
			this.lblBlokadaUzuwaniaPokoj.ForeColor = System.Drawing.Color.Fuchsia;
			this.lblBlokadaUzuwaniaPokoj.Name = "lblBlokadaUzuwaniaPokoj";
			//
			// lblCaptionBlokadaUzuwania
			//
			resources.ApplyResources(this.lblCaptionBlokadaUzuwania, "lblCaptionBlokadaUzuwania");
			this.lblCaptionBlokadaUzuwania.ForeColor = System.Drawing.Color.Fuchsia;
			this.lblCaptionBlokadaUzuwania.Name = "lblCaptionBlokadaUzuwania";
			//
			// lblImieOjca
			//
			resources.ApplyResources(this.lblImieOjca, "lblImieOjca");
			this.lblImieOjca.ForeColor = System.Drawing.Color.Fuchsia;
			this.lblImieOjca.Name = "lblImieOjca";
			//
			// lblKodNadania
			//
			resources.ApplyResources(this.lblKodNadania, "lblKodNadania");
			this.lblKodNadania.ForeColor = System.Drawing.Color.Fuchsia;
			this.lblKodNadania.Name = "lblKodNadania";
			//
			// lblKlientKlientTelefon
			//
			resources.ApplyResources(this.lblKlientKlientTelefon, "lblKlientKlientTelefon");
			this.lblKlientKlientTelefon.ForeColor = System.Drawing.Color.Fuchsia;
			this.lblKlientKlientTelefon.Name = "lblKlientKlientTelefon";
			//
			// lblKlientAdres
			//
			resources.ApplyResources(this.lblKlientAdres, "lblKlientAdres");
			this.lblKlientAdres.ForeColor = System.Drawing.Color.Fuchsia;
			this.lblKlientAdres.Name = "lblKlientAdres";
			//
			// lblWojewództwo
			//
			resources.ApplyResources(this.lblWojewództwo, "lblWojewództwo");
			this.lblWojewództwo.ForeColor = System.Drawing.Color.Fuchsia;
			this.lblWojewództwo.Name = "lblWojewództwo";
			//
			// lblPowiat
			//
			resources.ApplyResources(this.lblPowiat, "lblPowiat");
			this.lblPowiat.ForeColor = System.Drawing.Color.Fuchsia;
			this.lblPowiat.Name = "lblPowiat";
			//
			// lblNazwaDlaKLienta
			//
			resources.ApplyResources(this.lblNazwaDlaKLienta, "lblNazwaDlaKLienta");
			this.lblNazwaDlaKLienta.ForeColor = System.Drawing.Color.Fuchsia;
			this.lblNazwaDlaKLienta.Name = "lblNazwaDlaKLienta";
			//
			// lblCaptionNazwaKlienta
			//
			resources.ApplyResources(this.lblCaptionNazwaKlienta, "lblCaptionNazwaKlienta");
			this.lblCaptionNazwaKlienta.ForeColor = System.Drawing.Color.Fuchsia;
			this.lblCaptionNazwaKlienta.Name = "lblCaptionNazwaKlienta";
			//
			// lblgmlCompanyID
			//
			resources.ApplyResources(this.lblgmlCompanyID, "lblgmlCompanyID");
			this.lblgmlCompanyID.ForeColor = System.Drawing.Color.Fuchsia;
			this.lblgmlCompanyID.Name = "lblgmlCompanyID";
			//
			// lblCaptioniNazwaFirmy
			//
			resources.ApplyResources(this.lblCaptioniNazwaFirmy, "lblCaptioniNazwaFirmy");
			this.lblCaptioniNazwaFirmy.ForeColor = System.Drawing.Color.Fuchsia;
			this.lblCaptioniNazwaFirmy.Name = "lblCaptioniNazwaFirmy";
			//
			// lblIdenify
			//
			resources.ApplyResources(this.lblIdenify, "lblIdenify");
			this.lblIdenify.ForeColor = System.Drawing.Color.Fuchsia;
			this.lblIdenify.Name = "lblIdenify";
			//
			// lblCaptionBlokadaUzuwania3
			//
			resources.ApplyResources(this.lblCaptionBlokadaUzuwania3, "lblCaptionBlokadaUzuwania3");
			this.lblCaptionBlokadaUzuwania3.ForeColor = System.Drawing.Color.Fuchsia;
			this.lblCaptionBlokadaUzuwania3.Name = "lblCaptionBlokadaUzuwania3";
			//
			// lblCaptionBlokadaUzuwania4
			//
			resources.ApplyResources(this.lblCaptionBlokadaUzuwania4, "lblCaptionBlokadaUzuwania4");
			this.lblCaptionBlokadaUzuwania4.ForeColor = System.Drawing.Color.Fuchsia;
			this.lblCaptionBlokadaUzuwania4.Name = "lblCaptionBlokadaUzuwania4";
			//
			// btnUsun_Klient
			//
			resources.ApplyResources(this.btnUsun_Klient, "btnUsun_Klient");
			this.btnUsun_Klient.LinkColor = System.Drawing.Color.CornflowerBlue;
			this.btnUsun_Klient.Name = "btnUsun_Klient";
			this.btnUsun_Klient.TabStop = true;
			this.btnUsun_Klient.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnUsun_Klient_LinkClicked);
			//
			// lblTitle
			//
			resources.ApplyResources(this.lblTitle, "lblTitle");
			this.lblTitle.ForeColor = System.Drawing.Color.Black;
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Click += new System.EventHandler(this.btnImportKlient_LinkClicked);
			//
			// lblTitle_Centrum
			//
			resources.ApplyResources(this.lblTitle_Centrum, "lblTitle_Centrum");
			this.lblTitle_Centrum.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.lblTitle_Centrum.Name = "lblTitle_Centrum";
			//
			// pWlasciwyOwpis
			//
			this.pWlasciwyOwpis.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pWlasciwyOwpis.Controls.Add(this.gBOpcje);
			this.pWlasciwyOwpis.Controls.Add(this.txtKlientPolaczoneWiele);
			this.pWlasciwyOwpis.Controls.Add(this.pbImportuj);
			this.pWlasciwyOwpis.Controls.Add(this.pbWydruk_Doc);
			this.pWlasciwyOwpis.Controls.Add(this.pbUsun_Klient);
			this.pWlasciwyOwpis.Controls.Add(this.lblKlientPolaczoneWiele);
			this.pWlasciwyOwpis.Controls.Add(this.pbEdytuj_Klient);
			this.pWlasciwyOwpis.Controls.Add(this.txtFiltrKLient);
			this.pWlasciwyOwpis.Controls.Add(this.pbDodaj_Klient);
			this.pWlasciwyOwpis.Controls.Add(this.lblFiltrKlient);
			this.pWlasciwyOwpis.Controls.Add(this.pbWydruk_Klient);
			this.pWlasciwyOwpis.Controls.Add(this.pbPomoc);
			this.pWlasciwyOwpis.Controls.Add(this.btnDodaj_Klient);
			this.pWlasciwyOwpis.Controls.Add(this.btnImportuj);
			this.pWlasciwyOwpis.Controls.Add(this.btnEdytuj_Klient);
			this.pWlasciwyOwpis.Controls.Add(this.btnExport);
			this.pWlasciwyOwpis.Controls.Add(this.btnUsun_Klient);
			this.pWlasciwyOwpis.Controls.Add(this.lblTitle);
			this.pWlasciwyOwpis.Controls.Add(this.lblTitle_Centrum);
			resources.ApplyResources(this.pWlasciwyOwpis, "pWlasciwyOwpis");
			this.pWlasciwyOwpis.Name = "pWlasciwyOwpis";
			//
			// gBOpcje
			//
			this.gBOpcje.Controls.Add(this.rBtnKlientWszyscy);
			this.gBOpcje.Controls.Add(this.rBtnKlientTylkoOpcjaDlaMaila);
			this.gBOpcje.Controls.Add(this.rBtnKlientTylkoPolaczone);
			resources.ApplyResources(this.gBOpcje, "gBOpcje");
			this.gBOpcje.Name = "gBOpcje";
			this.gBOpcje.TabStop = false;
			//
			// rBtnKlientWszyscy
			//
			resources.ApplyResources(this.rBtnKlientWszyscy, "rBtnKlientWszyscy");
			this.rBtnKlientWszyscy.Name = "rBtnKlientWszyscy";
			this.rBtnKlientWszyscy.UseVisualStyleBackColor = true;
			this.rBtnKlientWszyscy.CheckedChanged += new System.EventHandler(this.radios_CheckedChanged);
			//
			// rBtnKlientTylkoOpcjaDlaMaila
			//
			resources.ApplyResources(this.rBtnKlientTylkoOpcjaDlaMaila, "rBtnKlientTylkoOpcjaDlaMaila");
			this.rBtnKlientTylkoOpcjaDlaMaila.Name = "rBtnKlientTylkoOpcjaDlaMaila";
			this.rBtnKlientTylkoOpcjaDlaMaila.UseVisualStyleBackColor = true;
			this.rBtnKlientTylkoOpcjaDlaMaila.CheckedChanged += new System.EventHandler(this.radios_CheckedChanged);
			//
			// rBtnKlientTylkoPolaczone
			//
			resources.ApplyResources(this.rBtnKlientTylkoPolaczone, "rBtnKlientTylkoPolaczone");
			this.rBtnKlientTylkoPolaczone.Checked = true;
			this.rBtnKlientTylkoPolaczone.Name = "rBtnKlientTylkoPolaczone";
			this.rBtnKlientTylkoPolaczone.TabStop = true;
			this.rBtnKlientTylkoPolaczone.UseVisualStyleBackColor = true;
			this.rBtnKlientTylkoPolaczone.CheckedChanged += new System.EventHandler(this.radios_CheckedChanged);
			//
			// btnExport
			//
			resources.ApplyResources(this.btnExport, "btnExport");
			this.btnExport.LinkColor = System.Drawing.Color.CornflowerBlue;
			this.btnExport.Name = "btnExport";
			this.btnExport.TabStop = true;
			this.btnExport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnExportExel_Klient_LinkClicked);
			//
			// btnImportuj
			//
			resources.ApplyResources(this.btnImportuj, "btnImportuj");
			this.btnImportuj.LinkColor = System.Drawing.Color.CornflowerBlue;
			this.btnImportuj.Name = "btnImportuj";
			this.btnImportuj.TabStop = true;
			this.btnImportuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnImportuj_LinkClicked);
			//
			// pbImportuj
			//
			this.pbImportuj.Image = global::IxvaTo.Properties.Resources.import;
			resources.ApplyResources(this.pbImportuj, "pbImportuj");
			this.pbImportuj.Name = "pbImportuj";
			this.pbImportuj.TabStop = false;
			//
			// pbWydruk_Doc
			//
			this.pbWydruk_Doc.Image = global::IxvaTo.Properties.Resources.button_export;
			resources.ApplyResources(this.pbWydruk_Doc, "pbWydruk_Doc");
			this.pbWydruk_Doc.Name = "pbWydruk_Doc";
			this.pbWydruk_Doc.TabStop = false;
			//
			// pbUsun_Klient
			//
			this.pbUsun_Klient.Image = global::IxvaTo.Properties.Resources.del;
			resources.ApplyResources(this.pbUsun_Klient, "pbUsun_Klient");
			this.pbUsun_Klient.Name = "pbUsun_Klient";
			this.pbUsun_Klient.TabStop = false;
			//
			// pbEdytuj_Klient
			//
			this.pbEdytuj_Klient.Image = global::IxvaTo.Properties.Resources.edit;
			resources.ApplyResources(this.pbEdytuj_Klient, "pbEdytuj_Klient");
			this.pbEdytuj_Klient.Name = "pbEdytuj_Klient";
			this.pbEdytuj_Klient.TabStop = false;
			//
			// pbDodaj_Klient
			//
			resources.ApplyResources(this.pbDodaj_Klient, "pbDodaj_Klient");
			this.pbDodaj_Klient.Name = "pbDodaj_Klient";
			this.pbDodaj_Klient.TabStop = false;
			//
			// pbWydruk_Klient
			//
			resources.ApplyResources(this.pbWydruk_Klient, "pbWydruk_Klient");
			this.pbWydruk_Klient.Name = "pbWydruk_Klient";
			this.pbWydruk_Klient.TabStop = false;
			//
			// pbPomoc
			//
			resources.ApplyResources(this.pbPomoc, "pbPomoc");
			this.pbPomoc.Image = global::IxvaTo.Properties.Resources.help;
			this.pbPomoc.InitialImage = null;
			this.pbPomoc.Name = "pbPomoc";
			this.pbPomoc.TabStop = false;
			//
			// MDIKlienci
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pFormParent);
			this.Controls.Add(this.pWlasciwyOwpis);
			this.Name = "MDIKlienci";
			this.Load += new System.EventHandler(this.MDIKlienci_Load);
			this.Shown += new System.EventHandler(this.MDIKlienci_Shown);
			((System.ComponentModel.ISupportInitialize)(this.dgPokoje)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.pFormParent.ResumeLayout(false);
			this.pFormParent.PerformLayout();
			this.pWlasciwyOwpis.ResumeLayout(false);
			this.pWlasciwyOwpis.PerformLayout();
			this.gBOpcje.ResumeLayout(false);
			this.gBOpcje.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbImportuj)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbWydruk_Doc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbUsun_Klient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbEdytuj_Klient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDodaj_Klient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbWydruk_Klient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbPomoc)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
