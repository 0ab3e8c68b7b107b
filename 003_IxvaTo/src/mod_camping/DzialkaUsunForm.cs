using System.Data;
using System.Windows.Forms;
using KwSql;

namespace IxvaTo.mod_camping
{
    /// <summary>
    /// Shown when a plot could not be deleted: the plot's row and the database's reason, so the
    /// user can deal with what still refers to it.
    /// </summary>
    public class DzialkaUsunForm : Form
    {
        private DataGridView gridDzialka;
        private Label labelBlad;

        public DzialkaUsunForm(int planerDzialkaID)
        {
            InitializeComponent();
            Command command = new Command("SELECT * FROM PLANER_DZIALKA WHERE PlanerDzialkaID = @PlanerDzialkaID");
            command.AddParameter("@PlanerDzialkaID", SqlDbType.Int, planerDzialkaID);
            labelBlad.Text = DataBase.Basic.GetError;
            gridDzialka.DataSource = DataBase.Basic.ExecuteDataTable(command);
        }

        private void InitializeComponent()
        {
            gridDzialka = new DataGridView();
            labelBlad = new Label();
            gridDzialka.Dock = DockStyle.Fill;
            gridDzialka.ReadOnly = true;
            gridDzialka.AllowUserToAddRows = false;
            labelBlad.Dock = DockStyle.Top;
            labelBlad.Height = 48;
            Controls.Add(gridDzialka);
            Controls.Add(labelBlad);
            ClientSize = new System.Drawing.Size(600, 200);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Nie można usunąć działki";
        }
    }
}
