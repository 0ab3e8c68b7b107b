/*
 * Edits a copy of the source dictionary in a grid. On OK each added or changed row with a name
 * goes to CRezSkad.Zapis, and the caller then reloads the cached table.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IxvaTo.mod_rezerwacje
{
    /// <summary>
    /// Słownik źródeł rezerwacji (recepcja_rezerwacje_skad): dopisywanie i zmiana nazw.
    /// </summary>
    public class RezSkadForm : Form
    {
        private DataGridView skadGrid;
        private Button okButton;
        private Button cancelButton;
        private DataTable dtSkad;

        public RezSkadForm()
        {
            InitializeComponent();
            // Working on a copy leaves the shared table unchanged when the dialog is cancelled.
            dtSkad = CRezSkad.GetTable(true).Copy();
            skadGrid.DataSource = dtSkad;
            skadGrid.Columns["rsk_id"].Visible = false;
            skadGrid.Columns["rsk_nazwa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void InitializeComponent()
        {
            skadGrid = new DataGridView();
            okButton = new Button();
            cancelButton = new Button();
            ((System.ComponentModel.ISupportInitialize)(skadGrid)).BeginInit();
            SuspendLayout();
            skadGrid.SetBounds(12, 12, 360, 300);
            skadGrid.AllowUserToDeleteRows = false;
            okButton.SetBounds(216, 320, 75, 24);
            okButton.Text = "OK";
            okButton.Click += new EventHandler(okButton_Click);
            cancelButton.SetBounds(297, 320, 75, 24);
            cancelButton.Text = "Anuluj";
            cancelButton.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(384, 356);
            Controls.AddRange(new Control[] { skadGrid, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Źródła rezerwacji";
            ((System.ComponentModel.ISupportInitialize)(skadGrid)).EndInit();
            ResumeLayout(false);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its text is part of the row state checked
            // below.
            skadGrid.EndEdit();
            // Zapisywane są tylko wiersze dopisane lub zmienione; nowy wiersz ma rsk_id 0.
            foreach (DataRow dr in dtSkad.Rows)
            {
                // Blank names are skipped, so an empty new row is not saved.
                if ((dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified) && dr["rsk_nazwa"].ToString().Trim() != "")
                {
                    int id = dr["rsk_id"] == DBNull.Value ? 0 : Convert.ToInt32(dr["rsk_id"]);
                    CRezSkad.Zapis(dr["rsk_nazwa"].ToString().Trim(), id);
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
