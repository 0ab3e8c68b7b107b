/*
 * Validation, saving and pricing helpers for a group-booking form. The selection links check or
 * uncheck every bound row. Room availability is checked against active room bookings in the
 * database. An expected-date record in rezerwacjaPrzyp is inserted, updated or deactivated to
 * follow the date picker. Validation may save a new client before the booking goes on, and the
 * user type plus the end date decide which buttons are enabled. The price handlers work out an
 * average price per person-night, and DistributePrice writes it into each row, then lifts
 * suppressEvents so RecalculateTotals runs once at the end.
 */
namespace IxvaTo
{
    using static IxvaTo.DataBase;
    using KwSql;
    using IxvaTo.mod_klienci;
    using IxvaTo.mod_pokoje;
    using IxvaTo.mod_rezerwacje;
    using IxvaTo.mod_user;
    using System;
    using IxvaTo.UI;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Grupowa2Form : Form
    {
        /// <summary>
        /// Sets every row in the binding source to checked, then recalculates totals once after the
        /// loop rather than once per row.
        /// </summary>
        private void OnSelectAllLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (DataRowView view in this.bindingSource)
            {
                // Only rows that are not yet checked are written.
                if (!Convert.ToBoolean(view["check"]))
                {
                    view["check"] = true;
                }
            }
            this.RecalculateTotals();
        }

