/*
 * Edits one Booking3 journal entry. The constructor copies its fields into the controls, and OK
 * copies them back, stamps a new entry with the current time and user, and calls Zapis. The dialog
 * closes with OK only when Zapis returns true, and Anuluj closes it with Cancel.
 */
using System;
using System.Windows.Forms;

namespace IxvaTo.mod_admin
{
    /// <summary>
    /// Okno wpisu do dziennika: pokazuje pola wpisu Booking3, a OK zapisuje go przez Zapis.
    /// </summary>
    public class DziennikForm : Form
    {
        Booking3 czynn;
        ComboBox comboStatus = new ComboBox();
        DateTimePicker dateOd = new DateTimePicker(), dateDo = new DateTimePicker();
        NumericUpDown numOsob = new NumericUpDown();
        TextBox textKto = new TextBox(), textNazwisko = new TextBox(), textTel = new TextBox(),
            textEmail = new TextBox(), textNota = new TextBox(), textUwagi = new TextBox();
        Button buttonOK = new Button(), buttonAnuluj = new Button();

        public DziennikForm(Booking3 czynn)
        {
            this.czynn = czynn;
            InitializeComponent();
            // The items are Booking3.status values, so the SelectedItem assignment and the cast in
            // buttonOK_Click need that same enum type.
            comboStatus.DataSource = Enum.GetValues(typeof(Booking3.status));
            comboStatus.SelectedItem = czynn.dzi_status;
            // Only an existing entry (BookingId > 0) loads its dates. A new one keeps the pickers'
            // default of the current date and time.
            if (czynn.BookingId > 0)
            {
                dateOd.Value = czynn.From;
                dateDo.Value = czynn.To;
            }
            // Must lie within 0..1000, the NumericUpDown's default minimum and the Maximum set in
            // InitializeComponent, or setting Value throws.
            numOsob.Value = czynn.dzi_osob;
            textKto.Text = czynn.ResponsiblePerson;
            textNazwisko.Text = czynn.Surname;
            textTel.Text = czynn.Phone;
            textEmail.Text = czynn.dzi_email;
            textNota.Text = czynn.dzi_nota;
            textUwagi.Text = czynn.Remarks;
        }

        /// <summary>
        /// Labels and fields come from two parallel arrays that must stay the same length and
        /// order. Row i sits at top 10 + i*28, so Uwagi (i = 9) is at 262, above the buttons at
        /// 295.
        /// </summary>
        private void InitializeComponent()
        {
            Control[] pola = { comboStatus, dateOd, dateDo, numOsob, textKto, textNazwisko, textTel, textEmail, textNota, textUwagi };
            string[] opisy = { "Status", "Od", "Do", "Osób", "Kto", "Nazwisko", "Telefon", "E-mail", "Nota", "Uwagi" };
            for (int i = 0; i < pola.Length; i++)
            {
                Controls.Add(new Label { Text = opisy[i], Left = 10, Top = 13 + i * 28, Width = 80 });
                pola[i].SetBounds(95, 10 + i * 28, 250, 22);
                Controls.Add(pola[i]);
            }
            comboStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            numOsob.Maximum = 1000;
            buttonOK.Text = "OK";
            buttonOK.SetBounds(185, 295, 75, 25);
            buttonOK.Click += buttonOK_Click;
            buttonAnuluj.Text = "Anuluj";
            buttonAnuluj.DialogResult = DialogResult.Cancel;
            buttonAnuluj.SetBounds(270, 295, 75, 25);
            Controls.Add(buttonOK);
            Controls.Add(buttonAnuluj);
            AcceptButton = buttonOK;
            CancelButton = buttonAnuluj;
            ClientSize = new System.Drawing.Size(360, 330);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dziennik";
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            czynn.dzi_status = (Booking3.status)comboStatus.SelectedItem;
            czynn.From = dateOd.Value;
            czynn.To = dateDo.Value;
            czynn.dzi_osob = (int)numOsob.Value;
            czynn.ResponsiblePerson = textKto.Text;
            czynn.Surname = textNazwisko.Text;
            czynn.Phone = textTel.Text;
            czynn.dzi_email = textEmail.Text;
            czynn.dzi_nota = textNota.Text;
            czynn.Remarks = textUwagi.Text;
            // Only a new entry gets a creation time and user; an existing one keeps its own.
            if (czynn.BookingId <= 0)
            {
                czynn.dzi_data = DateTime.Now;
                czynn.user_id = IxvaTo.mod_user.UserLoginForm.UserID;
            }
            // When Zapis fails the form stays open, but the edits have already been copied into
            // czynn.
            if (czynn.Zapis())
                DialogResult = DialogResult.OK;
        }
    }
}
