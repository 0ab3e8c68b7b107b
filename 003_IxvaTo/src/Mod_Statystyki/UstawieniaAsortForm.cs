/*
 * A dialog that collects a date range and filters for an assortment sales report. When OK is
 * clicked it copies the choices into public fields, stores the hour setting in
 * Settings.Podstawowe.GodzWRaportach and calls RaportySprzedazy.DokAsortyment. Hour mode needs
 * both the constructor's godziny flag and the checked checkbox; it decides the picker format and
 * whether exact times or values passed through Helper.ToShortDateString are used. On load the
 * combo boxes are filled and, in hour mode, the range is preset. The month links move both pickers
 * to whole calendar months.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using IxvaTo.MelriNia;
using IxvaTo.mod_user;
using IxvaTo.Properties;
using System.Resources;

namespace IxvaTo.mod_statystyki
{
    public partial class UstawieniaAsortForm : Form
    {
        /// <summary>
        /// Static, so these values are shared by every instance; they are set by the static
        /// constructor and overwritten on OK.
        /// </summary>
        private static DateTime dtStBuf;
        private static DateTime dtEnBuf;
        /// <summary>
        /// Copied from the constructor; hour mode applies only when this is true and the checkbox
        /// is checked.
        /// </summary>
        private bool _godziny;

        public DateTime dtStart, dtEnd;

        /// <summary>
        /// A document code chosen by the switch in okButton_Click, not the combo position itself.
        /// </summary>
        public int dokNr;
        public string dokNazwa;

        public int formaID;
        public string formaNazwa;

        public bool bZdefiniowany;
        public bool cNieZawiera;

        public int userID;
        public int grupaA;

        /// <summary>
        /// Wired to the form's Load event. In hour mode it sets a one-day window ending at the
        /// saved minute of today: 360 gives yesterday 06:00 to today 06:00.
        /// </summary>
        private void DodatkowyDzienClick(object sender, EventArgs e)
        {
            if (_godziny && checkBoxGodzUzyj.Checked)
            {
                dateTimePicker1.Value = DateTime.Today.AddDays(-1).AddMinutes(Settings.Podstawowe.GodzWRaportach);
                dateTimePicker2.Value = DateTime.Today.AddMinutes(Settings.Podstawowe.GodzWRaportach);
            }
            CAsortyment.FillComboBox(this.cmbFormaSprzedazy, false);
            CAsortyment.FillComboBoxGrupy(this.cmbGrupa, true);
            CUser.FillComboBox(this.comboBoxUzytkownik, true);
            // Set after the fill so the sale-form box shows the "all" text instead of the first
            // filled item.
            this.cmbFormaSprzedazy.Text = Strings.CommonWszystkie;
        }

        public UstawieniaAsortForm(bool godziny, bool user)
        {
            // Set before the dialog is used, so both names read "all" until OK overwrites them.
            dokNazwa = Strings.CommonWszystkie;
            formaNazwa = Strings.CommonWszystkie;
            InitializeComponent();
            checkBoxGodzUzyj.Visible = _godziny = godziny;
            comboBoxDokType.Enabled = user;
            // A nonzero saved minute count means hour mode was last confirmed. Setting Checked may
            // raise CheckedChanged; the explicit call after it also covers the unchecked case.
            if (Settings.Podstawowe.GodzWRaportach > 0)
            {
                checkBoxGodzUzyj.Checked = true;
            }
            this.checkBoxGodzUzyj_CheckedChanged(null, null);
        }

        /// <summary>
        /// Runs once, before the first instance: the range starts on the first day of the current
        /// month and ends at the current moment.
        /// </summary>
        static UstawieniaAsortForm()
        {
            DateTime now = DateTime.Today;
            dtStBuf = new DateTime(now.Year, DateTime.Today.Month, 1);
            dtEnBuf = DateTime.Now;
        }
        private void okButton_Click(object sender, EventArgs e)
        {
            if (_godziny && checkBoxGodzUzyj.Checked)
            {
                // The end time is kept as minutes after midnight, so 14:30 is stored as 870; 0
                // switches hour mode off at the next open.
                Settings.Podstawowe.GodzWRaportach = (dateTimePicker2.Value).Hour * 60 + dateTimePicker2.Value.Minute;
            }
            else
            {
                Settings.Podstawowe.GodzWRaportach = 0;
            }
            if(checkBoxGodzUzyj.Checked && _godziny)
            {
              dtStart = dateTimePicker1.Value;
              dtEnd = dateTimePicker2.Value;
            }
            else
            {
              dtStart = Helper.ToShortDateString(dateTimePicker1.Value);
              dtEnd = Helper.ToShortDateString(dateTimePicker2.Value);
            }
            // When nothing is selected, formaID keeps its earlier value (0 at first). The user and
            // group casts below need a selected value.
            if (this.cmbFormaSprzedazy.SelectedValue != null)
            {
                formaID = (int)this.cmbFormaSprzedazy.SelectedValue;
            }
            userID = (int)this.comboBoxUzytkownik.SelectedValue;
            grupaA = (int)cmbGrupa.SelectedValue;

            formaNazwa = this.cmbFormaSprzedazy.Text;

            dtStBuf = Helper.ToShortDateString(dateTimePicker1.Value);
            dtEnBuf = Helper.ToShortDateString(dateTimePicker2.Value);

            // Maps the combo position to a document code: index 4 gives 3, index 3 gives 22, and
            // index 0 or any position not listed gives 0.
            switch(comboBoxDokType.SelectedIndex)
            {
              case 1:
                dokNr = 1;
                break;
              case 2:
                dokNr = 2;
                break;
              case 4:
                dokNr = 3;
                break;
              case 7:
                dokNr = 4;
                break;
              case 3:
                dokNr = 22;
                break;
              case 5:
                dokNr = 23;
                break;
              case 8:
                dokNr = 24;
                break;
              case 6:
                dokNr = 62;
                break;
              default:
                dokNr = 0;
                break;
            }
            dokNazwa = this.comboBoxDokType.Text;
            bZdefiniowany = definiowane.Checked;
            cNieZawiera = checkBoxNieZawiera.Checked;
            RaportySprzedazy.DokAsortyment(dtStart, dtEnd, dokNr, userID, dokNazwa, formaNazwa, cNieZawiera, bZdefiniowany, grupaA);
        }

        private void comboBoxDokType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Position 0, or -1 when nothing is selected, clears the "definiowane" checkbox; any
            // other position sets it.
            if(comboBoxDokType.SelectedIndex < 1)
            {
                this.definiowane.Checked = false;
            }
            else
            {
                this.definiowane.Checked = true;
            }
        }

        private void checkBoxGodzUzyj_CheckedChanged(object sender, EventArgs e)
        {
            // Custom uses the format applied from resources in InitializeComponent, while Long
            // shows only the date.
            if (checkBoxGodzUzyj.Checked && _godziny)
            {
                dateTimePicker1.Format = DateTimePickerFormat.Custom;
                dateTimePicker2.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                dateTimePicker1.Format = DateTimePickerFormat.Long;
                dateTimePicker2.Format = DateTimePickerFormat.Long;
            }
        }

        private void _miesLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Moves to the previous month. The second picker is computed from the already-updated
            // first one, so a first value in May gives 1 April to 30 April, both at midnight.
            dateTimePicker1.Value = new DateTime(dateTimePicker1.Value.Year, dateTimePicker1.Value.Month, 1).AddMonths(-1);
            dateTimePicker2.Value = new DateTime(dateTimePicker1.Value.Year, dateTimePicker1.Value.Month, 1).AddMonths(1).AddDays(-1);

        }

        private void _curMonthLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Snaps to the whole month of the first picker's current value, from its first day to
            // its last.
            dateTimePicker1.Value = new DateTime(dateTimePicker1.Value.Year, dateTimePicker1.Value.Month, 1);
            dateTimePicker2.Value = new DateTime(dateTimePicker1.Value.Year, dateTimePicker1.Value.Month, 1).AddMonths(1).AddDays(-1);

        }

        private void _nextMonthLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Moves to the next month, with the end date again taken from the updated start.
            dateTimePicker1.Value = new DateTime(dateTimePicker1.Value.Year, dateTimePicker1.Value.Month, 1).AddMonths(1);
            dateTimePicker2.Value = new DateTime(dateTimePicker1.Value.Year, dateTimePicker1.Value.Month, 1).AddMonths(1).AddDays(-1);

        }
    }
}