        /// <summary>
        /// Unchecks every row whatever its state, recalculates totals and resets the search box to
        /// zero in the culture's "n" number format.
        /// </summary>
        private void OnClearSelectionLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (DataRowView current in this.bindingSource)
            {
                current["check"] = false;
            }
            this.RecalculateTotals();
            this.SearchBox.Text = 0.ToString("n");
        }

        /// <summary>
        /// Returns true when the room may be booked for dataOd to dataDo. The one-day DATEADD
        /// shifts in the query let a stay that ends on the day another starts not count as
        /// overlapping. Example: an existing stay from the 10th to the 15th and a new one from the
        /// 15th to the 18th. 15 is not between 10 and 14, 18 is not between 11 and 15, 10 is not
        /// between 15 and 17, and 15 is not between 16 and 18. So no row comes back and the result
        /// is true.
        /// </summary>
        private bool CheckRoomAvailability(int pokojID, DateTime dataOd, DateTime dataDo, int rezerwacjaID, string symbolPOkoju)
        {
            while (true)
            {
                string sql = "SELECT id, dataOd, dataDo, rezerwacjaID FROM rezerwPokoj WHERE active = 1 AND pokojId = @pokojId AND (@dataOd BETWEEN dataOd AND DATEADD(DAY, -1, dataDo) OR @dataDo BETWEEN DATEADD(DAY, 1, dataOd) AND dataDo OR ((dataOd BETWEEN @dataOd AND DATEADD(DAY, -1,  @dataDo)) OR (dataDo BETWEEN DATEADD(DAY, 1,@dataOd) AND  @dataDo)))";
                Command command = new Command(sql);
                command.AddParameter("pokojId", SqlDbType.Int, pokojID);
                command.AddParameter("dataOd", SqlDbType.DateTime, dataOd);
                command.AddParameter("dataDo", SqlDbType.DateTime, dataDo);
                // Every clashing row is read. Rows that belong to this same reservation are
                // skipped, so only a different overlapping reservation counts as a clash.
                foreach (DataRow row in Basic.ExecuteDataTable(command).Rows)
                {
                    if (((int)row["rezerwacjaId"]) != rezerwacjaID)
                    {
                        // Only the first clash with another reservation decides the result,
                        // because both branches return and later rows are never examined. With
                        // Przerezerw off the booking is refused after a message; with it on, the
                        // user's Yes or No decides.
                        if (!Settings.Podstawowe.Przerezerw)
                        {
                            MessageBox.Show((this.RoomNameLabel.Text + " " + symbolPOkoju + " - ") + this.RoomSymbolLabel.Text, this.captionLabel.Text);
                            return false;
                        }
                        if (MessageBox.Show(string.Format(CRezerwacja.Translate("Pokój {0} jest już zarezerwowany w dniach: od - do.\nCzy mimo to kontynuować?"), symbolPOkoju), this.ConfirmCaptionLabel.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            return true;
                        }
                        return false;
                    }
                }
                // Reached when no row came back or every row belonged to this same reservation.
                return true;
            }
        }

        /// <summary>
        /// Makes the expected-date record follow the picker. When the picker is checked, an active
        /// rezerwacjaPokoj row must exist for the reservation before rezerwacjaPrzyp gets the
        /// picker date and the NoteBox text. When the picker is unchecked, active rezerwacjaPrzyp
        /// rows are deactivated. Every path returns true, including the one where only an error
        /// message is shown.
        /// </summary>
        private bool SaveReservation()
        {
            while (true)
            {
                string sql = "SELECT COUNT(id) AS count FROM rezerwacjapokoj WHERE active = @active AND rezerwacjaID = @rezerwacjaID";
                if (this.ExpectedDatePicker.Checked)
                {
                    Command roomCommand = new Command("SELECT TOP 1 id FROM rezerwacjaPokoj WHERE active = @active AND rezerwacjaID = @rezerwacjaID");
                    roomCommand.AddParameter("rezerwacjaID", SqlDbType.Int, this.reservationId);
                    roomCommand.AddParameter("active", SqlDbType.Bit, true);
                    object roomRowId = Basic.ExecuteScalar(roomCommand);
                    // A null scalar is taken to mean the reservation has no active room row yet.
                    if (roomRowId != null)
                    {
                        // The INSERT only runs when no active rezerwacjaPrzyp row exists yet.
                        // Otherwise that row is updated.
                        Command countCommand = new Command("SELECT COUNT(*) FROM rezerwacjaPrzyp WHERE active = @active AND rezerwacjaID = @rezerwacjaID");
                        countCommand.AddParameter("rezerwacjaID", SqlDbType.Int, this.reservationId);
                        countCommand.AddParameter("active", SqlDbType.Bit, true);
                        if (Convert.ToInt32(Basic.ExecuteScalar(countCommand)) == 0)
                        {
                            sql = "INSERT INTO rezerwacjaPrzyp (rezerwacjaID, active, dataDo, zadatek, wplyw, infoID) VALUES (@rezerwacjaID, @active, @dataDo, @zadatek, @wplyw, 0)";
                        }
                        else
                        {
                            sql = "UPDATE rezerwacjaPrzyp SET   dataDo  = @dataDo,  zadatek = @zadatek,  wplyw   = @wplyw WHERE active = @active AND rezerwacjaID = @rezerwacjaID";
                        }
                        Command command = new Command(sql);
                        command.AddParameter("rezerwacjaID", SqlDbType.Int, this.reservationId);
                        command.AddParameter("active", SqlDbType.Bit, true);
                        command.AddParameter("dataDo", SqlDbType.DateTime, this.ExpectedDatePicker.Value);
                        command.AddParameter("zadatek", SqlDbType.Int, true);
                        command.AddParameter("wplyw", SqlDbType.NVarChar, this.NoteBox.Text);
                        Basic.ExecuteNonQuery(command);
                    }
                    else
                    {
                        // With no room row nothing is written; only the error label's text is
                        // shown, and the caller still gets true.
                        MessageBox.Show(this.ErrorMessageLabel.Text);
                    }
                }
                else
                {
                    // The rows are soft-deleted by setting active to 0 rather than removed, so
                    // LoadExpectedDate will then find nothing and leave the picker unchecked.
                    sql = "UPDATE rezerwacjaPrzyp SET active = 0 WHERE active = @active AND rezerwacjaID = @rezerwacjaID";
                    Command deactivateCommand = new Command(sql);
                    deactivateCommand.AddParameter("rezerwacjaID", SqlDbType.Int, this.reservationId);
                    deactivateCommand.AddParameter("active", SqlDbType.Bit, true);
                    Basic.ExecuteNonQuery(deactivateCommand);
                }
                return true;
            }
        }

        /// <summary>
        /// Works in reverse to SaveReservation. It reads the first active rezerwacjaPrzyp date for
        /// the reservation into the picker, or unchecks the picker when there is none. The cast to
        /// DateTime expects the value to be a real date, not a database null.
        /// </summary>
        private void LoadExpectedDate()
        {
            while (true)
            {
                Command command = new Command("SELECT TOP 1 dataDo FROM rezerwacjaPrzyp WHERE active = @active AND rezerwacjaID = @rezerwacjaID");
                command.AddParameter("rezerwacjaID", SqlDbType.Int, this.reservationId);
                command.AddParameter("active", SqlDbType.Bit, true);
                object expectedDate = Basic.ExecuteScalar(command);
                if (expectedDate != null)
                {
                    this.ExpectedDatePicker.Checked = true;
                    this.ExpectedDatePicker.Value = (DateTime)expectedDate;
                }
                else
                {
                    this.ExpectedDatePicker.Checked = false;
                }
                return;
            }
        }

        /// <summary>
        /// Sets the confirm and split buttons from the login type. Standard enables both.
        /// Enterprise and Evaluation enable both only when the end date is later than midnight at
        /// the start of yesterday. Any other type disables both. Example: if today is the 10th, an
        /// end date of the 10th at 00:00 is later than the 9th at 00:00, so the buttons are
        /// enabled.
        /// </summary>
        private void ApplyUserRights()
        {
            string userType = UserLoginForm.UserType;
            if (userType == "Standard")
            {
                this.ConfirmButton.Enabled = true;
                this.SplitAssortButton.Enabled = true;
            }
            else if (userType == "Enterprise")
            {
                if (this.endDatePicker.Value > DateTime.Today.AddDays(-1.0))
                {
                    this.ConfirmButton.Enabled = true;
                    this.SplitAssortButton.Enabled = true;
                    return;
                }
                this.ConfirmButton.Enabled = false;
                // The tooltip is attached only on this disabled path.
                this.HintTooltip.SetToolTip(this.ConfirmButton, "Tylko na pytanie. Proszę o implementację off-line/ loging");
                this.SplitAssortButton.Enabled = false;
            }
            else if (userType == "Evaluation")
            {
                if (this.endDatePicker.Value > DateTime.Today.AddDays(-1.0))
                {
                    this.ConfirmButton.Enabled = true;
                    this.SplitAssortButton.Enabled = true;
                    return;
                }
                this.ConfirmButton.Enabled = false;
                this.HintTooltip.SetToolTip(this.ConfirmButton, "Tylko na pytanie. Proszę o implementację off-line/ loging");
                this.SplitAssortButton.Enabled = false;
            }
            else
            {
                this.ConfirmButton.Enabled = false;
                this.SplitAssortButton.Enabled = false;
            }
        }

        /// <summary>
        /// Status 5 passes at once and skips every other check. Otherwise a surname is required, a
        /// client with KlientID 0 is first saved from the surname, phone and email boxes, and a
        /// package must be chosen when the package option is on. A new reservation also needs at
        /// least one count that is not "0".
        /// </summary>
        private bool ValidateInput()
        {
            byte status = (byte)((Item)this.statusList.SelectedItem).Value;
            if (status == 5)
            {
                return true;
            }
            if (this.SurnameBox.Text == "")
            {
                this.RoomRequiredLabel.Visible = true;
                return false;
            }
            this.RoomRequiredLabel.Visible = false;
            if (this.client.KlientID == 0)
            {
                this.client.nazwisko = this.SurnameBox.Text;
                this.client.telefon = this.phoneBox.Text;
                this.client.email = this.emailBox.Text;
                this.client.active = true;
                // When the client save fails, the three client boxes become read-only with a pale
                // green background (230, 255, 230) and validation fails.
                if (!this.client.Zapisz(true, true))
                {
                    this.SurnameBox.ReadOnly = this.emailBox.ReadOnly = this.phoneBox.ReadOnly = true;
                    this.SurnameBox.BackColor = this.emailBox.BackColor = this.phoneBox.BackColor = Color.FromArgb(230, 0xff, 230);
                    return false;
                }
            }
            if (this.packageRadio.Checked && this.packageCombo.SelectedValue == null)
            {
                MessageBox.Show(CPakietyCenowe.Translate("Nie wybrano pakietu!"));
                return false;
            }
            // The counts are compared as text with "0", so an empty box does not count as zero.
            // Example: DayCountBox "" with the other three at "0" lets a new reservation pass this
            // check.
            if (this.reservationId == 0 && this.DayCountBox.Text == 0.ToString() && this.InfantsUpDown.Text == 0.ToString() && this.ChildrenUpDown.Text == 0.ToString() && this.AdultsUpDown.Text == 0.ToString())
            {
                MessageBox.Show(this.RoomRequiredMessageLabel.Text, this.captionLabel.Text);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets every summary and total box to zero in "n" format. ExtraPriceBox and DiscountBox
        /// are set inside empty catches, so an exception from either one does not stop the
        /// remaining boxes from being reset.
        /// </summary>
        private void ResetTotals()
        {
            this.AdultsCountBox.Text = 0.ToString("n");
            this.ChildrenCountBox.Text = 0.ToString("n");
            this.ExtraBedsBox.Text = 0.ToString("n");
            this.ServiceCountBox.Text = 0.ToString("n");
            this.TotalPriceBox.Text = 0.ToString("n");
            this.RoomCountBox.Text = 0.ToString("n");
            this.BedsBox.Text = 0.ToString("n");
            this.NightsBox.Text = 0.ToString("n");
            this.MealsBox.Text = 0.ToString("n");
            this.TaxBox.Text = 0.ToString("n");
            this.ServiceTotalBox.Text = 0.ToString("n");
            this.totalLabel.Text = 0.ToString("n");
            this.DiscountCountBox.Text = 0.ToString("n");
            this.PaidBox.Text = 0.ToString("n");
            try
            {
                this.ExtraPriceBox.Text = 0.ToString("n");
            }
            catch
            {
            }
            try
            {
                this.DiscountBox.Text = 0.ToString("n");
            }
            catch
            {
            }
            this.BasePriceBox.Text = 0.ToString("n");
        }

        /// <summary>
        /// Opens the assortment dialog for the reservation. When reservationId is 0, the user is
        /// asked first and the reservation must save. BasePriceBox text is parsed as a decimal in
        /// the current culture. After OK, payments are redistributed and the button is disabled.
        /// </summary>
        private void OnAssortClick(object sender, EventArgs e)
        {
            bool proceed = false;
            if (this.reservationId != 0)
            {
                proceed = true;
            }
            else if ((MessageBox.Show(this.AssortPromptLabel.Text, this.QuestionCaptionLabel.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) && (this.TrySaveReservation() && this.TrySaveReservation()))
            {
                proceed = true;
            }
            if (proceed && (new RezerwAsortForm(this.reservationId, true, Convert.ToDecimal(this.BasePriceBox.Text)).ShowDialog() == DialogResult.OK))
            {
                this.DistributePayments();
                this.AssortButton.Enabled = false;
            }
        }

        /// <summary>
        /// Opens a fixed map web address with the shell's default handler.
        /// </summary>
        private void OnHelpClick2(object sender, EventArgs e)
        {
            Process.Start("http://www.google.com/maps/place/Wolsztyn");
        }

        /// <summary>
        /// Turns auto-sum on in both the checkbox and the flag, then spreads the average price with
        /// bSumDef false, so DistributePrice makes no balancing adjustment on a gap row.
        /// </summary>
        private void OnAutoPriceClick(object sender, EventArgs e)
        {
            this.AutoSumCheck.Checked = true;
            this.SumChecked = true;
            this.DistributePrice(decimal.Parse(this.AveragePriceBox.Text), false);
        }

        /// <summary>
        /// Works out the average price per person-night from the total, less discount and base
        /// price. If the total is below discount plus base price, the total is raised to that sum,
        /// a message is shown and the average stays 0. Either way the average is written to
        /// AveragePriceBox and spread with bSumDef true.
        /// </summary>
        private void OnRecalculateClick(object sender, EventArgs e)
        {
            decimal averagePrice = 0M;
            decimal discount = decimal.Parse(this.DiscountBox.Text);
            decimal basePrice = decimal.Parse(this.BasePriceBox.Text);
            decimal total = decimal.Parse(this.TotalPriceBox.Text);
            if (total < (discount + basePrice))
            {
                MessageBox.Show(this.TotalMismatchLabel.Text);
                total = discount + basePrice;
                this.TotalPriceBox.Text = total.ToString("n");
            }
            else
            {
                int personNights = 0;
                foreach (DataRow row in this.dataTable.Rows)
                {
                    if (((bool)row["sel"]) == true)
                    {
                        int oblCount = (int)row["obl"];
                        int obdCount = (int)row["obd"];
                        int obaCount = (int)row["oba"];
                        int obkCount = (int)row["obk"];
                        DateTime dataOd = (DateTime)row["dataOd"];
                        TimeSpan span = ((DateTime)row["dataDo"]) - dataOd;
                        int days = span.Days;
                        // Person-nights for a row are its nights times its four occupant counts.
                        // Example: 2 nights with obl 1 and obd 1 gives 4.
                        personNights += days * (((oblCount + obdCount) + obaCount) + obkCount);
                    }
                }
                if (personNights != 0)
                {
                    // Example: total 1000, discount 100 and base 100 leave 800. Selected rows with
                    // 4 and 6 person-nights give 10, so the average is 80. With zero person-nights
                    // the division is skipped and the average stays 0.
                    averagePrice = (total - discount - basePrice) / personNights;
                }
            }
            this.AveragePriceBox.Text = averagePrice.ToString("n");
            this.DistributePrice(averagePrice, true);
        }

        /// <summary>
        /// Clears the auto-sum state and the row filter, reloads every reservation, recalculates
        /// totals and sets FilterReset.
        /// </summary>
        private void OnShowAllClick(object sender, EventArgs e)
        {
            this.AutoSumCheck.Checked = false;
            this.SumChecked = false;
            this.bindingSource.Filter = "";
            this.LoadReservations(true);
            this.RecalculateTotals();
            this.FilterReset = true;
        }

        /// <summary>
        /// Needs a saved reservation: when reservationId is 0, the user is asked and
        /// TrySaveReservation must succeed. Then the group booking is confirmed with status 1.
        /// </summary>
        private void OnStatusOneClick(object sender, EventArgs e)
        {
            bool proceed = false;
            if (this.reservationId != 0)
            {
                proceed = true;
            }
            else if ((MessageBox.Show(this.StatusPromptLabel.Text, this.api.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) && this.TrySaveReservation())
            {
                proceed = true;
            }
            if (proceed)
            {
                this.ConfirmGroupBooking(1);
            }
        }

        /// <summary>
        /// Same guard as the status-one handler, confirming with status 2.
        /// </summary>
        private void OnStatusTwoClick(object sender, EventArgs e)
        {
            bool proceed = false;
            if (this.reservationId != 0)
            {
                proceed = true;
            }
            else if ((MessageBox.Show(this.StatusPromptLabel.Text, this.api.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) && this.TrySaveReservation())
            {
                proceed = true;
            }
            if (proceed)
            {
                this.ConfirmGroupBooking(2);
            }
        }

        /// <summary>
        /// Same guard again, confirming with status 3.
        /// </summary>
        private void OnStatusThreeClick(object sender, EventArgs e)
        {
            while (true)
            {
                bool proceed = false;
                if (this.reservationId != 0)
                {
                    proceed = true;
                }
                else if ((MessageBox.Show(this.StatusPromptLabel.Text, this.api.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) && this.TrySaveReservation())
                {
                    proceed = true;
                }
                if (proceed)
                {
                    this.ConfirmGroupBooking(3);
                }
                return;
            }
        }

        /// <summary>
        /// Writes price cena into each row. It returns at once unless auto-sum is checked or
        /// bSumDef is set. With the per-person option, cena is rounded to two decimals but shown
        /// with four. When events were already suppressed on entry, rows that are checked keep
        /// their values. kwota uses obd, oba and obk but not obl, while rabat uses nights times all
        /// four counts times cena.
        /// </summary>
        private void DistributePrice(decimal cena, bool bSumDef)
        {
            while (true)
            {
                decimal total = Convert.ToDecimal(this.TotalPriceBox.Text);
                if (!this.AutoSumCheck.Checked && !bSumDef)
                {
                    return;
                }
                string format = "n";
                if (this.PerPersonRadio.Checked)
                {
                    format = "0.0000";
                    cena = decimal.Parse(cena.ToString("0.00"));
                }
                bool wasSuppressed = this.suppressEvents;
                this.suppressEvents = true;
                DataRow gapRow = null;
                decimal sum = 0M;
                foreach (DataRow row in this.dataTable.Rows)
                {
                    // obr is zeroed before the skip test, so checked rows that are otherwise left
                    // alone are reset too.
                    row["obr"] = 0;
                    if ((wasSuppressed && Convert.ToBoolean(row["check"])))
                    {
                        continue;
                    }
                    int oblCount = (int)row["obl"];
                    int obdCount = (int)row["obd"];
                    int obaCount = (int)row["oba"];
                    int obkCount = (int)row["obk"];
                    DateTime dataOd = (DateTime)row["dataOd"];
                    TimeSpan span = ((DateTime)row["dataDo"]) - dataOd;
                    int days = span.Days;
                    row["cena"] = cena.ToString(format);
                    row["kwota"] = (obdCount + obaCount + obkCount) * cena;
                    if (Convert.ToBoolean(row["laz"]))
                    {
                        // Only rows flagged laz add to sum: the stay amount rounded to two
                        // decimals, plus hayfever and c_t_ad. Example: 3 nights for 2 people at
                        // 45.555 gives 273.33. The last such row becomes gapRow.
                        sum += (decimal.Parse(((days * (((oblCount + obdCount) + obaCount) + obkCount)) * cena).ToString("0.00")) + (decimal)row["hayfever"]) + (decimal)row["c_t_ad"];
                        gapRow = row;
                    }
                    row["rabat"] = ((days * (((oblCount + obdCount) + obaCount) + obkCount)) * cena).ToString("n");
                }
                if ((bSumDef && (total != sum)) && (gapRow != null))
                {
                    decimal dod = decimal.Parse(gapRow["dod"].ToString());
                    // Puts the whole difference into gapRow's dod. Example: total 500, sum 480 and
                    // an old dod of 10 give a new dod of 500 − 470 = 30.
                    gapRow["dod"] = (total - (sum - dod)).ToString("n");
                }
                // Events are turned on only for RecalculateTotals, then the value held on entry is
                // restored, so suppression set by a caller stays in place.
                this.suppressEvents = false;
                this.RecalculateTotals();
                this.suppressEvents = wasSuppressed;
                return;
            }
        }

        /// <summary>
        /// Switches the main tabs to the second page (index 1).
        /// </summary>
        private void OnShowTabClick(object sender, EventArgs e)
        {
            this.mainTabs.SelectedIndex = 1;
        }
    }
}
