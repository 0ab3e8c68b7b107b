/*
 * Three constructors prepare a CPrzyczepa: an empty one for a client, a given one, or one loaded
 * by the id in a grid row. Load fills the type list and copies the caravan into the controls. OK
 * copies the controls back and calls Zapisz, then fills the public _ fields and, when built from a
 * row, writes them into that row before closing. Anuluj closes through its DialogResult without
 * saving.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IxvaTo.mod_camping
{
    /// <summary>
    /// Edits one caravan (CPrzyczepa) and saves it; after OK the _ fields hold what was saved.
    /// </summary>
    public class PrzyczepaForm : Form
    {
        public int _pezy_id;
        public int _klient_id;
        public int _typ_id;
        public string _typ;
        public string _rejestracja;

        private CPrzyczepa przyczepa;
        private DataRowView wiersz;
        private TextBox textRejestracja;
        private TextBox textNadwozie;
        private NumericUpDown numericDlugosc;
        private NumericUpDown numericSzerokosc;
        private ComboBox comboTyp;
        private Button buttonOK;
        private Button buttonAnuluj;

        /// <summary>
        /// A new caravan of the client klient_id.
        /// </summary>
        public PrzyczepaForm(int klient_id)
        {
            InitializeComponent();
            przyczepa = new CPrzyczepa();
            przyczepa.klient_id = klient_id;
        }

        public PrzyczepaForm(CPrzyczepa przyczepa)
        {
            InitializeComponent();
            // A null argument is replaced by an empty caravan, so Load and OK can read its fields
            // without a null check.
            this.przyczepa = przyczepa ?? new CPrzyczepa();
        }

        /// <summary>
        /// The caravan of a trailer row (id_pezy, id_klient, id_typ, nr_rejestracyjny); the row gets
        /// the saved values back.
        /// </summary>
        public PrzyczepaForm(DataRowView wiersz)
        {
            InitializeComponent();
            this.wiersz = wiersz;
            przyczepa = new CPrzyczepa(Convert.ToInt32(wiersz["id_pezy"]));
            // An id of 0 after loading means nothing was found for the row's id_pezy, so the
            // client and registration come from the row instead.
            if (przyczepa.przyczepa_id == 0)
            {
                przyczepa.klient_id = Convert.ToInt32(wiersz["id_klient"]);
                przyczepa.rejestracja = wiersz["nr_rejestracyjny"].ToString();
            }
        }

        private void PrzyczepaForm_Load(object sender, EventArgs e)
        {
            // The list is filled first so that setting SelectedValue below can find a matching
            // item.
            VehicleTypeComboBox.FillComboBox(comboTyp);
            textRejestracja.Text = przyczepa.rejestracja;
            textNadwozie.Text = przyczepa.nr_nadwozia;
            // Value must lie between 0 and the Maximum of 100000 set in InitializeComponent;
            // anything outside throws ArgumentOutOfRangeException.
            numericDlugosc.Value = przyczepa.dlugosc;
            numericSzerokosc.Value = przyczepa.szerokosc;
            // A typ_id of 0 means no type, so the list keeps its default selection.
            if (przyczepa.typ_id != 0)
                comboTyp.SelectedValue = przyczepa.typ_id;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            przyczepa.rejestracja = textRejestracja.Text;
            przyczepa.nr_nadwozia = textNadwozie.Text;
            przyczepa.dlugosc = (int)numericDlugosc.Value;
            przyczepa.szerokosc = (int)numericSzerokosc.Value;
            // With nothing selected, typ_id keeps its previous value.
            if (comboTyp.SelectedValue != null)
                przyczepa.typ_id = Convert.ToInt32(comboTyp.SelectedValue);
            // Zapisz gives false also when the user takes over a caravan already stored under this
            // registration; that one is then the result.
            if (!przyczepa.Zapisz() && przyczepa.przyczepa_id == 0)
                return;
            // Reached after a successful save, or after a failed one that left a nonzero id; _typ
            // is the list's display text.
            _pezy_id = przyczepa.przyczepa_id;
            _klient_id = przyczepa.klient_id;
            _typ_id = przyczepa.typ_id;
            _typ = comboTyp.Text;
            _rejestracja = przyczepa.rejestracja;
            // Only the DataRowView constructor sets wiersz, so only then are the values written
            // back into the caller's row.
            if (wiersz != null)
            {
                wiersz["id_pezy"] = _pezy_id;
                wiersz["id_typ"] = _typ_id;
                wiersz["nr_rejestracyjny"] = _rejestracja;
            }
            // Setting DialogResult closes the modal form with OK; an early return above leaves it
            // open.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Builds a two-column table with five label and field rows and the buttons in row five;
        /// Enter triggers OK and Esc triggers Anuluj.
        /// </summary>
        private void InitializeComponent()
        {
            textRejestracja = new TextBox();
            textNadwozie = new TextBox();
            numericDlugosc = new NumericUpDown();
            numericSzerokosc = new NumericUpDown();
            comboTyp = new ComboBox();
            buttonOK = new Button();
            buttonAnuluj = new Button();
            TableLayoutPanel tabela = new TableLayoutPanel();
            tabela.Dock = DockStyle.Fill;
            tabela.ColumnCount = 2;
            tabela.AutoSize = true;
            string[] opisy = { "Rejestracja", "Nr nadwozia", "Długość", "Szerokość", "Typ" };
            Control[] pola = { textRejestracja, textNadwozie, numericDlugosc, numericSzerokosc, comboTyp };
            for (int i = 0; i < pola.Length; i++)
            {
                tabela.Controls.Add(new Label { Text = opisy[i], AutoSize = true }, 0, i);
                pola[i].Width = 200;
                tabela.Controls.Add(pola[i], 1, i);
            }
            numericDlugosc.Maximum = numericSzerokosc.Maximum = 100000;
            comboTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            textRejestracja.CharacterCasing = CharacterCasing.Upper;
            buttonOK.Text = "OK";
            buttonOK.Click += new EventHandler(buttonOK_Click);
            buttonAnuluj.Text = "Anuluj";
            buttonAnuluj.DialogResult = DialogResult.Cancel;
            tabela.Controls.Add(buttonOK, 0, pola.Length);
            tabela.Controls.Add(buttonAnuluj, 1, pola.Length);
            Controls.Add(tabela);
            AcceptButton = buttonOK;
            CancelButton = buttonAnuluj;
            ClientSize = new System.Drawing.Size(340, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Przyczepa";
            Load += new EventHandler(PrzyczepaForm_Load);
        }
    }
}
