/*
 * Handles input events on the reservation form: the check-in and check-out pickers, the night
 * count, guest counters, price and payment fields, the status list, and the save path. Date
 * changes follow one sequence: an optional one-time confirmation on an existing reservation, a
 * check that can undo the change for the restricted user type, then rate rows, night count, status
 * list, package reload and price recalculation. The shared canEdit flag marks programmatic
 * changes; several handlers return early while it is set, and callers set it around control
 * updates so nested change events skip recalculation. lastCheckInValue, endDate, lastCheckInDate
 * and lastCheckOutDate hold the last accepted dates, so handlers can spot events that change
 * nothing and restore rejected values. trySave checks form state, handles the delete status,
 * validates, confirms room overlaps and then runs a chain of save steps that stops at the first
 * failing step.
 */
using System;
using IxvaTo.UI;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using KwSql;
using static IxvaTo.DataBase;
using IxvaTo.mod_user;
using IxvaTo.mod_pokoje;
using static IxvaTo.Settings;

namespace IxvaTo.mod_rezerwacje
{
    public partial class RezerwacjeForm : Form
    {
        private void onCheckInChanged(object sender, EventArgs e)
        {
            // The confirmation appears at most once, because cancelPromptShown is set before the
            // box is shown and nothing here clears it. It applies only to a saved reservation
            // (nonzero ID) while ActionButton06 is visible. On Cancel, restoring the picker raises
            // this handler again, and that second call stops at the equality check below.
            if (!canEdit && !cancelPromptShown && reservation.RezerwacjaID != 0 && ActionButton06.Visible)
            {
                cancelPromptShown = true;
                if (MessageBox.Show(CRezerwacja.Translate(StringResourceDecoder.GetResourceString(930635007, 902685999, 432899185)), StringResourceDecoder.GetResourceString(848858771, 902685999, 432899169), MessageBoxButtons.OKCancel, MessageBoxIcon.None) == DialogResult.Cancel)
                {
                    checkInPicker.Value = lastCheckInValue;

                    return;
                }
            }

            // Catches events raised by programmatic resets, such as the restores above, so they do
            // not trigger a second recalculation.
            if (lastCheckInValue == checkInPicker.Value)
            {
                return;
            }

            string login = UserLoginForm.UserType;
            // For the "Użytkownik" user type on a saved reservation whose accepted check-in is
            // today or earlier, check-in can move earlier but not later. Example: accepted
            // check-in yesterday, picker moved to tomorrow; the picker is reverted and a message
            // is shown. Moving it to two days ago passes.
            if (!canEdit && login == "Użytkownik" && lastCheckInValue <= DateTime.Today && reservationId != 0 && lastCheckInValue < checkInPicker.Value)
            {
                checkInPicker.Value = lastCheckInValue;
                MessageBox.Show(CaptionLabel43.Text, CaptionLabel.Text);
                return;
            }

            // The baseline is updated before the canEdit return, so values set during form loading
            // also become the accepted check-in.
            lastCheckInValue = checkInPicker.Value;

            if (canEdit == true)
            {
                return;
            }

            BuildRateRows();

            // Continues when the new check-in is not later than the last validated one, or when
            // ValidateDates accepts the range.
            if (checkInPicker.Value <= lastCheckInDate || ValidateDates())
            {
                // Keeps at least one night. Example: check-in and check-out both on the 10th;
                // check-out becomes the 11th.
                if (checkInPicker.Value >= checkOutPicker.Value)
                {
                    checkOutPicker.Value = checkInPicker.Value.AddDays(1);
                }
                // A disabled nights field means reloadPackages locked the length to a package, so
                // check-out follows check-in. Example: 3 nights and check-in on the 5th gives
                // check-out on the 8th.
                if (nightsNumeric.Enabled == false)
                {
                    checkOutPicker.Value = checkInPicker.Value.AddDays(Convert.ToInt32(nightsNumeric.Text));
                }
                // TimeSpan.Days gives whole days only, and that value is shown in both the nights
                // field and CaptionLabel91.
                TimeSpan dr = checkOutPicker.Value - checkInPicker.Value;
                nightsNumeric.Text = dr.Days.ToString();
                CaptionLabel91.Text = dr.Days.ToString();

                refreshStatusList();

                lastCheckInDate = checkInPicker.Value;

                // The flag is raised so that check-out or nights changes made inside
                // reloadPackages skip the prompt, the user-type check, a nested package reload and
                // the confirmed tick in onCheckOutChanged.
                canEdit = true;
                reloadPackages();
                canEdit = false;

                RecalculatePrices();
                RecalculatePrice();
                UpdateDateControls();
            }
            // endDate is set even when validation fails, so it always matches the picker after a
            // real check-in change.
            endDate = checkOutPicker.Value;
        }

