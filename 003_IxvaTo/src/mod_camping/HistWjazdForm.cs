/*
 * Shows the entry-history rows of one booking in a read-only grid. Wjazd records a new row, while
 * Wyjazd and Usuń act on the selected row through its pole_his_id. Every action reloads the grid
 * through Wczytaj, which is also the Load handler.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IxvaTo.mod_camping
{
    /// <summary>
    /// Entry history of one booking (CPoleHisWjazd): lists the entries, records a new entry, closes
    /// the selected one with its exit time, or removes it.
    /// </summary>
    public class HistWjazdForm : Form
    {
        private CPoleRez rezerwacja;
        private DataGridView gridHistoria;
        private Button buttonWjazd;
        private Button buttonWyjazd;
        private Button buttonUsun;

        public HistWjazdForm(CPoleRez rezerwacja)
        {
            InitializeComponent();
            // Assigned after InitializeComponent, which is enough because Wczytaj first runs on
            // Load.
            this.rezerwacja = rezerwacja;
        }

        private void Wczytaj(object sender, EventArgs e)
        {
            gridHistoria.DataSource = CPoleHisWjazd.GetTable(rezerwacja.rez_id);
            // Called after the DataSource is set, so it works on the bound columns.
            CPoleHisWjazd.MeakDataGridView(gridHistoria);
        }

        private DataRowView Biezacy()
        {
            // Gives null on an empty grid, and the buttons then do nothing. The cast expects a
            // DataTable source, whose rows bind as DataRowView.
            return gridHistoria.CurrentRow == null ? null : (DataRowView)gridHistoria.CurrentRow.DataBoundItem;
        }

        private void buttonWjazd_Click(object sender, EventArgs e)
        {
            CPoleHisWjazd.Zapis(rezerwacja.rez_id, rezerwacja.pole_sam_id, null, "");
            Wczytaj(sender, e);
        }

        private void buttonWyjazd_Click(object sender, EventArgs e)
        {
            DataRowView wiersz = Biezacy();
            if (wiersz == null)
                return;
            // Passes the row's existing remarks back unchanged.
            CPoleHisWjazd.Popraw(Convert.ToInt32(wiersz["pole_his_id"]), wiersz["pole_his_uwagi"].ToString());
            Wczytaj(sender, e);
        }

        private void buttonUsun_Click(object sender, EventArgs e)
        {
            DataRowView wiersz = Biezacy();
            if (wiersz == null)
                return;
            CPoleHisWjazd.Usun(Convert.ToInt32(wiersz["pole_his_id"]));
            Wczytaj(sender, e);
        }

        private void InitializeComponent()
        {
            gridHistoria = new DataGridView();
            buttonWjazd = new Button();
            buttonWyjazd = new Button();
            buttonUsun = new Button();
            FlowLayoutPanel panel = new FlowLayoutPanel();
            gridHistoria.Dock = DockStyle.Fill;
            gridHistoria.ReadOnly = true;
            gridHistoria.AllowUserToAddRows = false;
            gridHistoria.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            buttonWjazd.Text = "Wjazd";
            buttonWjazd.Click += new EventHandler(buttonWjazd_Click);
            buttonWyjazd.Text = "Wyjazd";
            buttonWyjazd.Click += new EventHandler(buttonWyjazd_Click);
            buttonUsun.Text = "Usuń";
            buttonUsun.Click += new EventHandler(buttonUsun_Click);
            panel.Dock = DockStyle.Bottom;
            panel.Height = 32;
            panel.Controls.AddRange(new Control[] { buttonWjazd, buttonWyjazd, buttonUsun });
            Controls.Add(gridHistoria);
            Controls.Add(panel);
            ClientSize = new System.Drawing.Size(640, 360);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Historia wjazdów";
            Load += new EventHandler(Wczytaj);
        }
    }
}
