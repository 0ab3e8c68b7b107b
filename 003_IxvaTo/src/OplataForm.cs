/*
 * Loads all basic_oplata rows into one DataTable bound to an editable grid, with oplata_id locked.
 * The adapter object returned by FillDataTable is kept and handed back to UpdateDataTable, which
 * writes the grid's pending changes on Zapisz.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IxvaTo
{
    /// <summary>
    /// The fee list (basic_oplata): name, net rate, VAT percent, charge count and whether the fee is
    /// a basic one. Rows are edited in the grid and written back on Zapisz.
    /// </summary>
    public class OplataForm : Form
    {
        private DataTable oplaty = new DataTable("basic_oplata");
        private object adapter;
        private DataGridView gridOplaty;
        private Button btnZapisz;
        private Button btnZamknij;

        public OplataForm()
        {
            InitializeComponent();
            adapter = DataBase.Basic.FillDataTable("SELECT * FROM basic_oplata", oplaty);
            gridOplaty.DataSource = oplaty;
            if (gridOplaty.Columns.Contains("oplata_id"))
                gridOplaty.Columns["oplata_id"].ReadOnly = true;
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited into the table first; otherwise the last typed
            // value would not be saved.
            gridOplaty.EndEdit();
            // On -1 the error is shown and row changes stay pending, so Zapisz can be pressed
            // again. On any other result AcceptChanges clears them.
            if (DataBase.Basic.UpdateDataTable(oplaty, adapter) == -1)
                MessageBox.Show(DataBase.Basic.GetError);
            else
                oplaty.AcceptChanges();
        }

        private void InitializeComponent()
        {
            gridOplaty = new DataGridView();
            btnZapisz = new Button();
            btnZamknij = new Button();
            Panel panel = new Panel();
            gridOplaty.Dock = DockStyle.Fill;
            btnZapisz.Text = "Zapisz";
            btnZapisz.Dock = DockStyle.Right;
            btnZapisz.Click += new EventHandler(btnZapisz_Click);
            btnZamknij.Text = "Zamknij";
            btnZamknij.Dock = DockStyle.Right;
            btnZamknij.DialogResult = DialogResult.Cancel;
            panel.Dock = DockStyle.Bottom;
            panel.Height = 30;
            panel.Controls.Add(btnZapisz);
            panel.Controls.Add(btnZamknij);
            Controls.Add(gridOplaty);
            Controls.Add(panel);
            CancelButton = btnZamknij;
            ClientSize = new System.Drawing.Size(640, 360);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Opłaty";
        }
    }
}