        /// <summary>
        /// Mirrors onCheckInChanged for the check-out picker. endDate serves as the baseline here,
        /// and a prompt Cancel restores the picker to it.
        /// </summary>
        private void onCheckOutChanged(object sender, EventArgs e)
        {
            if (!canEdit && !cancelPromptShown && reservation.RezerwacjaID != 0 && ActionButton06.Visible)
            {
                cancelPromptShown = true;
                if (MessageBox.Show(CRezerwacja.Translate(StringResourceDecoder.GetResourceString(1071353095, 902686003, 432899185)), StringResourceDecoder.GetResourceString(838488731, 902686003, 432899169), MessageBoxButtons.OKCancel, MessageBoxIcon.None) == DialogResult.Cancel)
                {
                    checkOutPicker.Value = endDate;

                    return;
                }
            }
            // Forces the picker to repaint at once, before the checks below run.
            checkOutPicker.Refresh();
            checkOutPicker.Update();

            if (endDate == checkOutPicker.Value)
            {
                return;
            }

            string login = UserLoginForm.UserType;
            // The restricted user type may not move check-out earlier on a saved reservation whose
            // accepted check-out is today or earlier. Moving it later is allowed.
            if (!canEdit && login == "Użytkownik" && endDate <= DateTime.Today && endDate > checkOutPicker.Value && reservationId != 0)
            {
                checkOutPicker.Value = endDate;
                MessageBox.Show(CaptionLabel43.Text, CaptionLabel.Text);
                return;
            }

            BuildRateRows();
            // endDate is updated before validation, so the new value becomes the baseline even if
            // the block below is skipped.
            endDate = checkOutPicker.Value;

            // Continues when check-out is not earlier than the last validated value, or when
            // ValidateDates accepts the range.
            if (lastCheckOutDate <= checkOutPicker.Value || ValidateDates())
            {
                // Pulls check-in back one day. Example: check-out and check-in both on the 10th;
                // check-in becomes the 9th. This assignment raises onCheckInChanged.
                if (checkInPicker.Value >= checkOutPicker.Value)
                {
                    checkInPicker.Value = checkOutPicker.Value.AddDays(-1);
                }
                TimeSpan dr = checkOutPicker.Value - checkInPicker.Value;
                nightsNumeric.Text = dr.Days.ToString();
                CaptionLabel91.Text = dr.Days.ToString();
                refreshStatusList();
                lastCheckOutDate = checkOutPicker.Value;

                // Reloads packages only when the handler is not already running inside a guarded
                // update, and applies the same canEdit guard used in onCheckInChanged.
                if (canEdit == false)
                {
                    canEdit = true;
                    reloadPackages();
                    canEdit = false;
                }
                RecalculatePrices();
                RecalculatePrice();
                // Keeps the check-in baseline in step with the picker after the possible
                // adjustment above.
                lastCheckInValue = checkInPicker.Value;

                // Only a change made outside a guarded update ticks confirmedCheck. Programmatic
                // date changes leave it as it is.
                if (canEdit == false)
                {
                    confirmedCheck.Checked = true;
                }
            }
        }

