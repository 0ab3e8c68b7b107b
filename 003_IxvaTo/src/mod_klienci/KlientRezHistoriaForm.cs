/*
 * Builds a read-only grid and fills it once, at construction, with the client's rows ordered by
 * rhi_id.
 */
using System.Data;
using System.Windows.Forms;
using KwSql;

namespace IxvaTo.mod_klienci
{
    /// <summary>
    /// Lists the reservation history rows (RezHistoria) of one client.
    /// </summary>
    public class KlientRezHistoriaForm : Form
    {
        private DataGridView gridHistoria;

        public KlientRezHistoriaForm(int klientID)
        {
            InitializeComponent();
            Command command = new Command("SELECT * FROM RezHistoria WHERE rhi_kli_id = @klientID ORDER BY rhi_id");
            command.AddParameter("@klientID", SqlDbType.Int, klientID);
            gridHistoria.DataSource = DataBase.Basic.ExecuteDataTable(command);
        }

        private void InitializeComponent()
        {
            gridHistoria = new DataGridView();
            gridHistoria.Dock = DockStyle.Fill;
            gridHistoria.ReadOnly = true;
            gridHistoria.AllowUserToAddRows = false;
            Controls.Add(gridHistoria);
            ClientSize = new System.Drawing.Size(700, 400);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Historia rezerwacji klienta";
        }
    }
}
