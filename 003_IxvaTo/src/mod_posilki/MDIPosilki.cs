/*
 * Shows and prints meal head counts for one day. Wczytaj runs on Load and on each date change: it
 * reads the stays covering that night, builds one row per stay in the static dni table and binds
 * it to the grid. lnkDrukuj passes that same table to ReportPosilki for print preview.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using KwSql;
using ReportPrinting;

namespace IxvaTo.Mod_Posilki
{
    /// <summary>
    /// Meals of one day: for every room with guests staying that night, the guests who get each
    /// meal of their price package (posilek1..3), and the day's printout (ReportPosilki).
    /// </summary>
    public class MDIPosilki : Form
    {
        /// <summary>
        /// Single open window handed out by Instance; Dispose clears it so the next call builds a
        /// new form.
        /// </summary>
        public static MDIPosilki aForm;
        /// <summary>
        /// Static, so it outlives the window until KasujDni runs; Wczytaj replaces it and printing
        /// reads it.
        /// </summary>
        private static DataTable dni;
        private DateTimePicker dtpDzien;
        private DataGridView dgPosilki;
        private LinkLabel lnkDrukuj;

        public MDIPosilki()
        {
            InitializeComponent();
        }

        public static MDIPosilki Instance()
        {
            if (aForm == null)
                aForm = new MDIPosilki();
            return aForm;
        }

        /// <summary>
        /// Drops the day table the window keeps (at program exit).
        /// </summary>
        public static void KasujDni()
        {
            if (dni != null)
                dni.Dispose();
            dni = null;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Cleared after disposal so Instance does not hand back a disposed form.
            aForm = null;
        }

        private void Wczytaj(object sender, EventArgs e)
        {
            // A stay counts for the day when it starts on or before it and ends after it, so the
            // departure day is left out; the result has one row per reservation, not one per room.
            Command cmd = new Command("SELECT r.pokoj_id, p.posilek1, p.posilek2, p.posilek3, r.Dorosli + r.dzieci1 + r.dzieci2 + r.dzieci3 AS osob"
                + " FROM rsv_rezerwacja r INNER JOIN pakiet_cenowy p ON p.pakiet_id = r.pakiet_id"
                + " WHERE r.marked_del = 0 AND r.data_od <= @dzien AND r.data_do > @dzien ORDER BY r.pokoj_id");
            cmd.AddParameter("@dzien", SqlDbType.DateTime, dtpDzien.Value.Date);
            DataTable pobyty = DataBase.Basic.ExecuteDataTable(cmd);
            KasujDni();
            dni = new DataTable("Posilki");
            dni.Columns.Add("Nr_wew", typeof(string));
            foreach (string c in new[] { "posilek1", "posilek2", "posilek3", "Razem" })
                dni.Columns.Add(c, typeof(int));
            foreach (DataRow p in pobyty.Rows)
            {
                int osob = Convert.ToInt32(p["osob"]);
                DataRow d = dni.NewRow();
                d["Nr_wew"] = p["pokoj_id"].ToString();
                int razem = 0;
                for (int i = 1; i <= 3; i++)
                {
                    // Each meal included in the package is counted for every person of the stay: 2
                    // adults and 1 child with meals 1 and 3 give 3, 0, 3 and Razem 6.
                    int n = Convert.ToBoolean(p["posilek" + i]) ? osob : 0;
                    d["posilek" + i] = n;
                    razem += n;
                }
                d["Razem"] = razem;
                dni.Rows.Add(d);
            }
            dgPosilki.DataSource = dni;
            // Headers are set after binding, once the grid has generated one column per table
            // column.
            for (int i = 1; i <= 3; i++)
                dgPosilki.Columns["posilek" + i].HeaderText = Settings.StaleBazy.ConstOpis("POSILEK" + i);
        }

        private void lnkDrukuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ReportDocument dokument = new ReportDocument();
            dokument.ReportMaker = new IxvaTo.Mod_Statystyki.ReportPosilki(dni, dtpDzien.Value.Date);
            using (PrintPreviewDialog podglad = new PrintPreviewDialog())
            {
                podglad.Document = dokument;
                podglad.ShowDialog();
            }
        }

        private void InitializeComponent()
        {
            dtpDzien = new DateTimePicker();
            dgPosilki = new DataGridView();
            lnkDrukuj = new LinkLabel();
            FlowLayoutPanel panel = new FlowLayoutPanel();
            dtpDzien.ValueChanged += new EventHandler(Wczytaj);
            lnkDrukuj.Text = "Drukuj";
            lnkDrukuj.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkDrukuj_LinkClicked);
            panel.Dock = DockStyle.Top;
            panel.Height = 32;
            panel.Controls.Add(dtpDzien);
            panel.Controls.Add(lnkDrukuj);
            dgPosilki.Dock = DockStyle.Fill;
            dgPosilki.ReadOnly = true;
            dgPosilki.AllowUserToAddRows = false;
            Controls.Add(dgPosilki);
            Controls.Add(panel);
            Text = "Posiłki";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(Wczytaj);
        }
    }
}
