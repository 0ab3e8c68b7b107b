/*
 * Szukaj binds the query result for the three boxes to the grid. A double-click opens the editor
 * that matches the booking kind of the current row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IxvaTo.mod_camping
{
    /// <summary>
    /// Finds camping bookings by number, surname or plate (CPoleRez.GetTable) and opens the chosen
    /// one; closes with Yes when a booking was changed, so the caller reloads its views.
    /// </summary>
    public class SzukajForm : Form
    {
        private TextBox textNumer;
        private TextBox textNazwisko;
        private TextBox textTabliczka;
        private Button buttonSzukaj;
        private DataGridView gridWyniki;

        public SzukajForm()
        {
            InitializeComponent();
        }

        private void buttonSzukaj_Click(object sender, EventArgs e)
        {
            int numer;
            // A blank or non-numeric entry leaves numer at 0.
            int.TryParse(textNumer.Text, out numer);
            gridWyniki.DataSource = CPoleRez.GetTable(numer, textNazwisko.Text, textTabliczka.Text);
        }

        private void gridWyniki_DoubleClick(object sender, EventArgs e)
        {
            if (gridWyniki.CurrentRow == null)
                return;
            DataRowView wiersz = (DataRowView)gridWyniki.CurrentRow.DataBoundItem;
            int rez_id = Convert.ToInt32(wiersz["rez_id"]);
            Form okno;
            // A lump-sum booking opens RyczaltForm with its booking and stay ids; any other opens
            // RezerwForm.
            if (Convert.ToBoolean(wiersz["ryczalt"]))
                okno = new RyczaltForm(rez_id, Convert.ToInt32(wiersz["pobyt_id"]));
            else
                okno = new RezerwForm(rez_id, true);
            // If the editor is cancelled, the search stays open for further searches.
            if (okno.ShowDialog() == DialogResult.OK)
                DialogResult = DialogResult.Yes;
        }

        private void InitializeComponent()
        {
            textNumer = new TextBox();
            textNazwisko = new TextBox();
            textTabliczka = new TextBox();
            buttonSzukaj = new Button();
            gridWyniki = new DataGridView();
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.Dock = DockStyle.Top;
            panel.Height = 32;
            panel.Controls.Add(new Label { Text = "Nr", AutoSize = true });
            panel.Controls.Add(textNumer);
            panel.Controls.Add(new Label { Text = "Nazwisko", AutoSize = true });
            panel.Controls.Add(textNazwisko);
            panel.Controls.Add(new Label { Text = "Tablica", AutoSize = true });
            panel.Controls.Add(textTabliczka);
            panel.Controls.Add(buttonSzukaj);
            textNumer.Width = 60;
            textTabliczka.CharacterCasing = CharacterCasing.Upper;
            buttonSzukaj.Text = "Szukaj";
            buttonSzukaj.Click += new EventHandler(buttonSzukaj_Click);
            gridWyniki.Dock = DockStyle.Fill;
            gridWyniki.ReadOnly = true;
            gridWyniki.AllowUserToAddRows = false;
            gridWyniki.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridWyniki.DoubleClick += new EventHandler(gridWyniki_DoubleClick);
            Controls.Add(gridWyniki);
            Controls.Add(panel);
            AcceptButton = buttonSzukaj;
            ClientSize = new System.Drawing.Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Szukaj rezerwacji";
        }
    }
}
