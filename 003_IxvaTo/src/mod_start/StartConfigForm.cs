/*
 * First-run settings dialog. Load fills the country list and picks a default tax rate from the UI
 * culture, and OK writes the country, the default tax and the rounding flag into Settings before
 * closing with OK. The link fills an empty database with sample data in a fixed order: two room
 * groups, then ten rooms tied to those groups by reading their ids back, then one client, then
 * forty random reservations drawn from the stored rooms and clients. The progress bar advances as
 * each stage runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KwSql;
using IxvaTo.mod_pokoje;
using IxvaTo.mod_klienci;
using IxvaTo.mod_rezerwacje;
using System.Threading;




namespace IxvaTo.mod_start
{
    public class StartConfigForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Label label2;
        private ComboBox cbCountries;
        private Button btnOk;
        private Label label1;
        private NumericUpDown numPodatek;
        private Label label3;
        private Panel pnWspolny;
        private Panel pnTytul;
        private Label lDemo;
        private ProgressBar pbWykonano;
        private Label lbWykonano;
        private LinkLabel lblUtworzDemo;
        private CheckBox chbUstawZaokraglenia;

        public StartConfigForm()
        {
            InitializeComponent();
        }

        private void StartConfigForm_Load(object sender, System.EventArgs e)
        {
            // The designer sets the tax to 23. Any UI culture other than pl-PL replaces that with
            // 20 before the user sees the form.
            if (Thread.CurrentThread.CurrentUICulture.Name != "pl-PL")
                numPodatek.Value = 20;
            Helper.GetCountryList(cbCountries);
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // With no country chosen, the click does nothing and the form stays open.
            if (cbCountries.SelectedValue == null)
                return;
            Settings.Pozostale.country = cbCountries.SelectedValue.ToString();
            Settings.Faktury.DefaultTax = numPodatek.Value;
            Settings.StaleBazy.ConstBoolean("WszystkieCyfrySaZnaczace", chbUstawZaokraglenia.Checked);
            // The designer gives btnOk the Cancel result, so this line makes a confirmed click
            // report OK. Because btnOk is also the CancelButton, pressing Escape runs this same
            // handler and saves the settings too.
            this.DialogResult = DialogResult.OK;
            Dispose();
        }

        private void cbCountries_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // This handler assumes a value is selected, which holds after the user commits a
            // choice in the drop-down list.
            lDemo.Text = cbCountries.SelectedValue.ToString();
        }

        private void lblUtworzDemo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pbWykonano.Visible = true;
            lblUtworzDemo.Visible = false;
            pbWykonano.Step = 1;
            int ilew = 2; //ilosc wiersz
            int ilek = 5; //ilosc kolumn
            int klicz = 40;
            // Demo data is only created when the pokoje table is empty. Otherwise lbWykonano's
            // text is shown and the method stops, leaving the link hidden and the bar visible.
            int il = Convert.ToInt32(DataBase.Basic.ExecuteScalar("Select Count(*) from pokoje;"));
            if (il != 0)
            {
                MessageBox.Show(lbWykonano.Text);
                return;
            }
            // Two room groups are saved before the rooms, then 2 rows of 5 rooms each: room number
            // is row*5+column, so 1..5 on floor 1 in the first group and 6..10 on floor 2 in the
            // second.
            new CPokojeGrupy(0);
            
            CPokojeGrupy.Zapisz(0, "Standardowy dla dwóch osób", "Pokoje z jednym łóżkiem dwuosobowym i czajnikiem bezprzewodowym.",
                1, 1, 0, false, 10, 10, 10, 10, false, false, true, true, 0, 0, 0);

            CPokojeGrupy.Zapisz(0, "Luksusowy dla dwóch osób", "Pokoje z dwoma pojedynczymi łóżkami i czajnikiem bezprzewodowym.",
               2, 0, 0, false, 10, 10, 10, 10, false, false, true, true, 0, 0, 0);
            // The group ids are read newest first. Row 0 is then the second group saved and row 1
            // the first, which the row index ilew-1-wiersz relies on.
            DataTable Grupy = DataBase.Basic.ExecuteDataTable("Select IdGrupa from pok_grupy Order By IdGrupa Desc");
            pbWykonano.Value = 0;
            pbWykonano.Maximum = ilek;
            for (int wiersz = 0; wiersz < ilew; wiersz++)
            {
                for (int kolumna = 1; kolumna <= ilek; kolumna++)
                {
                    KwSql.Command Komenda = new KwSql.Command("insert into [pokoje] (nrpokoju,pietro,id_grupy) values (@nrpokoju,@pietro,@id_grupy)");
                    Komenda.AddParameter("nrpokoju", System.Data.SqlDbType.NVarChar, ((wiersz * ilek + kolumna).ToString()));
                    Komenda.AddParameter("pietro", System.Data.SqlDbType.Int, (wiersz + 1));
                    Komenda.AddParameter("id_grupy", System.Data.SqlDbType.Int, Grupy.Rows[ilew - 1 - wiersz][0]);
                    DataBase.Basic.ExecuteNonQuery(Komenda);
                    pbWykonano.Increment(1);
                }
            }

            // One sample client is saved, so the random client pick below has at least one row to
            // choose from.
            CKlient Klient = new CKlient(0);
            Klient.nazwisko = "Gość_" + 1;
            Klient.adres = "Poznań, ul.Prosta 3";
            Klient.uwagi = "Przykładowa firma lub klient";
            Klient.Zapisz(false, true);
            Random RndInt = new Random();
            DataTable Pokoje = DataBase.Basic.ExecuteDataTable("Select ID from Pokoje Order By ID Desc");
            DataTable Klienci = DataBase.Basic.ExecuteDataTable("Select ID from Klienci Order by ID Desc");
            pbWykonano.Value = 0;
            pbWykonano.Maximum = klicz;
            pbWykonano.Step = 1;
            for (int licz = 1; licz <= klicz; licz++)
            {
                CRezerwacja Rez = new CRezerwacja(0);
                // Next's upper bound is exclusive, so every index stays within the table's rows.
                Rez.KlientID = (int)Klienci.Rows[RndInt.Next(0, (Klienci.Rows.Count))][0];
                // Start dates fall 20 days before to 29 days after today, and stays last 0 to 20
                // days. For example, draws of -5 and 3 give a stay from today-5 to today-2.
                Rez.DataOd = DateTime.Today.AddDays((double)RndInt.Next(-20, 30));
                Rez.DataDo = Rez.DataOd.AddDays(RndInt.Next(0, 21));
                Rez.PokojID = (int)Pokoje.Rows[RndInt.Next(0, (Pokoje.Rows.Count))][0];
                // The price is 0 to 199. Half the time a payment of 0 to 149 is also set.
                Rez._Cena = RndInt.Next(0, 200);
                if (RndInt.Next(0, 2) == 1)
                {
                    Rez._Wplata = RndInt.Next(0, 150);
                }
                try
                {
                    // If saving one reservation throws, that reservation is skipped and the loop
                    // still advances the bar.
                    Rez.Zapis(null);

                }
                catch { }
                pbWykonano.Increment(1);
            }         

        }

        private void chbUstawZaokraglenia_CheckedChanged(object sender, EventArgs e)
        {
            // The same checkbox also controls the flag stored at OK. Ticking it lets the tax take
            // two decimals, and unticking it limits the tax to whole numbers.
            if (chbUstawZaokraglenia.Checked)
                numPodatek.DecimalPlaces = 2;
            else
                numPodatek.DecimalPlaces = 0;

        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IxvaTo.mod_start.StartConfigForm));
            this.label2 = new System.Windows.Forms.Label();
            this.cbCountries = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.numPodatek = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.pnWspolny = new System.Windows.Forms.Panel();
            this.chbUstawZaokraglenia = new System.Windows.Forms.CheckBox();
            this.lblUtworzDemo = new System.Windows.Forms.LinkLabel();
            this.lbWykonano = new System.Windows.Forms.Label();
            this.pbWykonano = new System.Windows.Forms.ProgressBar();
            this.lDemo = new System.Windows.Forms.Label();
            this.pnTytul = new System.Windows.Forms.Panel();
            this.numPodatek.BeginInit();
            this.pnWspolny.SuspendLayout();
            this.pnTytul.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // cbCountries
            // 
            this.cbCountries.AccessibleDescription = null;
            this.cbCountries.AccessibleName = null;
            resources.ApplyResources(this.cbCountries, "cbCountries");
            this.cbCountries.BackgroundImage = null;
            this.cbCountries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCountries.Font = null;
            this.cbCountries.FormattingEnabled = true;
            this.cbCountries.Name = "cbCountries";
            this.cbCountries.SelectionChangeCommitted += new System.EventHandler(this.cbCountries_SelectionChangeCommitted);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleDescription = null;
            this.btnOk.AccessibleName = null;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackgroundImage = null;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Font = null;
            this.btnOk.Image = IxvaTo.Properties.Resources.button_ok;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // numPodatek
            // 
            this.numPodatek.AccessibleDescription = null;
            this.numPodatek.AccessibleName = null;
            resources.ApplyResources(this.numPodatek, "numPodatek");
            this.numPodatek.Font = null;
            this.numPodatek.Name = "numPodatek";
            this.numPodatek.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Name = "label3";
            // 
            // pnWspolny
            // 
            this.pnWspolny.AccessibleDescription = null;
            this.pnWspolny.AccessibleName = null;
            resources.ApplyResources(this.pnWspolny, "pnWspolny");
            this.pnWspolny.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnWspolny.BackgroundImage = null;
            this.pnWspolny.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnWspolny.Controls.Add(this.chbUstawZaokraglenia);
            this.pnWspolny.Controls.Add(this.lblUtworzDemo);
            this.pnWspolny.Controls.Add(this.lbWykonano);
            this.pnWspolny.Controls.Add(this.pbWykonano);
            this.pnWspolny.Controls.Add(this.lDemo);
            this.pnWspolny.Controls.Add(this.pnTytul);
            this.pnWspolny.Controls.Add(this.label2);
            this.pnWspolny.Controls.Add(this.numPodatek);
            this.pnWspolny.Controls.Add(this.cbCountries);
            this.pnWspolny.Controls.Add(this.label1);
            this.pnWspolny.Name = "pnWspolny";
            // 
            // chbUstawZaokraglenia
            // 
            this.chbUstawZaokraglenia.AccessibleDescription = null;
            this.chbUstawZaokraglenia.AccessibleName = null;
            resources.ApplyResources(this.chbUstawZaokraglenia, "chbUstawZaokraglenia");
            this.chbUstawZaokraglenia.BackgroundImage = null;
            this.chbUstawZaokraglenia.Font = null;
            this.chbUstawZaokraglenia.Name = "chbUstawZaokraglenia";
            this.chbUstawZaokraglenia.UseVisualStyleBackColor = true;
            this.chbUstawZaokraglenia.CheckedChanged += new System.EventHandler(this.chbUstawZaokraglenia_CheckedChanged);
            // 
            // lblUtworzDemo
            // 
            this.lblUtworzDemo.AccessibleDescription = null;
            this.lblUtworzDemo.AccessibleName = null;
            resources.ApplyResources(this.lblUtworzDemo, "lblUtworzDemo");
            this.lblUtworzDemo.Name = "lblUtworzDemo";
            this.lblUtworzDemo.TabStop = true;
            this.lblUtworzDemo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblUtworzDemo_LinkClicked);
            // 
            // lbWykonano
            // 
            this.lbWykonano.AccessibleDescription = null;
            this.lbWykonano.AccessibleName = null;
            resources.ApplyResources(this.lbWykonano, "lbWykonano");
            this.lbWykonano.Font = null;
            this.lbWykonano.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lbWykonano.Name = "lbWykonano";
            // 
            // pbWykonano
            // 
            this.pbWykonano.AccessibleDescription = null;
            this.pbWykonano.AccessibleName = null;
            resources.ApplyResources(this.pbWykonano, "pbWykonano");
            this.pbWykonano.BackgroundImage = null;
            this.pbWykonano.Font = null;
            this.pbWykonano.Name = "pbWykonano";
            // 
            // lDemo
            // 
            this.lDemo.AccessibleDescription = null;
            this.lDemo.AccessibleName = null;
            resources.ApplyResources(this.lDemo, "lDemo");
            this.lDemo.Font = null;
            this.lDemo.Name = "lDemo";
            // 
            // pnTytul
            // 
            this.pnTytul.AccessibleDescription = null;
            this.pnTytul.AccessibleName = null;
            resources.ApplyResources(this.pnTytul, "pnTytul");
            this.pnTytul.BackColor = System.Drawing.Color.RoyalBlue;
            this.pnTytul.BackgroundImage = null;
            this.pnTytul.Controls.Add(this.label3);
            this.pnTytul.Font = null;
            this.pnTytul.Name = "pnTytul";
            // 
            // StartConfigForm
            // 
            this.AcceptButton = this.btnOk;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.btnOk;
            this.ControlBox = false;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.pnWspolny);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "StartConfigForm";
            this.Load += new System.EventHandler(this.StartConfigForm_Load);
            this.numPodatek.EndInit();
            this.pnWspolny.ResumeLayout(false);
            this.pnWspolny.PerformLayout();
            this.pnTytul.ResumeLayout(false);
            this.pnTytul.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

		
    }
}