        /// <summary>
        /// Reloads the package combo box `has` for the current dates and room and tries to keep the
        /// same package selected. When package mode is on and the selected row's boolean column is
        /// true, the row fixes the stay length: nights and check-out are taken from the row and
        /// both controls are disabled. Otherwise both controls are enabled again.
        /// </summary>
        private void reloadPackages()
        {
            // 0 is passed for a new reservation or when no package is selected; otherwise the
            // selected row's id column is passed.
            int packageId = 0;
            DataRowView packageRow = (DataRowView)has.SelectedItem;
            if (packageRow != null && reservationId != 0)
            {
                packageId = (int)packageRow[StringResourceDecoder.GetResourceString(2144543277, 902685941, 432899187)];
            }

            // A room must be selected, because the null SelectedValue of an empty combo cannot be
            // unboxed to int.
            CPakietyCenowe.OdswiezPakiet(has, checkInPicker.Value, checkOutPicker.Value, new Nullable<int>(packageId), (int)roomComboBox.SelectedValue);

            // packageRow still refers to the row taken before the refresh, so its id is used to
            // reselect that package in the new list. If the package is gone (SelectedIndex < 0),
            // the first item is chosen.
            if (packageRow != null)
            {
                packageId = (int)packageRow[StringResourceDecoder.GetResourceString(1031809719, 902685927, 432899187)];
                has.SelectedValue = packageId;
                if (has.SelectedIndex < 0 && has.Items.Count > 0)
                {
                    has.SelectedIndex = 0;
                }
            }

            // The selection is read again, because the refresh may have replaced it.
            packageRow = (DataRowView)has.SelectedItem;
            if (packageRadio.Checked && packageRow != null && Convert.ToBoolean(packageRow[StringResourceDecoder.GetResourceString(790501889, 902685911, 432899185)]))
            {
                nightsNumeric.Text = packageRow[StringResourceDecoder.GetResourceString(1520539862, 902685917, 432899175)].ToString();
                // Setting the picker raises onCheckOutChanged, which runs under the caller's
                // canEdit state.
                checkOutPicker.Value = checkInPicker.Value.AddDays(Convert.ToInt32(packageRow[StringResourceDecoder.GetResourceString(1495613974, 902685891, 432899175)]));
                checkOutPicker.Enabled = false;
                nightsNumeric.Enabled = false;
                return;
            }

            checkOutPicker.Enabled = true;
            nightsNumeric.Enabled = true;
        }

        /// <summary>
        /// Sets check-out to check-in plus the night count and shows the count in CaptionLabel91.
        /// Zero nights is replaced by one.
        /// </summary>
        private void onNightsChanged(object sender, EventArgs e)
        {
            try
            {
                if (nightsNumeric.Value == 0)
                {
                    nightsNumeric.Text = "1";
                }
                checkOutPicker.Value = checkInPicker.Value.AddDays((int)nightsNumeric.Value);
                CaptionLabel91.Text = nightsNumeric.Text;
            }
            catch
            {
                CaptionLabel91.Text = "0";
                nightsNumeric.Text = "0";
                checkOutPicker.Value = checkInPicker.Value.AddDays((int)nightsNumeric.Value);
            }
        }

        /// <summary>
        /// Recalculates the price after an input change, except during guarded updates.
        /// </summary>
        private void onInfoChanged(object sender, EventArgs e)
        {
            if (canEdit == true)
            {
                return;
            }

            RecalculatePrice();
        }

        /// <summary>
        /// Reacts to a guest-count change. When ActionButton06 is visible, the form fields are
        /// copied into the reservation object and its ZmianaDatyOsobCeny call drives the price
        /// fields. Otherwise rate rows are rebuilt and the price is recalculated from the form.
        /// </summary>
        private void onGuestChanged(object sender, EventArgs e)
        {
            if (canEdit == true)
            {
                return;
            }

            if (ActionButton06.Visible)
            {
                Helper.IntTextBox_TextChanged(sender, 2, 1);
                CheckOccupancy(sender);
                ApplyFieldsToReservation();
                reservation.ZmianaDatyOsobCeny();
                RefreshPriceFields();
                return;
            }

            BuildRateRows();
            Helper.IntTextBox_TextChanged(sender, 2, 1);
            RecalculatePrice();
            CheckOccupancy(sender);
        }

        /// <summary>
        /// Marks the prices as changed by hand: the three price boxes turn dark red, CaptionLabel13
        /// and ActionButton06 are shown, countUpDown is hidden and canDelete is cleared.
        /// onPaymentTypeChanged reverses each of these steps.
        /// </summary>
        private void onRoomChanged(object sender, EventArgs e)
        {
            if (canEdit == true)
            {
                return;
            }

            Helper.Money2TextBox_TextChanged(sender);
            canDelete = false;
            averagePriceTextBox.ForeColor = Color.DarkRed;
            basePriceBox.ForeColor = Color.DarkRed;
            InputBox04.ForeColor = Color.DarkRed;
            CaptionLabel13.Visible = true;
            ActionButton06.Visible = true;
            CaptionLabel94.Text = CRezerwacja.Translate(StringResourceDecoder.GetResourceString(416770779, 902685853, 432899183));
            countUpDown.Visible = false;
            RecalculateTotal(false);
            ValidateBooking();
        }

