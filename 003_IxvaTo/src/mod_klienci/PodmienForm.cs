/*
 * Loads every client except the current one into a binding source behind the grid. Typing narrows
 * the list by surname, and OK or a double-click reads the selected client into the given CKlient.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KwSql;

namespace IxvaTo.mod_klienci
{
    /// <summary>
    /// Replaces the client being edited with another stored client: on OK the chosen client is read
    /// into the object handed in.
    /// </summary>
    public class PodmienForm : Form
    {
        private CKlient klient;
        private BindingSource klienciBinding = new BindingSource();
        private TextBox txtSzukaj;
        private DataGridView gridKlienci;
        private Button btnOK;
        private Button btnAnuluj;

        public PodmienForm(CKlient cKlient)
        {
            InitializeComponent();
            klient = cKlient;
            Command command = new Command("SELECT * FROM Klienci WHERE klientID <> @klientID ORDER BY nazwisko");
            command.AddParameter("@klientID", SqlDbType.Int, klient.KlientID);
            klienciBinding.DataSource = DataBase.Basic.ExecuteDataTable(command);
            gridKlienci.DataSource = klienciBinding;
        }

        private void txtSzukaj_TextChanged(object sender, EventArgs e)
        {
            // Quotes are doubled and *, %, [ and ] are bracketed so they match literally; typing
            // O'Ne% gives nazwisko LIKE '%O''Ne[%]%'.
            klienciBinding.Filter = "nazwisko LIKE '%" + System.Text.RegularExpressions.Regex.Replace(txtSzukaj.Text.Replace("'", "''"), @"[*%\[\]]", "[$0]") + "%'";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataRowView view = (DataRowView)klienciBinding.Current;
            // Current is null when the filter leaves no rows, and then nothing happens.
            if (view == null)
                return;
            // Odczyt reloads the passed-in object itself, so the caller sees the replacement.
            klient.Odczyt(Convert.ToInt32(view["klientID"]));
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            txtSzukaj = new TextBox();
            gridKlienci = new DataGridView();
            btnOK = new Button();
            btnAnuluj = new Button();
            Panel panel = new Panel();
            txtSzukaj.Dock = DockStyle.Top;
            txtSzukaj.TextChanged += new EventHandler(txtSzukaj_TextChanged);
            gridKlienci.Dock = DockStyle.Fill;
            gridKlienci.ReadOnly = true;
            gridKlienci.AllowUserToAddRows = false;
            gridKlienci.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridKlienci.DoubleClick += new EventHandler(btnOK_Click);
            btnOK.Text = "OK";
            btnOK.Dock = DockStyle.Right;
            btnOK.Click += new EventHandler(btnOK_Click);
            btnAnuluj.Text = "Anuluj";
            btnAnuluj.Dock = DockStyle.Right;
            btnAnuluj.DialogResult = DialogResult.Cancel;
            panel.Dock = DockStyle.Bottom;
            panel.Height = 30;
            panel.Controls.Add(btnOK);
            panel.Controls.Add(btnAnuluj);
            Controls.Add(gridKlienci);
            Controls.Add(txtSzukaj);
            Controls.Add(panel);
            AcceptButton = btnOK;
            CancelButton = btnAnuluj;
            ClientSize = new System.Drawing.Size(520, 360);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Podmień klienta";
        }
    }
}
