/*
 * Shows two history tables passed in by the caller in tabbed grids and exports the grid of the
 * selected tab. The period title is built once in the constructor and is reused both as the window
 * caption and as the export title.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IxvaTo.mod_rezerwacje
{
    /// <summary>
    /// Raport z historii rezerwacji (CRezHistoria.RaportUsunietych): rezerwacje i rezerwacje grupowe z okresu.
    /// </summary>
    public class RezUsunieteForm : Form
    {
        private TabControl tabs;
        private TabPage rezerwacjePage;
        private TabPage grupowePage;
        private DataGridView rezerwacjeGrid;
        private DataGridView grupoweGrid;
        private Button drukujButton;
        private Button zamknijButton;
        private string tytul;

        public RezUsunieteForm(DataTable dt, DataTable dtGrupa, DateTime dtPocz, DateTime dtKon)
        {
            InitializeComponent();
            // dtKon przychodzi jako dzień po końcu okresu (filtr <), w tytule pokazywany jest ostatni dzień.
            tytul = Text + ": " + dtPocz.ToShortDateString() + " - " + dtKon.AddDays(-1).ToShortDateString();
            Text = tytul;
            CRezHistoria.GridView(rezerwacjeGrid);
            CRezHistoria.GridView(grupoweGrid);
            rezerwacjeGrid.Columns.Add("status", "Status");
            // The column binds by name, so a table needs a status column for this column to show
            // values.
            rezerwacjeGrid.Columns["status"].DataPropertyName = "status";
            grupoweGrid.Columns.Add("status", "Status");
            grupoweGrid.Columns["status"].DataPropertyName = "status";
            rezerwacjeGrid.DataSource = dt;
            grupoweGrid.DataSource = dtGrupa;
        }

        private void InitializeComponent()
        {
            tabs = new TabControl();
            rezerwacjePage = new TabPage();
            grupowePage = new TabPage();
            rezerwacjeGrid = new DataGridView();
            grupoweGrid = new DataGridView();
            drukujButton = new Button();
            zamknijButton = new Button();
            SuspendLayout();
            tabs.SetBounds(12, 12, 760, 400);
            tabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            rezerwacjePage.Text = "Rezerwacje";
            grupowePage.Text = "Rezerwacje grupowe";
            rezerwacjeGrid.Dock = grupoweGrid.Dock = DockStyle.Fill;
            rezerwacjeGrid.ReadOnly = grupoweGrid.ReadOnly = true;
            rezerwacjeGrid.AllowUserToAddRows = grupoweGrid.AllowUserToAddRows = false;
            rezerwacjePage.Controls.Add(rezerwacjeGrid);
            grupowePage.Controls.Add(grupoweGrid);
            tabs.TabPages.AddRange(new TabPage[] { rezerwacjePage, grupowePage });
            drukujButton.SetBounds(616, 420, 75, 24);
            drukujButton.Anchor = zamknijButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            drukujButton.Text = "Eksport";
            drukujButton.Click += new EventHandler(drukujButton_Click);
            zamknijButton.SetBounds(697, 420, 75, 24);
            zamknijButton.Text = "Zamknij";
            zamknijButton.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(784, 456);
            Controls.AddRange(new Control[] { tabs, drukujButton, zamknijButton });
            CancelButton = zamknijButton;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Historia rezerwacji";
            ResumeLayout(false);
        }

        private void drukujButton_Click(object sender, EventArgs e)
        {
            // Any tab other than the group tab exports the reservations grid.
            DataGridView dgv = tabs.SelectedTab == grupowePage ? grupoweGrid : rezerwacjeGrid;
            ExportDataGridToExel.Drukuj(dgv, tytul + " - " + tabs.SelectedTab.Text);
        }
    }
}