        /// <summary>
        /// Resets countUpDown. Outside package mode, prices are corrected and validated. In package
        /// mode, CaptionLabel05 shows total plus addition minus deduction. Example: 500 + 50 − 20 =
        /// 530. Convert.ToDecimal parses with the current culture and throws on non-numeric text.
        /// </summary>
        private void onDiscountChanged(object sender, EventArgs e)
        {
            countUpDown.Value = 0;

            if (packageRadio.Checked == false)
            {
                CorrectPrices(true);
                ValidateBooking();
                return;
            }

            decimal total = Convert.ToDecimal(addressTextBox.Text);
            decimal addition = Convert.ToDecimal(CaptionLabel04.Text);
            decimal deduction = Convert.ToDecimal(CaptionLabel10.Text);
            decimal difference = total + addition - deduction;
            CaptionLabel05.Text = difference.ToString(StringResourceDecoder.GetResourceString(1345827159, 902685871, 432899173));
            UpdateTotals(true);
            refreshStatusList();
        }

        /// <summary>
        /// Formats the money field and updates totals. On a saved reservation it also unticks
        /// lateCheckoutPicker. If check-in is today and ActionButton14 is hidden, status value 3 is
        /// selected.
        /// </summary>
        private void onDateFieldLeave(object sender, EventArgs e)
        {
            if (canEdit == true)
            {
                return;
            }

            Helper.Money2TextBox_TextChanged(sender);
            UpdateTotals(true);

            if (reservation.RezerwacjaID != 0)
            {
                lateCheckoutPicker.Checked = false;
            }

            if (Helper.ToShortDateString(checkInPicker.Value) == DateTime.Today && !ActionButton14.Visible)
            {
                statusListBox.SelectedValue = 3;
            }
        }

        /// <summary>
        /// Computes the amount still due as total − advance − paid. Example: 1000 − 300 − 200 =
        /// 500. It also zeroes two captions and copies CaptionLabel23 into childrenTextBox. canEdit
        /// stays set while the text changes so that guarded handlers return early.
        /// </summary>
        private void onBalanceRecalc(object sender, EventArgs e)
        {
            canEdit = true;

            decimal total = Convert.ToDecimal(addressTextBox.Text);
            decimal advance = Convert.ToDecimal(AdvanceTextBox.Text);
            decimal paid = Convert.ToDecimal(InputBox10.Text);
            PaymentTextBox.Text = (total - advance - paid).ToString(StringResourceDecoder.GetResourceString(2043905922, 902685859, 432899173));
            CaptionLabel24.Text = 0.ToString(StringResourceDecoder.GetResourceString(1424954353, 902685863, 432899173));
            childrenTextBox.Text = CaptionLabel23.Text;
            CaptionLabel22.Text = 0.ToString(StringResourceDecoder.GetResourceString(1454037004, 902685867, 432899173));
            lateCheckoutPicker.Checked = false;

            canEdit = false;
        }

        /// <summary>
        /// Outside package mode, prices are recalculated under the guard. A boolean column of
        /// currentRow then selects either the cash radio with averagePriceTextBox or the card radio
        /// with basePriceBox to show basePrice. The red marking set by onRoomChanged is undone, and
        /// the price is recalculated after the guard is cleared. Package mode only recalculates the
        /// price.
        /// </summary>
        private void onPaymentTypeChanged(object sender, EventArgs e)
        {
            if (packageRadio.Checked == false)
            {
                canEdit = true;
                RecalculatePrices();

                if (!Convert.ToBoolean(currentRow[StringResourceDecoder.GetResourceString(1657551120, 902685819, 432899191)]))
                {
                    cashRadio.Checked = true;
                    averagePriceTextBox.Text = basePrice.ToString(StringResourceDecoder.GetResourceString(1609916336, 902685823, 432899173));
                }
                else
                {
                    cardRadio.Checked = true;
                    basePriceBox.Text = basePrice.ToString(StringResourceDecoder.GetResourceString(822194256, 902685795, 432899173));
                }

                averagePriceTextBox.ForeColor = Color.FromName(StringResourceDecoder.GetResourceString(1476688876, 902685783, 432899189));
                basePriceBox.ForeColor = Color.FromName(StringResourceDecoder.GetResourceString(50088900, 902685771, 432899189));
                InputBox04.ForeColor = Color.FromName(StringResourceDecoder.GetResourceString(48560506, 902685887, 432899189));
                CaptionLabel13.Visible = false;
                ActionButton06.Visible = false;
                canDelete = true;
                canEdit = false;
                RecalculatePrice();
                return;
            }

            RecalculatePrice(true);
        }

