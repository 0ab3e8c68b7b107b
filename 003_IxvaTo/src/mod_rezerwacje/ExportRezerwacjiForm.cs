/*
 * Lists reservations that overlap a chosen date range and exports the grid. The pickers start on
 * the current month; pokazButton queries the view into the grid, and eksportButton loads it first
 * if it is still empty, then passes it to ExportDataGridToExel with the range in the title.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IxvaTo.mod_rezerwacje
{
    /// <summary>
    /// Lista rezerwacji z wybranego okresu (widok vKW_RezerwacjeStand) z eksportem do pliku Exel.
    /// </summary>
    public class ExportRezerwacjiForm : Form
    {
        private DateTimePicker dataOdPicker;
        private DateTimePicker dataDoPicker;
        private Button pokazButton;
        private Button eksportButton;
        private Button zamknijButton;
        private DataGridView rezerwacjeGrid;

        public ExportRezerwacjiForm()
        {
            InitializeComponent();
            dataOdPicker.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // The first day of next month minus one day gives the last day of this month, whether
            // the month has 28 or 31 days.
            dataDoPicker.Value = dataOdPicker.Value.AddMonths(1).AddDays(-1);
        }

        private void InitializeComponent()
        {
            dataOdPicker = new DateTimePicker();
            dataDoPicker = new DateTimePicker();
            pokazButton = new Button();
            eksportButton = new Button();
            zamknijButton = new Button();
            rezerwacjeGrid = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(rezerwacjeGrid)).BeginInit();
            SuspendLayout();
            dataOdPicker.Format = dataDoPicker.Format = DateTimePickerFormat.Short;
            dataOdPicker.SetBounds(12, 12, 110, 20);
            dataDoPicker.SetBounds(130, 12, 110, 20);
            pokazButton.SetBounds(250, 10, 90, 24);
            pokazButton.Text = "Pokaż";
            pokazButton.Click += new EventHandler(pokazButton_Click);
            eksportButton.SetBounds(346, 10, 90, 24);
            eksportButton.Text = "Eksport";
            eksportButton.Click += new EventHandler(eksportButton_Click);
            zamknijButton.SetBounds(442, 10, 90, 24);
            zamknijButton.Text = "Zamknij";
            zamknijButton.DialogResult = DialogResult.Cancel;
            rezerwacjeGrid.SetBounds(12, 42, 760, 400);
            rezerwacjeGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            rezerwacjeGrid.ReadOnly = true;
            rezerwacjeGrid.AllowUserToAddRows = false;
            ClientSize = new System.Drawing.Size(784, 454);
            Controls.AddRange(new Control[] { dataOdPicker, dataDoPicker, pokazButton, eksportButton, zamknijButton, rezerwacjeGrid });
            CancelButton = zamknijButton;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Eksport rezerwacji";
            ((System.ComponentModel.ISupportInitialize)(rezerwacjeGrid)).EndInit();
            ResumeLayout(false);
        }

        private void pokazButton_Click(object sender, EventArgs e)
        {
            // Rezerwacje, których pobyt zahacza o wybrany okres (koniec okresu włącznie).
            KwSql.Command c = new KwSql.Command("SELECT * FROM vKW_RezerwacjeStand WHERE DataRozpoczecia <= @RangeEnd AND DataZakonczenia >= @RangeStart ORDER BY DataRozpoczecia");
            // Only the date parts are sent, so the time of day held by the pickers does not
            // matter.
            c.AddParameter("@RangeStart", SqlDbType.DateTime, dataOdPicker.Value.Date);
            c.AddParameter("@RangeEnd", SqlDbType.DateTime, dataDoPicker.Value.Date);
            rezerwacjeGrid.DataSource = DataBase.Basic.ExecuteDataTable2(c);
        }

        private void eksportButton_Click(object sender, EventArgs e)
        {
            if (rezerwacjeGrid.DataSource == null)
                pokazButton_Click(sender, e);
            ExportDataGridToExel.Drukuj(rezerwacjeGrid, Text + " " + dataOdPicker.Value.ToShortDateString() + " - " + dataDoPicker.Value.ToShortDateString());
        }
    }
}
