/*
 * A modal dialog that asks for a report date range and, if the caller requests it, a user. The
 * constructor shows the hours checkbox and the user list according to its two flags, fills the
 * pickers from static fields kept between openings and applies the picker format. On OK the chosen
 * range and user go into public fields and the dialog closes with OK, so callers should read them
 * only after that result.
 */
using System;
using System.Windows.Forms;
using IxvaTo.mod_user;

namespace IxvaTo
{
    /// <summary>
    /// Wybór okresu raportu (i opcjonalnie użytkownika), na wzór UstawieniaAsortForm.
    /// </summary>
    public class UstawieniaForm : Form
    {
        // Statyczne, żeby kolejne otwarcie okna podpowiadało ostatnio wybrany okres.
        private static DateTime dtStBuf = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        private static DateTime dtEnBuf = DateTime.Today;
        /// <summary>
        /// Mirrors the constructor flag; every test of the checkbox is combined with it.
        /// </summary>
        private bool _godziny;

        public DateTime dtStart, dtEnd;
        public int userID;

        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
        private CheckBox checkBoxGodzUzyj;
        private ComboBox comboBoxUzytkownik;
        private Button okButton;
        private Button cancelButton;

        public UstawieniaForm(bool godziny, bool user)
        {
            InitializeComponent();
            checkBoxGodzUzyj.Visible = _godziny = godziny;
            comboBoxUzytkownik.Visible = user;
            dateTimePicker1.Value = dtStBuf;
            dateTimePicker2.Value = dtEnBuf;
            if (user)
            {
                CUser.FillComboBox(comboBoxUzytkownik, true);
            }
            // Called directly because the handler runs only on a change; with the box unchecked
            // the pickers get the Long format.
            checkBoxGodzUzyj_CheckedChanged(null, null);
        }

        private void InitializeComponent()
        {
            dateTimePicker1 = new DateTimePicker();
            dateTimePicker2 = new DateTimePicker();
            checkBoxGodzUzyj = new CheckBox();
            comboBoxUzytkownik = new ComboBox();
            okButton = new Button();
            cancelButton = new Button();
            SuspendLayout();
            dateTimePicker1.SetBounds(12, 12, 200, 20);
            dateTimePicker2.SetBounds(12, 38, 200, 20);
            dateTimePicker1.CustomFormat = dateTimePicker2.CustomFormat = "yyyy-MM-dd HH:mm";
            checkBoxGodzUzyj.SetBounds(220, 12, 100, 20);
            checkBoxGodzUzyj.Text = "Godziny";
            checkBoxGodzUzyj.CheckedChanged += new EventHandler(checkBoxGodzUzyj_CheckedChanged);
            comboBoxUzytkownik.SetBounds(12, 64, 200, 21);
            comboBoxUzytkownik.DropDownStyle = ComboBoxStyle.DropDownList;
            okButton.SetBounds(164, 96, 75, 24);
            okButton.Text = "OK";
            okButton.Click += new EventHandler(okButton_Click);
            cancelButton.SetBounds(245, 96, 75, 24);
            cancelButton.Text = "Anuluj";
            cancelButton.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(332, 132);
            Controls.AddRange(new Control[] { dateTimePicker1, dateTimePicker2, checkBoxGodzUzyj, comboBoxUzytkownik, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Okres";
            ResumeLayout(false);
        }

        private void checkBoxGodzUzyj_CheckedChanged(object sender, EventArgs e)
        {
            // Custom uses the "yyyy-MM-dd HH:mm" format set in InitializeComponent; Long shows the
            // date without a time.
            dateTimePicker1.Format = dateTimePicker2.Format = checkBoxGodzUzyj.Checked && _godziny ? DateTimePickerFormat.Custom : DateTimePickerFormat.Long;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // With hours enabled the raw picker values are kept; otherwise both go through
            // Helper.ToShortDateString.
            if (checkBoxGodzUzyj.Checked && _godziny)
            {
                dtStart = dateTimePicker1.Value;
                dtEnd = dateTimePicker2.Value;
            }
            else
            {
                dtStart = Helper.ToShortDateString(dateTimePicker1.Value);
                dtEnd = Helper.ToShortDateString(dateTimePicker2.Value);
            }
            // Bez wyboru użytkownika (lub pozycja "wszyscy") raport obejmuje wszystkich: userID 0.
            userID = comboBoxUzytkownik.Visible && comboBoxUzytkownik.SelectedValue != null ? Convert.ToInt32(comboBoxUzytkownik.SelectedValue) : 0;
            // Saved for the next opening, always through Helper.ToShortDateString whatever the
            // checkbox state.
            dtStBuf = Helper.ToShortDateString(dateTimePicker1.Value);
            dtEnBuf = Helper.ToShortDateString(dateTimePicker2.Value);
            // Setting DialogResult closes the modal dialog; Cancel closes through cancelButton's
            // own DialogResult.
            DialogResult = DialogResult.OK;
        }
    }
}