        /// <summary>
        /// The eight counter handlers each parse one text box, add or subtract one and write the
        /// result back, with zero as the lower bound. int.Parse throws if the box holds non-numeric
        /// text. Each handler changes the box named in its own code, which is not always the box
        /// its name suggests.
        /// </summary>
        private void onDecrementGuests(object sender, EventArgs e)
        {
            int count = int.Parse(InputBox16.Text) - 1;
            if (count < 0)
            {
                count = 0;
            }
            InputBox16.Text = count.ToString();
        }

        private void onIncrementGuests(object sender, EventArgs e)
        {
            int count = int.Parse(InputBox16.Text) + 1;
            if (count > 100)
            {
                count = 99;
            }
            InputBox16.Text = count.ToString();
        }

        private void onDecrementInfants(object sender, EventArgs e)
        {
            int count = int.Parse(AdultsTextBox.Text) - 1;
            if (count < 0)
            {
                count = 0;
            }
            AdultsTextBox.Text = count.ToString();
        }

        private void onIncrementInfants(object sender, EventArgs e)
        {
            int count = int.Parse(AdultsTextBox.Text) + 1;
            if (count > 100)
            {
                count = 99;
            }
            AdultsTextBox.Text = count.ToString();
        }

        private void onDecrementChildren(object sender, EventArgs e)
        {
            int count = int.Parse(ChildrenTextBox.Text) - 1;
            if (count < 0)
            {
                count = 0;
            }
            ChildrenTextBox.Text = count.ToString();
        }

        private void onIncrementChildren(object sender, EventArgs e)
        {
            int count = int.Parse(ChildrenTextBox.Text) + 1;
            if (count > 100)
            {
                count = 99;
            }
            ChildrenTextBox.Text = count.ToString();
        }

        private void onDecrementAdults(object sender, EventArgs e)
        {
            int count = int.Parse(InfantsTextBox.Text) - 1;
            if (count < 0)
            {
                count = 0;
            }
            InfantsTextBox.Text = count.ToString();
        }

        private void onIncrementAdults(object sender, EventArgs e)
        {
            int count = int.Parse(InfantsTextBox.Text) + 1;
            if (count > 100)
            {
                count = 99;
            }
            InfantsTextBox.Text = count.ToString();
        }

