using System;
using System.Data;
using System.Windows.Forms;

namespace IxvaTo
{
	/// <summary>
	/// Okno jednego uprawnienia z listy v_ProfileList (AdminAcessForm): profil, typ komputera, moduł,
	/// obiekt i nazwa. OK wpisuje je do wiersza listy i do bazy; Anuluj wycofuje wiersz (nowy znika z listy).
	/// </summary>
	public class AcessForm : Form
	{
		DataRowView drv;
		ComboBox cb_Profil = new ComboBox(), cb_Komputer = new ComboBox();
		TextBox t_Modul = new TextBox(), t_Obiekt = new TextBox(), t_Nazwa = new TextBox();
		Button b_OK = new Button(), b_Anuluj = new Button();

		public AcessForm(DataRowView drv)
		{
			this.drv = drv;
			InitializeComponent();
			cb_Profil.DataSource = DataBase.Galica.ExecuteDataTable("SELECT KP_ID, KP_Name FROM Profiles order by 2");
			cb_Profil.DisplayMember = "KP_Name";
			cb_Profil.ValueMember = "KP_ID";
			cb_Komputer.DataSource = DataBase.Galica.ExecuteDataTable("SELECT * FROM PC_Types Order By PCT_Name");
			cb_Komputer.DisplayMember = "PCT_Name";
			if (drv["KP_ID"] != DBNull.Value)
				cb_Profil.SelectedValue = drv["KP_ID"];
			cb_Komputer.Text = drv["UPM_Module"].ToString();
			t_Modul.Text = drv["UPM_Modul"].ToString();
			t_Obiekt.Text = drv["UPM_Obiekt"].ToString();
			t_Nazwa.Text = drv["UPM_Name"].ToString();
		}

		private void InitializeComponent()
		{
			Control[] pola = { cb_Profil, cb_Komputer, t_Modul, t_Obiekt, t_Nazwa };
			string[] opisy = { "Profil", "Komputer", "Moduł", "Obiekt", "Nazwa" };
			for (int i = 0; i < pola.Length; i++)
			{
				Controls.Add(new Label { Text = opisy[i], Left = 10, Top = 13 + i * 28, Width = 80 });
				pola[i].SetBounds(95, 10 + i * 28, 250, 22);
				Controls.Add(pola[i]);
			}
			cb_Profil.DropDownStyle = ComboBoxStyle.DropDownList;
			cb_Komputer.DropDownStyle = ComboBoxStyle.DropDownList;
			b_OK.Text = "OK";
			b_OK.SetBounds(185, 155, 75, 25);
			b_OK.Click += B_OK_Click;
			b_Anuluj.Text = "Anuluj";
			b_Anuluj.DialogResult = DialogResult.Cancel;
			b_Anuluj.SetBounds(270, 155, 75, 25);
			Controls.Add(b_OK);
			Controls.Add(b_Anuluj);
			AcceptButton = b_OK;
			CancelButton = b_Anuluj;
			ClientSize = new System.Drawing.Size(360, 190);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			Text = AdminAcessForm.ObjectName;
			FormClosed += (s, e) => { if (DialogResult != DialogResult.OK) drv.CancelEdit(); };
		}

		private void B_OK_Click(object sender, EventArgs e)
		{
			if (cb_Profil.SelectedValue != null)
				drv["KP_ID"] = cb_Profil.SelectedValue;
			drv["UPM_Module"] = cb_Komputer.Text;
			drv["UPM_Modul"] = t_Modul.Text;
			drv["UPM_Obiekt"] = t_Obiekt.Text;
			drv["UPM_Name"] = t_Nazwa.Text;
			Zapisz();
			drv.EndEdit();
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Zapis do bazy: moduł i obiekt w Uprawnienia_Moduly, przypisanie do profilu w Profiles_Uprawnienia.
		/// Nowy wiersz (KPP_ID 0) dostaje oba rekordy i ich numery.
		/// </summary>
		private void Zapisz()
		{
			bool nowy = Convert.ToInt32(drv["KPP_ID"]) == 0;
			KwSql.Command modul = new KwSql.Command(nowy
				? "INSERT INTO Uprawnienia_Moduly (UPM_Module, UPM_Modul, UPM_Obiekt, UPM_Name) VALUES (@module, @modul, @obiekt, @nazwa); SELECT @@IDENTITY"
				: "UPDATE Uprawnienia_Moduly SET UPM_Module = @module, UPM_Modul = @modul, UPM_Obiekt = @obiekt, UPM_Name = @nazwa WHERE UPM_ID = @upm; SELECT @upm");
			modul.AddParameter("@module", SqlDbType.NVarChar, drv["UPM_Module"]);
			modul.AddParameter("@modul", SqlDbType.NVarChar, drv["UPM_Modul"]);
			modul.AddParameter("@obiekt", SqlDbType.NVarChar, drv["UPM_Obiekt"]);
			modul.AddParameter("@nazwa", SqlDbType.NVarChar, drv["UPM_Name"]);
			modul.AddParameter("@upm", SqlDbType.Int, drv["UPM_ID"]);
			drv["UPM_ID"] = Convert.ToInt32(DataBase.Galica.ExecuteScalar(modul));
			KwSql.Command profil = new KwSql.Command(nowy
				? "INSERT INTO Profiles_Uprawnienia (KP_ID, UPM_ID) VALUES (@kp, @upm); SELECT @@IDENTITY"
				: "UPDATE Profiles_Uprawnienia SET KP_ID = @kp WHERE KPP_ID = @kpp; SELECT @kpp");
			profil.AddParameter("@kp", SqlDbType.Int, drv["KP_ID"]);
			profil.AddParameter("@upm", SqlDbType.Int, drv["UPM_ID"]);
			profil.AddParameter("@kpp", SqlDbType.Int, drv["KPP_ID"]);
			drv["KPP_ID"] = Convert.ToInt32(DataBase.Galica.ExecuteScalar(profil));
			drv["Profiles_ID"] = drv["KP_ID"];
		}
	}
}
