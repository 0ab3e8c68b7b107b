/*
 * A dialog that edits one reminder row of the przypomnienia table, found by id, or adds a new one
 * when no id is given. The Load handler fills the calendar, time picker and text box from the row,
 * and stores the reservation id and lock flag that the reservation button reads later. Saving
 * builds the reminder time from the date and time controls, or from the snooze offset, runs the
 * insert or update SQL held in the project resources, copies date and text into the caller's
 * DataRowView when one was passed, then sets DialogResult and disposes the form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using KwSql;

namespace IxvaTo.mod_main
{
    public class PrzypomnienieForm : Form
    {

        /// <summary>
        /// Reminder id. Zero means a new reminder: Load reads nothing, saving uses the insert SQL,
        /// and the done button returns Cancel.
        /// </summary>
        private int id_przyp;
        private DataRowView dataview;
        /// <summary>
        /// Reservation id taken from the row's status column. Zero means the reservation button
        /// opens nothing.
        /// </summary>
        private int rez;
        /// <summary>
        /// When true and rez is nonzero, the reservation button first swaps rez for the row's
        /// new_id_rez before opening it.
        /// </summary>
        private bool blokuj;


        /// <summary>
        /// Hides the snooze label, snooze combo and reservation button. id_przyp stays 0 unless the
        /// other constructor sets it.
        /// </summary>
        public PrzypomnienieForm(DataRowView viev)
        {
            InitializeComponent();
            dataview = viev;
            ckwLabelOdloz.Visible = false;
            ckwComboBoxOdloz.Visible = false;
            ckwBut_Blokujrezerwacje.Visible = false;
        }

        /// <summary>
        /// Opens the reminder with this id; the view row, when given, is updated on save.
        /// </summary>
        public PrzypomnienieForm(int id, DataRowView viev)
            : this(viev)
        {
            id_przyp = id;
        }

        private void PrzypomnienieForm_Load(object sender, EventArgs e)
        {
            // With no id, the controls keep their designer defaults and no query runs.
            if (id_przyp == 0)
                return;

            // Selects the first snooze option, so a snooze uses index 0, which is five minutes.
            ckwComboBoxOdloz.SelectedIndex = 0;

            this.Text = ckwLabelTekstPrzypomnienia.Text + ", id = " + id_przyp;

            KwSql.Command cmd = new KwSql.Command("SELECT * FROM przypomnienia WHERE id_prz = @id_prz;");

            cmd.AddParameter("@id_prz", System.Data.SqlDbType.Int, id_przyp);

            System.Data.DataTable dt;

            dt = DataBase.Basic.ExecuteDataTable(cmd);

            // If no row is found, the controls keep their defaults and rez stays 0, so the
            // reservation button does nothing.
            if ((dt.Rows.Count) > 0)
            {
                calendar1.SelectionStart = (DateTime)dt.Rows[0]["data_start"];
                calendar1.SelectionEnd = (DateTime)dt.Rows[0]["data_end"];
                ckwDateTimeCzas.Value = (DateTime)dt.Rows[0]["data"];
                ckwTextBoxTekstPrzypomnienia.Text = dt.Rows[0]["co"].ToString();
                // Reservation data is read only when statusname is not a single space; otherwise
                // the reservation button is hidden.
                if (dt.Rows[0]["statusname"].ToString() != " ")
                {
                    rez = (int)dt.Rows[0]["status"];
                    blokuj = Convert.ToBoolean(dt.Rows[0]["blokuj"]);
                }
                else
                {
                    ckwBut_Blokujrezerwacje.Visible = false;
                }

                // The blue label is shown only for reminders not yet marked done.
                if ((Convert.ToBoolean(dt.Rows[0]["done"])) == false)
                {
                    ckwLabelToDate.Visible = true;
                }
            }
        }

        private void ckwBut_Przypomnij_Click(object sender, EventArgs e)
        {
            // While the snooze combo is visible, the calendar is reset to today and the time comes
            // from the chosen offset instead of the pickers.
            if (ckwComboBoxOdloz.Visible)
            {
                calendar1.SelectionStart = DateTime.Today;
                ZapiszPrzypomnienie(true);
            }
            else
                ZapiszPrzypomnienie(false);
        }

        /// <summary>
        /// Zapisuje zmiany odnosnie przypomnienia w podanym id
        /// </summary>
        /// <param name="odloz"> zaznacza czy odloz przypomnienie </param>
        private void ZapiszPrzypomnienie(bool odloz)
        {
            // The date comes from the calendar selection, then the picker's hour and minute are
            // added and its seconds dropped. If the helper yields midnight of 10 March and the
            // picker shows 14:37:22, the result is 10 March 14:37.
            DateTime start = Helper.ToShortDateString(calendar1.SelectionStart);
            start = start.AddHours(ckwDateTimeCzas.Value.Hour);
            start = start.AddMinutes(ckwDateTimeCzas.Value.Minute);

            // Snoozing discards the date and time built above and uses now plus the selected
            // offset.
            if (odloz)
                start = GetNewReminderTime();

            string sql = string.Empty;
            // Insert and update receive the same parameter set, including @id_prz, which is 0 for
            // an insert.
            if (id_przyp == 0)
                sql = IxvaTo.Properties.Resources.GrafikForm_INSERT_INTO_tPrzypomnienia;
            else
                sql = IxvaTo.Properties.Resources.GrafikForm_UPDATE_tPrzypomnienia;

            KwSql.Command insertComm = new KwSql.Command(sql);
            insertComm.AddParameter("@id_prz", SqlDbType.Int, id_przyp);

            // Every save sends @done as false.
            insertComm.AddParameter("@done", SqlDbType.Bit, false);
            insertComm.AddParameter("@data", SqlDbType.DateTime, start);
            insertComm.AddParameter("@id_user", SqlDbType.Int, IxvaTo.mod_user.UserLoginForm.UserID);
            insertComm.AddParameter("@co", SqlDbType.NVarChar, ckwTextBoxTekstPrzypomnienia.Text);

            DataBase.Basic.ExecuteNonQuery(insertComm);

            // Keeps the caller's row in step with what was saved, so it does not need to query
            // again.
            if (dataview != null)
            {
                dataview["data"] = start;
                dataview["co"] = ckwTextBoxTekstPrzypomnienia.Text;
            }

            // The result is set before Dispose, so the caller sees OK.
            this.DialogResult = DialogResult.OK;
            Dispose();
        }

        private void ckwBut_BlokujRezerwacje_Click(object sender, EventArgs e)
        {
            // For a locked reservation, the current id is looked up by following new_id_rez. If
            // the reservation row is missing, the method returns and nothing opens.
            if ((rez != 0) && (blokuj == true))
            {
                KwSql.Command cmd = new KwSql.Command("SELECT * from rezerwacje where id_rez = @id_rez");

                cmd.AddParameter("@id_rez", System.Data.SqlDbType.Int, rez);

                System.Data.DataTable dt;

                dt = DataBase.Basic.ExecuteDataTable(cmd);
                if (dt.Rows.Count == 0)
                    return;
                rez = (int)dt.Rows[0]["new_id_rez"];
            }
            if (rez != 0)
            {
                // Brings up the shared Grafik window, opens the reservation there, then disposes
                // this dialog with result None.
                this.Visible = true;
                mod_rezerwacje.Grafik grafik;
                grafik = mod_rezerwacje.Grafik.Instance();

                grafik.Show();
                grafik.Activate();
                grafik.OpenRezerwacje(rez);

                this.Dispose();
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Maps combo indexes 0 to 14 to offsets from now: 5, 10, 15 and 30 minutes, then 1, 2, 4,
        /// 8 and 12 hours, then 1, 2, 3, 4, 7 and 14 days. Any other index, including -1 when
        /// nothing is selected, returns now unchanged. The order must match the combo's resource
        /// items.
        /// </summary>
        private DateTime GetNewReminderTime()
        {
            switch (ckwComboBoxOdloz.SelectedIndex)
            {
                case 0:
                    return DateTime.Now.AddMinutes(5);
                case 1:
                    return DateTime.Now.AddMinutes(10);
                case 2:
                    return DateTime.Now.AddMinutes(15);
                case 3:
                    return DateTime.Now.AddMinutes(30);
                case 4:
                    return DateTime.Now.AddHours(1);
                case 5:
                    return DateTime.Now.AddHours(2);
                case 6:
                    return DateTime.Now.AddHours(4);
                case 7:
                    return DateTime.Now.AddHours(8);
                case 8:
                    return DateTime.Now.AddHours(12);
                case 9:
                    return DateTime.Now.AddDays(1);
                case 10:
                    return DateTime.Now.AddDays(2);
                case 11:
                    return DateTime.Now.AddDays(3);
                case 12:
                    return DateTime.Now.AddDays(4);
                case 13:
                    return DateTime.Now.AddDays(7);
                case 14:
                    return DateTime.Now.AddDays(14);
                default:
                    return DateTime.Now;
            }
        }

        /// <summary>
        /// Shows the calendar's selected start day as a long date string.
        /// </summary>
        private void ckwButid_prz_ToLongDateString_Click(object sender, EventArgs e)
        {
            MessageBox.Show(calendar1.SelectionStart.ToLongDateString());
        }

        private void ckwBut_Wykonane_Click(object sender, EventArgs e)
        {
            // Marks the reminder done through an update that takes only @id_prz. A reminder that
            // was never saved has no row, so the dialog returns Cancel instead.
            if (id_przyp != 0)
            {
                string sql = IxvaTo.Properties.Resources.GrafikForm_UPDATE_tPrzypomnienia_1;

                KwSql.Command insertComm = new KwSql.Command(sql);
                insertComm.AddParameter("@id_prz", SqlDbType.Int, id_przyp);

                DataBase.Basic.ExecuteNonQuery(insertComm);

                this.DialogResult = DialogResult.OK;
                Dispose();
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                Dispose();
            }
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrzypomnienieForm));
            this.calendar1 = new System.Windows.Forms.MonthCalendar();
            this.ckwLabel1 = new System.Windows.Forms.Label();
            this.ckwLabel2 = new System.Windows.Forms.Label();
            this.ckwDateTimeCzas = new System.Windows.Forms.DateTimePicker();
            this.ckwLabel4 = new System.Windows.Forms.Label();
            this.ckwTextBoxTekstPrzypomnienia = new System.Windows.Forms.TextBox();
            this.ckwBut_Blokujrezerwacje = new System.Windows.Forms.Button();
            this.ckwLabelToDate = new System.Windows.Forms.Label();
            this.ckwLabelTekstPrzypomnienia = new System.Windows.Forms.Label();
            this.ckwComboBoxOdloz = new System.Windows.Forms.ComboBox();
            this.ckwLabelOdloz = new System.Windows.Forms.Label();
            this.ckwButCancel = new System.Windows.Forms.Button();
            this.ckwBut_Przypomnij = new System.Windows.Forms.Button();
            this.ckwBut_Wykonane = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // calendar1
            // 
            this.calendar1.AccessibleDescription = null;
            this.calendar1.AccessibleName = null;
            resources.ApplyResources(this.calendar1, "calendar1");
            this.calendar1.BackgroundImage = null;
            this.calendar1.Font = null;
            this.calendar1.MaxSelectionCount = 1;
            this.calendar1.Name = "calendar1";
            // 
            // ckwLabel1
            // 
            this.ckwLabel1.AccessibleDescription = null;
            this.ckwLabel1.AccessibleName = null;
            resources.ApplyResources(this.ckwLabel1, "ckwLabel1");
            this.ckwLabel1.Font = null;
            this.ckwLabel1.Name = "ckwLabel1";
            // 
            // ckwLabel2
            // 
            this.ckwLabel2.AccessibleDescription = null;
            this.ckwLabel2.AccessibleName = null;
            resources.ApplyResources(this.ckwLabel2, "ckwLabel2");
            this.ckwLabel2.Font = null;
            this.ckwLabel2.Name = "ckwLabel2";
            // 
            // ckwDateTimeCzas
            // 
            this.ckwDateTimeCzas.AccessibleDescription = null;
            this.ckwDateTimeCzas.AccessibleName = null;
            resources.ApplyResources(this.ckwDateTimeCzas, "ckwDateTimeCzas");
            this.ckwDateTimeCzas.BackgroundImage = null;
            this.ckwDateTimeCzas.CalendarFont = null;
            this.ckwDateTimeCzas.Font = null;
            this.ckwDateTimeCzas.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ckwDateTimeCzas.Name = "ckwDateTimeCzas";
            this.ckwDateTimeCzas.ShowUpDown = true;
            // 
            // ckwLabel4
            // 
            this.ckwLabel4.AccessibleDescription = null;
            this.ckwLabel4.AccessibleName = null;
            resources.ApplyResources(this.ckwLabel4, "ckwLabel4");
            this.ckwLabel4.Font = null;
            this.ckwLabel4.Name = "ckwLabel4";
            // 
            // ckwTextBoxTekstPrzypomnienia
            // 
            this.ckwTextBoxTekstPrzypomnienia.AccessibleDescription = null;
            this.ckwTextBoxTekstPrzypomnienia.AccessibleName = null;
            resources.ApplyResources(this.ckwTextBoxTekstPrzypomnienia, "ckwTextBoxTekstPrzypomnienia");
            this.ckwTextBoxTekstPrzypomnienia.BackgroundImage = null;
            this.ckwTextBoxTekstPrzypomnienia.Font = null;
            this.ckwTextBoxTekstPrzypomnienia.Name = "ckwTextBoxTekstPrzypomnienia";
            // 
            // ckwBut_Blokujrezerwacje
            // 
            this.ckwBut_Blokujrezerwacje.AccessibleDescription = null;
            this.ckwBut_Blokujrezerwacje.AccessibleName = null;
            resources.ApplyResources(this.ckwBut_Blokujrezerwacje, "ckwBut_Blokujrezerwacje");
            this.ckwBut_Blokujrezerwacje.BackgroundImage = null;
            this.ckwBut_Blokujrezerwacje.Font = null;
            this.ckwBut_Blokujrezerwacje.Name = "ckwBut_Blokujrezerwacje";
            this.ckwBut_Blokujrezerwacje.UseVisualStyleBackColor = true;
            this.ckwBut_Blokujrezerwacje.Click += new System.EventHandler(this.ckwBut_BlokujRezerwacje_Click);
            // 
            // ckwLabelToDate
            // 
            this.ckwLabelToDate.AccessibleDescription = null;
            this.ckwLabelToDate.AccessibleName = null;
            resources.ApplyResources(this.ckwLabelToDate, "ckwLabelToDate");
            this.ckwLabelToDate.ForeColor = System.Drawing.Color.Blue;
            this.ckwLabelToDate.Name = "ckwLabelToDate";
            // 
            // ckwLabelTekstPrzypomnienia
            // 
            this.ckwLabelTekstPrzypomnienia.AccessibleDescription = null;
            this.ckwLabelTekstPrzypomnienia.AccessibleName = null;
            resources.ApplyResources(this.ckwLabelTekstPrzypomnienia, "ckwLabelTekstPrzypomnienia");
            this.ckwLabelTekstPrzypomnienia.Font = null;
            this.ckwLabelTekstPrzypomnienia.ForeColor = System.Drawing.Color.Fuchsia;
            this.ckwLabelTekstPrzypomnienia.Name = "ckwLabelTekstPrzypomnienia";
            // 
            // ckwComboBoxOdloz
            // 
            this.ckwComboBoxOdloz.AccessibleDescription = null;
            this.ckwComboBoxOdloz.AccessibleName = null;
            resources.ApplyResources(this.ckwComboBoxOdloz, "ckwComboBoxOdloz");
            this.ckwComboBoxOdloz.BackgroundImage = null;
            this.ckwComboBoxOdloz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ckwComboBoxOdloz.Font = null;
            this.ckwComboBoxOdloz.FormattingEnabled = true;
            this.ckwComboBoxOdloz.Items.AddRange(new object[] {
            resources.GetString("ckwComboBoxOdloz.Items"),
            resources.GetString("ckwComboBoxOdloz.Items1"),
            resources.GetString("ckwComboBoxOdloz.Items2"),
            resources.GetString("ckwComboBoxOdloz.Items3"),
            resources.GetString("ckwComboBoxOdloz.Items4"),
            resources.GetString("ckwComboBoxOdloz.Items5"),
            resources.GetString("ckwComboBoxOdloz.Items6"),
            resources.GetString("ckwComboBoxOdloz.Items7"),
            resources.GetString("ckwComboBoxOdloz.Items8"),
            resources.GetString("ckwComboBoxOdloz.Items9"),
            resources.GetString("ckwComboBoxOdloz.Items10"),
            resources.GetString("ckwComboBoxOdloz.Items11"),
            resources.GetString("ckwComboBoxOdloz.Items12"),
            resources.GetString("ckwComboBoxOdloz.Items13"),
            resources.GetString("ckwComboBoxOdloz.Items14")});
            this.ckwComboBoxOdloz.Name = "ckwComboBoxOdloz";
            // 
            // ckwLabelOdloz
            // 
            this.ckwLabelOdloz.AccessibleDescription = null;
            this.ckwLabelOdloz.AccessibleName = null;
            resources.ApplyResources(this.ckwLabelOdloz, "ckwLabelOdloz");
            this.ckwLabelOdloz.Font = null;
            this.ckwLabelOdloz.Name = "ckwLabelOdloz";
            // 
            // ckwButCancel
            // 
            this.ckwButCancel.AccessibleDescription = null;
            this.ckwButCancel.AccessibleName = null;
            resources.ApplyResources(this.ckwButCancel, "ckwButCancel");
            this.ckwButCancel.BackgroundImage = null;
            this.ckwButCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ckwButCancel.Image = global::IxvaTo.Properties.Resources.button_cancel;
            this.ckwButCancel.Name = "ckwButCancel";
            this.ckwButCancel.UseVisualStyleBackColor = true;
            // 
            // ckwBut_Przypomnij
            // 
            this.ckwBut_Przypomnij.AccessibleDescription = null;
            this.ckwBut_Przypomnij.AccessibleName = null;
            resources.ApplyResources(this.ckwBut_Przypomnij, "ckwBut_Przypomnij");
            this.ckwBut_Przypomnij.BackgroundImage = null;
            this.ckwBut_Przypomnij.Image = global::IxvaTo.Properties.Resources.button_ok;
            this.ckwBut_Przypomnij.Name = "ckwBut_Przypomnij";
            this.ckwBut_Przypomnij.UseVisualStyleBackColor = true;
            this.ckwBut_Przypomnij.Click += new System.EventHandler(this.ckwBut_Przypomnij_Click);
            // 
            // ckwBut_Wykonane
            // 
            this.ckwBut_Wykonane.AccessibleDescription = null;
            this.ckwBut_Wykonane.AccessibleName = null;
            resources.ApplyResources(this.ckwBut_Wykonane, "ckwBut_Wykonane");
            this.ckwBut_Wykonane.BackgroundImage = null;
            this.ckwBut_Wykonane.Font = null;
            this.ckwBut_Wykonane.Name = "ckwBut_Wykonane";
            this.ckwBut_Wykonane.UseVisualStyleBackColor = true;
            this.ckwBut_Wykonane.Click += new System.EventHandler(this.ckwBut_Wykonane_Click);
            // 
            // PrzypomnienieForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.ckwButCancel;
            this.Controls.Add(this.ckwLabelOdloz);
            this.Controls.Add(this.ckwComboBoxOdloz);
            this.Controls.Add(this.ckwLabelTekstPrzypomnienia);
            this.Controls.Add(this.ckwBut_Wykonane);
            this.Controls.Add(this.ckwLabelToDate);
            this.Controls.Add(this.ckwBut_Blokujrezerwacje);
            this.Controls.Add(this.ckwTextBoxTekstPrzypomnienia);
            this.Controls.Add(this.ckwLabel4);
            this.Controls.Add(this.ckwDateTimeCzas);
            this.Controls.Add(this.ckwLabel2);
            this.Controls.Add(this.ckwLabel1);
            this.Controls.Add(this.calendar1);
            this.Controls.Add(this.ckwBut_Przypomnij);
            this.Controls.Add(this.ckwButCancel);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrzypomnienieForm";
            this.Load += new System.EventHandler(this.PrzypomnienieForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button ckwButCancel;
        private System.Windows.Forms.Button ckwBut_Przypomnij;
        /// <summary>
        /// The designer limits the calendar to one selected day, so saving reads only
        /// SelectionStart.
        /// </summary>
        private System.Windows.Forms.MonthCalendar calendar1;
        private System.Windows.Forms.Label ckwLabel1;
        private System.Windows.Forms.Label ckwLabel2;
        private System.Windows.Forms.DateTimePicker ckwDateTimeCzas;
        private System.Windows.Forms.Label ckwLabel4;
        private System.Windows.Forms.TextBox ckwTextBoxTekstPrzypomnienia;
        private System.Windows.Forms.Button ckwBut_Blokujrezerwacje;
        private System.Windows.Forms.Label ckwLabelToDate;
        private System.Windows.Forms.Button ckwBut_Wykonane;
        private System.Windows.Forms.Label ckwLabelTekstPrzypomnienia;
        /// <summary>
        /// Holds 15 resource items whose positions GetNewReminderTime turns into snooze offsets.
        /// </summary>
        private System.Windows.Forms.ComboBox ckwComboBoxOdloz;
        private System.Windows.Forms.Label ckwLabelOdloz;
    }
}