        /// <summary>
        /// Rebuilds the status choices from the stay dates and payments, then restores the previous
        /// selection or picks a default. The resulting selection may also switch ActionButton13 and
        /// ActionButton14.
        /// </summary>
        private void refreshStatusList()
        {
            // The current value is saved before DataSource is replaced, because replacing it
            // resets the selection.
            byte status = 0;
            if (statusListBox.SelectedItem != null)
            {
                status = (byte)((Item)statusListBox.SelectedItem).Value;
            }

            if (reservation == null)
            {
                return;
            }

            DateTime dateFrom = checkInPicker.Value.Date;
            DateTime dateTo = checkOutPicker.Value.Date;
            DateTime today = DateTime.Today;
            decimal total = Convert.ToDecimal(addressTextBox.Text);
            decimal advance = Convert.ToDecimal(AdvanceTextBox.Text);
            decimal paid = Convert.ToDecimal(InputBox10.Text);
            // The paid amount is added to the payment field, so each comparison below uses advance
            // + payment as the total money received.
            decimal payment = Convert.ToDecimal(PaymentTextBox.Text) + paid;

            RaportowanieBledow.error = RaportowanieBledow.error + string.Format(StringResourceDecoder.GetResourceString(167093749, 902687683, 432899275), total, addressTextBox.Text, advance, AdvanceTextBox.Text, payment, PaymentTextBox.Text);

            // Each date window below adds items on its own. Several windows can apply at once:
            // check-in today with check-out tomorrow adds items from the first, second and fourth
            // blocks.
            pendingItems = new ArrayList();

            if (dateFrom >= today)
            {
                // Within each window, the caption depends on money received against total: nothing
                // received, partial, exact or overpaid. A zero total with nothing received fails
                // the first test and matches the exact branch. Example: total 400, advance 100,
                // payment 0 gives the partial caption.
                if (advance + payment == 0 && advance + payment != total)
                {
                    pendingItems.Add(new Item(TranslatedCaption01, 0));
                    pendingItems.Add(new Item(TranslatedCaption02, 1));
                }
                else if (advance + payment < total)
                {
                    pendingItems.Add(new Item(TranslatedCaption03, 1));
                }
                else if (advance + payment == total)
                {
                    pendingItems.Add(new Item(TranslatedCaption04, 1));
                }
                else if (advance + payment > total)
                {
                    pendingItems.Add(new Item(TranslatedCaption05, 1));
                }
            }

            if (dateFrom <= today && dateTo >= today)
            {
                if (advance + payment == 0 && advance + payment != total)
                {
                    pendingItems.Add(new Item(TranslatedCaption06, 3));
                }
                else if (advance + payment < total)
                {
                    pendingItems.Add(new Item(TranslatedCaption07, 3));
                }
                else if (advance + payment == total)
                {
                    pendingItems.Add(new Item(TranslatedCaption08, 3));
                }
                else if (advance + payment > total)
                {
                    pendingItems.Add(new Item(TranslatedCaption09, 3));
                }
            }

            if (dateFrom < today)
            {
                pendingItems.Add(new Item(TranslatedCaption10, 2));
            }

            if (dateTo <= today.AddDays(1))
            {
                if (advance + payment == 0 && advance + payment != total)
                {
                    pendingItems.Add(new Item(TranslatedCaption11, 4));
                }
                else if (advance + payment < total)
                {
                    pendingItems.Add(new Item(TranslatedCaption12, 4));
                }
                else if (advance + payment == total)
                {
                    pendingItems.Add(new Item(TranslatedCaption13, 4));
                }
                else if (advance + payment > total)
                {
                    pendingItems.Add(new Item(TranslatedCaption14, 4));
                }
            }

            statusListBox.DataSource = pendingItems;

            bool found = false;
            // Only saved reservations try to restore the old status. The loop does not stop at a
            // match, so the last matching item is selected.
            if (reservation.RezerwacjaID > 0)
            {
                for (int i = 0; i < statusListBox.Items.Count; i++)
                {
                    Item item = (Item)statusListBox.Items[i];
                    if (item.Value == status)
                    {
                        found = true;
                        statusListBox.SelectedItem = item;
                    }
                }
            }

            // With no restored status, the defaults depend on database settings. Check-in today
            // with the first setting off selects 3. A past check-in on a new reservation with the
            // second setting on selects 2. If neither applies, the first item is used.
            if (!found && statusListBox.Items.Count > 0)
            {
                if (dateFrom == today && !Settings.StaleBazy.ConstBoolean(StringResourceDecoder.GetResourceString(169459696, 902685753, 432899191)))
                {
                    statusListBox.SelectedValue = 3;
                }
                else if (dateFrom < today && Settings.StaleBazy.ConstBoolean(StringResourceDecoder.GetResourceString(1947139486, 902685743, 432899191)) && reservation.RezerwacjaID == 0)
                {
                    statusListBox.SelectedValue = 2;
                }

                if (statusListBox.SelectedValue == null)
                {
                    statusListBox.SelectedIndex = 0;
                }
            }

            // With this setting on, ActionButton14 replaces RoomCaptionLabel and ActionButton07
            // when the status is below 3 and the stay includes today. ActionButton13 replaces them
            // when the status is 3 and check-out is tomorrow or earlier.
            if (Settings.StaleBazy.ConstBoolean(StringResourceDecoder.GetResourceString(1219028217, 902685701, 432899191)))
            {
                if ((int)statusListBox.SelectedValue < 3 && dateFrom <= DateTime.Today && dateTo >= DateTime.Today)
                {
                    RoomCaptionLabel.Visible = ActionButton07.Visible = false;
                    ActionButton14.Visible = true;
                }
                else
                {
                    ActionButton14.Visible = false;
                }

                if ((int)statusListBox.SelectedValue == 3 && dateTo.AddDays(-1) <= DateTime.Today)
                {
                    RoomCaptionLabel.Visible = ActionButton07.Visible = false;
                    ActionButton13.Visible = true;
                }
                else
                {
                    ActionButton13.Visible = false;
                }
            }

            statusListBox.Refresh();
        }

        private void onRefreshStatus(object sender, EventArgs e)
        {
            refreshStatusList();
        }

