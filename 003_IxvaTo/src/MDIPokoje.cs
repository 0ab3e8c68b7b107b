/*
 * One maximized window lists rooms, room groups or the price packages of a chosen year, picked
 * with radio buttons. Wczytaj rebuilds tabela and bs and binds the grid to them. The add and edit
 * links open a modal editor through Pokaz, which reloads the list when the editor confirms and
 * otherwise cancels the pending row. Instance keeps one form in aForm until that form is disposed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxvaTo.mod_pokoje;

namespace IxvaTo
{
    /// <summary>
    /// Rooms and prices: the lists of rooms, room groups and price packages (of the chosen year),
    /// each opened in its own editor (PokojeForm, PokojeGrupyForm, PakietyCenoweForm).
    /// </summary>
    public class MDIPokoje : Form
    {
        /// <summary>
        /// Set by Instance and cleared by Dispose, so Instance builds a new form once the old one
        /// is gone.
        /// </summary>
        public static MDIPokoje aForm;
        private DataTable tabela;
        private BindingSource bs = new BindingSource();
        private RadioButton rbPokoje;
        private RadioButton rbGrupy;
        private RadioButton rbPakiety;
        private NumericUpDown numRok;
        private DataGridView dgLista;
        private LinkLabel lnkDodaj;
        private LinkLabel lnkEdytuj;
        private LinkLabel lnkUsun;

        public MDIPokoje()
        {
            InitializeComponent();
        }

        public static MDIPokoje Instance()
        {
            if (aForm == null)
                aForm = new MDIPokoje();
            return aForm;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            aForm = null;
        }

        private void Wczytaj(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button that is being unchecked; returning there
            // loads the list once per switch. Load, the year picker and direct calls pass other
            // senders and always reload.
            if (sender is RadioButton && !((RadioButton)sender).Checked)
                return;
            lnkUsun.Visible = numRok.Visible = rbPakiety.Checked;
            if (rbPakiety.Checked)
            {
                CPakietyCenowe.WidokPakiety(ref tabela, ref bs, dgLista, (int)numRok.Value);
                return;
            }
            // A fresh BindingSource is bound each time, so the previous one no longer drives the
            // grid.
            tabela = rbPokoje.Checked ? CPokoje.GetDataTableL() : CPokojeGrupy.GetTable(true);
            bs = new BindingSource();
            bs.DataSource = tabela;
            dgLista.DataSource = bs;
        }

        private void lnkDodaj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Form okno;
            if (rbPakiety.Checked)
                okno = new PakietyCenoweForm(WierszPakietu(0));
            else if (rbGrupy.Checked)
            {
                // AddNew puts an uncommitted row into the list, and Pokaz drops it with CancelEdit
                // if the editor is not confirmed.
                DataRowView grupa = (DataRowView)bs.AddNew();
                grupa["IdGrupa"] = 0;
                okno = new PokojeGrupyForm(grupa);
            }
            else
            {
                // Symbols are compared as text, so from "99", "101" and "205" the largest is "99".
                // The row added below is not counted, because it is added after the loop.
                string maxSymbol = "";
                foreach (DataRow r in tabela.Rows)
                    if (string.Compare(r["Pokój"].ToString(), maxSymbol, StringComparison.CurrentCulture) > 0)
                        maxSymbol = r["Pokój"].ToString();
                DataRowView pokoj = (DataRowView)bs.AddNew();
                pokoj[CPokoje.DBF.STATUS] = Settings.PokojDoSprzatania.DefValueInvariant;
                okno = new PokojeForm(pokoj, maxSymbol);
            }
            Pokaz(okno);
        }

        private void lnkEdytuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataRowView biezacy = (DataRowView)bs.Current;
            if (biezacy == null)
                return;
            if (rbPakiety.Checked)
                Pokaz(new PakietyCenoweForm(WierszPakietu((int)biezacy["NID"])));
            else if (rbGrupy.Checked)
                Pokaz(new PokojeGrupyForm(biezacy));
            else
                Pokaz(new PokojeForm(biezacy, ""));
        }

        private void lnkUsun_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataRowView biezacy = (DataRowView)bs.Current;
            // The link is shown only for packages, so the current row has NID. The list is
            // reloaded only when Usun returns true.
            if (biezacy != null && CPakietyCenowe.Usun((int)biezacy["NID"]))
                Wczytaj(null, e);
        }

        /// <summary>
        /// The editor's changes are committed to the list only on OK or Yes; the list is then read
        /// again, so it shows what was stored.
        /// </summary>
        private void Pokaz(Form okno)
        {
            DialogResult wynik = okno.ShowDialog();
            if (wynik == DialogResult.OK || wynik == DialogResult.Yes)
                Wczytaj(null, EventArgs.Empty);
            else
                bs.CancelEdit();
        }

        /// <summary>
        /// PakietyCenoweForm reads and writes these columns, which the package list names
        /// differently (NID, data_str, data_end).
        /// </summary>
        private static DataRowView WierszPakietu(int pakiet_id)
        {
            DataTable t = new DataTable();
            t.Columns.Add("pakiet_id", typeof(int));
            foreach (string c in new[] { "nazwa", "opis", "cena", "dni", "osob", "Data_start", "Data_end", "vat", "blok_dni", "blok_mindni", "obowiazkowy", "posilek1", "posilek2", "posilek3", "posilek4" })
                t.Columns.Add(c, typeof(object));
            t.Rows.Add(pakiet_id);
            // Rows.Add fills only pakiet_id (0 for a new package), and every other column starts
            // as DBNull.
            return t.DefaultView[0];
        }

        /// <summary>
        /// rbPokoje is checked and numRok is set before their handlers are attached, so the first
        /// load comes from the Load event. The grid is added before the panel, so the panel docks
        /// at the top and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            rbPokoje = new RadioButton();
            rbGrupy = new RadioButton();
            rbPakiety = new RadioButton();
            numRok = new NumericUpDown();
            dgLista = new DataGridView();
            lnkDodaj = new LinkLabel();
            lnkEdytuj = new LinkLabel();
            lnkUsun = new LinkLabel();
            FlowLayoutPanel panel = new FlowLayoutPanel();
            rbPokoje.Text = "Pokoje";
            rbGrupy.Text = "Grupy pokoi";
            rbPakiety.Text = "Pakiety cenowe";
            rbPokoje.Checked = true;
            rbPokoje.CheckedChanged += new EventHandler(Wczytaj);
            rbGrupy.CheckedChanged += new EventHandler(Wczytaj);
            rbPakiety.CheckedChanged += new EventHandler(Wczytaj);
            numRok.Minimum = 2000;
            numRok.Maximum = 2100;
            numRok.Value = DateTime.Today.Year;
            numRok.ValueChanged += new EventHandler(Wczytaj);
            lnkDodaj.Text = "Dodaj";
            lnkDodaj.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkDodaj_LinkClicked);
            lnkEdytuj.Text = "Edytuj";
            lnkEdytuj.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkEdytuj_LinkClicked);
            lnkUsun.Text = "Usuń";
            lnkUsun.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkUsun_LinkClicked);
            panel.Dock = DockStyle.Top;
            panel.Height = 32;
            panel.Controls.AddRange(new Control[] { rbPokoje, rbGrupy, rbPakiety, numRok, lnkDodaj, lnkEdytuj, lnkUsun });
            dgLista.Dock = DockStyle.Fill;
            dgLista.ReadOnly = true;
            dgLista.AllowUserToAddRows = false;
            dgLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgLista.DoubleClick += delegate { lnkEdytuj_LinkClicked(null, null); };
            Controls.Add(dgLista);
            Controls.Add(panel);
            Text = "Pokoje";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(Wczytaj);
        }
    }
}