        /// <summary>
        /// Returns true when no other stay overlaps, or when the user accepts the overlap. The last
        /// night checked is the day before check-out, and this reservation's own id is passed.
        /// Example: check-in on the 5th and check-out on the 8th checks the 5th to the 7th. When
        /// Przerezerw is off, the conflicts are only listed and the save is refused.
        /// </summary>
        private bool confirmOverlap()
        {
            List<string> conflicts = GetConflictingStays((int)roomComboBox.SelectedValue, checkInPicker.Value, checkOutPicker.Value.AddDays(-1), reservationId);

            if (conflicts.Count > 0)
            {
                string message = CaptionLabel42.Text + StringResourceDecoder.GetResourceString(728050987, 902687601, 432899173);
                foreach (string conflict in conflicts)
                {
                    message = message + conflict + StringResourceDecoder.GetResourceString(105997822, 902687605, 432899173);
                }
                message += CaptionLabel41.Text;

                if (!Settings.Podstawowe.Przerezerw)
                {
                    MessageBox.Show(message, CaptionLabel40.Text);
                    return false;
                }

                message = message + StringResourceDecoder.GetResourceString(759672401, 902687609, 432899173) + CaptionLabel89.Text;
                if (MessageBox.Show(message, CaptionLabel40.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    return true;
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the remarks for this reservation and reports success only if exactly one row is
        /// affected. Trailing CR, LF, spaces and left-to-right marks are removed first. Example:
        /// "Late arrival \r\n" is stored as "Late arrival".
        /// </summary>
        private bool saveNote()
        {
            KwSql.Command command = new KwSql.Command(StringResourceDecoder.GetResourceString(299822198, 902687527, 432899321));
            command.AddParameter(StringResourceDecoder.GetResourceString(357766122, 902687489, 432899195), SqlDbType.Int, reservationId);
            char[] trimChars = new char[] { '\r', ' ', '\n', '\u200E' };
            command.AddParameter(StringResourceDecoder.GetResourceString(1604049303, 902687501, 432899181), SqlDbType.NVarChar, RemarksTextBox.Text.TrimEnd(trimChars));

            int affected = DataBase.Basic.ExecuteNonQuery(command);
            if (affected == 1)
            {
                return true;
            }

            MessageBox.Show(CaptionLabel50.Text, CaptionLabel.Text);
            return false;
        }

        private bool trySave()
        {
            // Saving is refused while LoadingImage or CaptionLabel98 is visible.
            if (LoadingImage.Visible || CaptionLabel98.Visible)
            {
                MessageBox.Show(CRezerwacja.Translate(StringResourceDecoder.GetResourceString(1973387801, 902687311, 432899143)));
                return false;
            }

            byte status = (byte)((Item)statusListBox.SelectedItem).Value;
            // Status value 5 does not save the reservation. It deletes the reservation and writes
            // a history entry from the original data and remarks.
            if (status == 5)
            {
                if (DeleteReservation(reservationId))
                {
                    CRezHistoria.Zapis(originalReservation, RemarksTextBox.Text, true);
                    return true;
                }
                return false;
            }

            if (ValidateBookingInput())
            {
                // Pending binding edits are discarded before the overlap check and the save steps.
                ReservationBindings.CancelEdit();

                if (!confirmOverlap())
                {
                    return false;
                }

                // The package id is set only in package mode with a package selected; otherwise it
                // is set to 0.
                if (packageRadio.Checked && has.SelectedValue != null)
                {
                    reservation._pakiet_id = new Nullable<int>((int)has.SelectedValue);
                }
                else
                {
                    reservation._pakiet_id = new Nullable<int>(0);
                }

                if (reservationId == 0)
                {
                    // The && operators run the steps in order and stop at the first one that
                    // returns false. After success, the form data and reservationId are copied
                    // into the reservation object.
                    if (SaveNewReservation() && SaveDetails() && ReplaceSupportingRecords() && SavePayment())
                    {
                        FillReservationFromForm();
                        reservation.RezerwacjaID = reservationId;
                        return true;
                    }
                    return false;
                }

                // A saved reservation follows the same short-circuit chain, but updates the
                // reservation and deletes the room booking in place of the insert steps.
                if (UpdateReservation() && DeleteRoomBooking() && ReplaceSupportingRecords() && SavePayment())
                {
                    return true;
                }
                return false;
            }

            return false;
        }
    }
}
