/*
 * Drives the room, guest, package and price controls of the reservation form and keeps them
 * consistent with each other. The shared canEdit flag works as a re-entrancy guard: code that
 * changes controls itself sets it to true so that OnRoomSelected and OnCheckedChanged return at
 * once instead of reacting. Choosing a room leads through SelectRoom, a package refresh, price
 * recalculation and CheckOccupancy. Loading a package fills the guest boxes and then
 * BuildRateRows, which rebuilds MealsTable and ServicesTable from the package flags and the stay
 * length. RecalculateTotal sums three amounts into CaptionLabel02, and RecalculateBalance derives
 * the balance labels from that total.
 */
using System;
using IxvaTo.UI;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using IxvaTo.mod_pokoje;
using System.Data.SqlClient;
using IxvaTo.Properties;
using IKWZamki;
using System.Diagnostics;
using IxvaTo.mod_api;
using IxvaTo.mod_user;

namespace IxvaTo.mod_rezerwacje
{
    public partial class RezerwacjeForm : Form
    {
        /// <summary>
        /// Opens HelpStatusForm modally, so the form is blocked until it closes.
        /// </summary>
        private void ShowHelp(object sender, EventArgs e)
        {
            HelpStatusForm helpForm = new HelpStatusForm();
            helpForm.ShowDialog();
        }

        /// <summary>
        /// In package mode with a package selected, BuildRateRows regenerates ServicesTable from
        /// the new dates and the check is skipped. Otherwise the first service row whose two date
        /// columns fall outside the picked stay causes a message, both pickers are reverted to
        /// lastCheckInDate and lastCheckOutDate, and the method returns false. For example, moving
        /// check-in to the 5th while a row is dated the 3rd is rejected.
        /// </summary>
        private bool ValidateDates()
        {
            if (BuildRateRows())
            {
                return true;
            }
            foreach (DataRow row in ServicesTable.Rows)
            {
                if ((DateTime)row[StringResourceDecoder.GetResourceString(12529346, 902675155, 432899177)] < checkInPicker.Value
                    || (DateTime)row[StringResourceDecoder.GetResourceString(1659586759, 902675163, 432899177)] > checkOutPicker.Value)
                {
                    MessageBox.Show(CaptionLabel66.Text, CaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Reverting the pickers brings the stay back to dates the existing service
                    // rows fit into.
                    checkInPicker.Value = lastCheckInDate;
                    checkOutPicker.Value = lastCheckOutDate;
                    return false;
                }
            }
            return true;
        }

        private void SelectAllText(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Handles a room choice in one of three ways: an unsaved reservation (reservationId at or
        /// below zero) takes the full setup path; a saved one that is not yet marked
        /// isNewReservation asks the user first; otherwise the room is switched directly.
        /// </summary>
        private void OnRoomSelected(object sender, EventArgs e)
        {
            // A true canEdit means the change came from code in this form, and -1 means nothing is
            // selected.
            if (canEdit || roomComboBox.SelectedIndex == -1)
            {
                return;
            }
            // The binding position before the move, used to put the combo back if the user
            // declines the change.
            int previousIndex = mainBindingSource.Position;
            int selectedIndex = roomComboBox.SelectedIndex;
            // The combo index is used as a binding source index, so the combo items and
            // mainBindingSource rows must be in the same order.
            DataRowView roomRow = (DataRowView)mainBindingSource[selectedIndex];
            if (reservationId <= 0)
            {
                // Raising the guard makes handlers fired by the control writes below return early.
                // This includes OnCheckedChanged when packageRadio is checked.
                canEdit = true;
                mainBindingSource.Position = selectedIndex;
                SelectRoom((int)roomRow[StringResourceDecoder.GetResourceString(1122721322, 902675069, 432899183)]);
                // With no package selected, 0 is passed as the package id to the refresh.
                if (packageComboBox.SelectedValue != null)
                {
                    CPakietyCenowe.OdswiezPakiet(packageComboBox, checkInPicker.Value, checkOutPicker.Value, (int?)(int)packageComboBox.SelectedValue, (int)roomComboBox.SelectedValue);
                }
                else
                {
                    CPakietyCenowe.OdswiezPakiet(packageComboBox, checkInPicker.Value, checkOutPicker.Value, (int?)0, (int)roomComboBox.SelectedValue);
                }
                priceAndAllotmentQuery.SetPokojID((int)roomRow[StringResourceDecoder.GetResourceString(1877373617, 902675051, 432899183)]);
                // Only for reservationId exactly 0 with a non-null IsIPlugin result: the package
                // combo gets the negated plugin ID. Negative package values are what
                // ShowPriceDays, LoadPackage and the check near the end of this method treat as
                // this kind of entry.
                if (reservationId == 0 && priceAndAllotmentQuery.IsIPlugin() != null)
                {
                    packageComboBox.SelectedValue = -1 * priceAndAllotmentQuery.IsIPlugin().ID;
                    packageRadio.Checked = true;
                }
                else
                {
                    RecalculatePrices();
                    // A boolean column of currentRow picks the card or cash radio and decides
                    // which of the two boxes receives basePrice.
                    if (!Convert.ToBoolean(currentRow[StringResourceDecoder.GetResourceString(1215778428, 902675009, 432899191)]))
                    {
                        cashRadio.Checked = true;
                        averagePriceTextBox.Text = basePrice.ToString(StringResourceDecoder.GetResourceString(1987441219, 902675013, 432899173));
                    }
                    else
                    {
                        cardRadio.Checked = true;
                        basePriceBox.Text = basePrice.ToString(StringResourceDecoder.GetResourceString(1448380821, 902675017, 432899173));
                    }
                    averagePriceTextBox.ForeColor = Color.FromName(StringResourceDecoder.GetResourceString(553498385, 902675133, 432899189));
                    basePriceBox.ForeColor = Color.FromName(StringResourceDecoder.GetResourceString(1327685320, 902675089, 432899189));
                    InputBox04.ForeColor = Color.FromName(StringResourceDecoder.GetResourceString(1611865232, 902675077, 432899189));
                    CaptionLabel13.Visible = false;
                    ActionButton06.Visible = false;
                    canDelete = true;
                    AdultsTextBox.Text = StringResourceDecoder.GetResourceString(1686286634, 902675079, 432899171);
                    ChildrenTextBox.Text = StringResourceDecoder.GetResourceString(169999959, 902675081, 432899171);
                    InfantsTextBox.Text = StringResourceDecoder.GetResourceString(687214088, 902675083, 432899171);
                    InputBox04.Text = 0.ToString(StringResourceDecoder.GetResourceString(2139723358, 902675087, 432899173));
                }
                // The guard is dropped before RecalculatePrice, so that call runs with canEdit
                // false.
                canEdit = false;
                RecalculatePrice();
            }
            else if (!isNewReservation)
            {
                // Raised first so that setting roomComboBox.SelectedIndex back does not run this
                // room logic again if it raises this handler.
                canEdit = true;
                if (MessageBox.Show(CaptionLabel67.Text, CaptionLabel.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    roomComboBox.SelectedIndex = previousIndex;
                    roomComboBox.Refresh();
                }
                else
                {
                    // After a Yes, the room id goes to reservation.PokojID, and isNewReservation
                    // makes later room changes take the direct path without asking again.
                    reservation.PokojID = (int)roomRow[StringResourceDecoder.GetResourceString(602598855, 902675197, 432899183)];
                    SelectRoom(reservation.PokojID);
                    isNewReservation = true;
                }
            }
            else
            {
                mainBindingSource.Position = selectedIndex;
                SelectRoom((int)roomRow[StringResourceDecoder.GetResourceString(1852275311, 902675179, 432899183)]);
            }
            // A null sender makes CheckOccupancy prompt whenever the room is over capacity,
            // whichever path was taken.
            CheckOccupancy(null);
            canEdit = false;
            // For an unsaved reservation, prices are recalculated unless package mode holds a
            // negative package value. For example, -7 skips the recalculation and 3 runs it.
            if (reservation.RezerwacjaID == 0)
            {
                if (!packageRadio.Checked || packageComboBox.SelectedValue == null || (int)packageComboBox.SelectedValue > 0)
                {
                    RecalculatePrices();
                }
            }
            ValidateBooking();
        }

        /// <summary>
        /// Capacity is InputBox05 plus twice InputBox06 plus emailTextBox, and guests is the sum of
        /// four boxes. For example, 1, 1 and 0 give a capacity of 3, so 2 + 1 + 0 + 0 guests pass.
        /// Each box must hold integer text, because Convert.ToInt32 throws on empty or non-numeric
        /// strings.
        /// </summary>
        private void CheckOccupancy(object sender)
        {
            int capacity = Convert.ToInt32(InputBox05.Text) + 2 * Convert.ToInt32(InputBox06.Text) + Convert.ToInt32(emailTextBox.Text);
            int guests = Convert.ToInt32(InputBox16.Text) + Convert.ToInt32(AdultsTextBox.Text) + Convert.ToInt32(ChildrenTextBox.Text) + Convert.ToInt32(InfantsTextBox.Text);
            if (capacity >= guests)
            {
                return;
            }
            // A text box whose text equals the given resource string skips the prompt; a null
            // sender always prompts.
            if ((sender != null && ((TextBox)sender).Text != StringResourceDecoder.GetResourceString(893881003, 902674987, 432899171)) || sender == null)
            {
                if (MessageBox.Show(CRezerwacja.Translate(StringResourceDecoder.GetResourceString(1643144298, 902674951, 432899197)), StringResourceDecoder.GetResourceString(709034545, 902674951, 432899169), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    // On No, the excess is taken off the field that triggered the check. With
                    // capacity 3, guests 4 and InputBox16 at 2, the null path writes 3 - 4 + 2 = 1
                    // into InputBox16.
                    if (sender == null)
                    {
                        InputBox16.Text = (capacity - guests + Convert.ToInt32(InputBox16.Text)).ToString();
                        return;
                    }
                    if (sender == InputBox16)
                    {
                        // When the reduced count would be negative, the box gets a fixed resource
                        // string instead of the number.
                        int count = capacity - guests + Convert.ToInt32(InputBox16.Text);
                        if (count < 0)
                        {
                            InputBox16.Text = StringResourceDecoder.GetResourceString(413448702, 902674953, 432899171);
                        }
                        else
                        {
                            InputBox16.Text = count.ToString();
                        }
                    }
                    else if (sender == AdultsTextBox)
                    {
                        // Unlike the InputBox16 branch, these branches recheck with a null sender
                        // afterwards, so a field clamped above zero that still leaves too many
                        // guests leads to a further prompt. That prompt trims InputBox16 if the
                        // user declines. For example, capacity 2, InputBox16 at 2 and adults at 3
                        // give 2 - 5 + 3 = 0 adults, after which the recheck passes.
                        int count = capacity - guests + Convert.ToInt32(AdultsTextBox.Text);
                        if (count < 0)
                        {
                            AdultsTextBox.Text = StringResourceDecoder.GetResourceString(1310958825, 902674955, 432899171);
                        }
                        else
                        {
                            AdultsTextBox.Text = count.ToString();
                        }
                        CheckOccupancy(null);
                    }
                    else if (sender == ChildrenTextBox)
                    {
                        int count = capacity - guests + Convert.ToInt32(ChildrenTextBox.Text);
                        if (count < 0)
                        {
                            ChildrenTextBox.Text = StringResourceDecoder.GetResourceString(1034999833, 902674957, 432899171);
                        }
                        else
                        {
                            ChildrenTextBox.Text = count.ToString();
                        }
                        CheckOccupancy(null);
                    }
                    else if (sender == InfantsTextBox)
                    {
                        int count = capacity - guests + Convert.ToInt32(InfantsTextBox.Text);
                        if (count < 0)
                        {
                            InfantsTextBox.Text = StringResourceDecoder.GetResourceString(1948889213, 902674959, 432899171);
                        }
                        else
                        {
                            InfantsTextBox.Text = count.ToString();
                        }
                        CheckOccupancy(null);
                    }
                }
            }
        }

        /// <summary>
        /// Starts a process with a file name from the resource table. Any exception, such as a
        /// missing file, is swallowed, so the user sees no message.
        /// </summary>
        private void OpenHelpFile(object sender, EventArgs e)
        {
            try
            {
                Process helpProcess = new Process();
                helpProcess.StartInfo.FileName = StringResourceDecoder.GetResourceString(1526452508, 902674985, 432899185);
                helpProcess.Start();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Has no body, so any event wired to it has no effect.
        /// </summary>
        private void OnNoOpClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When CaptionLabel13 is visible or allotmentsTable is empty, per-day prices can only be
        /// shown for a negative package value. Otherwise the existing allotmentsTable rows are
        /// shown directly.
        /// </summary>
        private void ShowPriceDays(object sender, EventArgs e)
        {
            if (CaptionLabel13.Visible || allotmentsTable.Rows.Count == 0)
            {
                if (packageComboBox.SelectedValue != null && (int)packageComboBox.SelectedValue < 0)
                {
                    DataTable details = CreateDetailsTable();
                    DataTable ratePlans = CApiRatePlan.GetTable(false);
                    // Negating the combo value turns -7 back into 7 for the rate-plan filter. If
                    // no row matches, no form opens and no message is shown.
                    DataRow[] matches = ratePlans.Select(string.Format(StringResourceDecoder.GetResourceString(872515759, 902674893, 432899193), -1 * (int)packageComboBox.SelectedValue));
                    if (matches.Length > 0)
                    {
                        // The first matching rate-plan row supplies a column value, passed with
                        // the room, both dates and a new details table.
                        CenyDniForm priceDaysForm = new CenyDniForm((int)roomComboBox.SelectedValue, Convert.ToInt32(matches[0][StringResourceDecoder.GetResourceString(713380880, 902675001, 432899181)]), checkInPicker.Value, checkOutPicker.Value, details);
                        priceDaysForm.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show(CaptionLabel68.Text, CaptionLabel.Text);
                }
            }
            else
            {
                CenyDniForm priceDaysForm = new CenyDniForm(allotmentsTable);
                priceDaysForm.ShowDialog();
            }
        }

        /// <summary>
        /// CaptionLabel02 becomes CaptionLabel05 + CaptionLabel04 + CaptionLabel10, for example 100
        /// + 20 + 30 = 150 in the resource format. When any of them fails to parse, CaptionLabel02,
        /// CaptionLabel04 and CaptionLabel10 get resource strings, while CaptionLabel05 is left as
        /// it was.
        /// </summary>
        private void RecalculateTotal(object sender, EventArgs e)
        {
            try
            {
                CaptionLabel02.Text = (Convert.ToDecimal(CaptionLabel05.Text) + Convert.ToDecimal(CaptionLabel04.Text) + Convert.ToDecimal(CaptionLabel10.Text)).ToString(StringResourceDecoder.GetResourceString(320132944, 902674927, 432899173));
            }
            catch
            {
                CaptionLabel02.Text = StringResourceDecoder.GetResourceString(404368731, 902674897, 432899171);
                CaptionLabel04.Text = StringResourceDecoder.GetResourceString(1868549712, 902674899, 432899171);
                CaptionLabel10.Text = StringResourceDecoder.GetResourceString(411907739, 902674901, 432899171);
            }
        }

        /// <summary>
        /// Copies the total into addressTextBox and sets CaptionLabel24 to the total minus
        /// PaymentTextBox, AdvanceTextBox and InputBox10. CaptionLabel22 is then CaptionLabel24
        /// plus CaptionLabel23 minus childrenTextBox. For example, 500 - (100 + 50 + 0) = 350, then
        /// 350 + 20 - 10 = 360. Parse errors are not caught here.
        /// </summary>
        private void RecalculateBalance(object sender, EventArgs e)
        {
            addressTextBox.Text = CaptionLabel02.Text;
            decimal amount = Convert.ToDecimal(CaptionLabel02.Text);
            decimal extraPaid = Convert.ToDecimal(InputBox10.Text);
            decimal paid = Convert.ToDecimal(PaymentTextBox.Text) + Convert.ToDecimal(AdvanceTextBox.Text) + extraPaid;
            CaptionLabel24.Text = (amount - paid).ToString(StringResourceDecoder.GetResourceString(1222486367, 902674919, 432899173));
            // Reading CaptionLabel24 back means the second step uses the formatted, displayed
            // amount, not the unrounded difference.
            amount = Convert.ToDecimal(CaptionLabel24.Text);
            decimal added = Convert.ToDecimal(CaptionLabel23.Text);
            decimal deducted = Convert.ToDecimal(childrenTextBox.Text);
            CaptionLabel22.Text = (amount + added - deducted).ToString(StringResourceDecoder.GetResourceString(1469579584, 902674923, 432899173));
        }

        /// <summary>
        /// Compares UserLoginForm.UserType with four resource strings in order; an unmatched type
        /// disables cancelButton, ActionButton05 and splitButton. Each branch sets only the
        /// controls it names, so controls it leaves out keep their earlier state.
        /// </summary>
        private void ApplyUserPermissions()
        {
            string userType = UserLoginForm.UserType;
            if (userType == StringResourceDecoder.GetResourceString(126029129, 902676257, 432899179))
            {
                cancelButton.Enabled = true;
                ActionButton05.Enabled = true;
                splitButton.Enabled = true;
            }
            else if (userType == StringResourceDecoder.GetResourceString(556789246, 902676267, 432899179))
            {
                // DateTime.Today.AddDays(-1) is the start of yesterday, so any check-out time
                // after that midnight counts as a current stay.
                if (checkOutPicker.Value > DateTime.Today.AddDays(-1d))
                {
                    cancelButton.Enabled = true;
                    ActionButton05.Enabled = true;
                    splitButton.Enabled = true;
                }
                else
                {
                    cancelButton.Enabled = true;
                    ActionButton05.Enabled = false;
                    toolTip.SetToolTip(cancelButton, StringResourceDecoder.GetResourceString(1884027438, 902676371, 432899089));
                    toolTip.SetToolTip(ActionButton05, StringResourceDecoder.GetResourceString(560166430, 902674467, 432899089));
                    splitButton.Enabled = false;
                }
            }
            else if (userType == StringResourceDecoder.GetResourceString(422105601, 902676247, 432899181))
            {
                // In this branch a current stay leaves ActionButton05 as it was.
                if (checkOutPicker.Value > DateTime.Today.AddDays(-1d))
                {
                    cancelButton.Enabled = true;
                    splitButton.Enabled = true;
                }
                else
                {
                    cancelButton.Enabled = true;
                    ActionButton05.Enabled = false;
                    toolTip.SetToolTip(cancelButton, StringResourceDecoder.GetResourceString(929842717, 902674611, 432899089));
                    toolTip.SetToolTip(ActionButton05, StringResourceDecoder.GetResourceString(954127977, 902674627, 432899089));
                    splitButton.Enabled = false;
                }
                // decimal.Parse throws on non-numeric text. Any paid amount, such as an advance of
                // 50, or a check-in before today disables ActionButton05 even for a current stay.
                decimal paidAmount = decimal.Parse(PaymentTextBox.Text) + decimal.Parse(AdvanceTextBox.Text);
                if (paidAmount > 0 || checkInPicker.Value < DateTime.Today)
                {
                    ActionButton05.Enabled = false;
                }
            }
            else if (userType == StringResourceDecoder.GetResourceString(1863736238, 902676227, 432899181))
            {
                // This type never gets ActionButton01 or the three payment boxes. For a past stay
                // it loses cancelButton too, unlike the two branches above.
                ActionButton01.Enabled = false;
                PaymentTextBox.Enabled = false;
                AdvanceTextBox.Enabled = false;
                childrenTextBox.Enabled = false;
                if (checkOutPicker.Value > DateTime.Today.AddDays(-1d))
                {
                    cancelButton.Enabled = true;
                    ActionButton05.Enabled = true;
                    splitButton.Enabled = true;
                }
                else
                {
                    cancelButton.Enabled = false;
                    ActionButton05.Enabled = false;
                    toolTip.SetToolTip(cancelButton, StringResourceDecoder.GetResourceString(828506434, 902674771, 432899089));
                    toolTip.SetToolTip(ActionButton05, StringResourceDecoder.GetResourceString(1125258957, 902674915, 432899089));
                    splitButton.Enabled = false;
                }
            }
            else
            {
                cancelButton.Enabled = false;
                ActionButton05.Enabled = false;
                splitButton.Enabled = false;
            }
        }

        private void OnNoOpChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs only after ValidateBookingInput passes. When reservationId is 0, trySave is called
        /// only after a Yes, and the form opens only if it returns true. Any other reservationId,
        /// negative included, opens directly.
        /// </summary>
        private void SelectGroupPrice(object sender, EventArgs e)
        {
            if (!ValidateBookingInput())
            {
                return;
            }
            bool canOpen = false;
            if (reservationId == 0)
            {
                if (MessageBox.Show(CaptionLabel57.Text, CaptionLabel58.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && trySave())
                {
                    canOpen = true;
                }
            }
            else
            {
                canOpen = true;
            }
            if (canOpen)
            {
                RezerwAsortForm assortmentForm = new RezerwAsortForm(reservationId, false, Convert.ToDecimal(CaptionLabel10.Text));
                // On OK, the returned m_cenaGrupy replaces CaptionLabel10 and clientSearchButton
                // is disabled.
                if (assortmentForm.ShowDialog() == DialogResult.OK)
                {
                    CaptionLabel10.Text = assortmentForm.m_cenaGrupy.ToString(StringResourceDecoder.GetResourceString(36153489, 902676279, 432899173));
                    clientSearchButton.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Writes a formatted zero into every price, payment and balance field. CaptionLabel02 ends
        /// with the output of the second format.
        /// </summary>
        private void ResetPriceFields()
        {
            InputBox04.Text = 0.ToString(StringResourceDecoder.GetResourceString(1319985916, 902676111, 432899173));
            CaptionLabel08.Text = 0.ToString(StringResourceDecoder.GetResourceString(147615807, 902676211, 432899173));
            basePriceBox.Text = 0.ToString(StringResourceDecoder.GetResourceString(933831207, 902676215, 432899173));
            averagePriceTextBox.Text = 0.ToString(StringResourceDecoder.GetResourceString(1378303938, 902676219, 432899173));
            CaptionLabel22.Text = 0.ToString(StringResourceDecoder.GetResourceString(213061287, 902676223, 432899173));
            CaptionLabel23.Text = 0.ToString(StringResourceDecoder.GetResourceString(1136622060, 902676195, 432899173));
            CaptionLabel05.Text = 0.ToString(StringResourceDecoder.GetResourceString(898459502, 902676199, 432899173));
            CaptionLabel03.Text = 0.ToString(StringResourceDecoder.GetResourceString(1156884350, 902676203, 432899173));
            childrenTextBox.Text = 0.ToString(StringResourceDecoder.GetResourceString(517828401, 902676207, 432899173));
            addressTextBox.Text = 0.ToString(StringResourceDecoder.GetResourceString(1858412752, 902676179, 432899173));
            PaymentTextBox.Text = 0.ToString(StringResourceDecoder.GetResourceString(1496073585, 902676183, 432899173));
            InputBox10.Text = 0.ToString(StringResourceDecoder.GetResourceString(1438659587, 902676187, 432899173));
            AdvanceTextBox.Text = 0.ToString(StringResourceDecoder.GetResourceString(1432258835, 902676191, 432899173));
            CaptionLabel24.Text = 0.ToString(StringResourceDecoder.GetResourceString(639952595, 902676163, 432899173));
            CaptionLabel02.Text = 0.ToString(StringResourceDecoder.GetResourceString(536315212, 902676167, 432899173));
            CaptionLabel02.Text = 0.ToString(StringResourceDecoder.GetResourceString(211626874, 902676171, 432899173));
            try
            {
                // Exceptions from this assignment are swallowed, so the reset continues with
                // CaptionLabel04.
                CaptionLabel10.Text = 0.ToString(StringResourceDecoder.GetResourceString(1918328660, 902676175, 432899173));
            }
            catch (Exception)
            {
            }
            CaptionLabel04.Text = 0.ToString(StringResourceDecoder.GetResourceString(1613678755, 902676275, 432899173));
        }

        /// <summary>
        /// Both the type and date handlers only delegate to UpdateDateControls.
        /// </summary>
        private void OnTypeChanged(object sender, EventArgs e)
        {
            UpdateDateControls();
        }

        private void OnDateChanged(object sender, EventArgs e)
        {
            UpdateDateControls();
        }

        /// <summary>
        /// The late checkout picker and CaptionLabel87 appear only when the selected status Value,
        /// which must be a boxed byte for the cast, is below 2 and either check-in is after
        /// tomorrow or the picker is already checked. For example, with today on the 10th, a
        /// check-in on the 12th shows them and an unchecked check-in on the 10th hides them.
        /// statusListBox shrinks from 82 to 66 pixels high while they are shown.
        /// </summary>
        private void UpdateDateControls()
        {
            if (statusListBox.SelectedItem != null && (byte)((Item)statusListBox.SelectedItem).Value < 2
                && (Helper.ToShortDateString(checkInPicker.Value) > DateTime.Today.AddDays(1d) || lateCheckoutPicker.Checked))
            {
                lateCheckoutPicker.Visible = true;
                CaptionLabel87.Visible = true;
                statusListBox.Size = new Size(280, 66);
                // The label turns red when a checked late date is today or earlier.
                if (lateCheckoutPicker.Checked && Helper.ToShortDateString(lateCheckoutPicker.Value) <= DateTime.Today)
                {
                    CaptionLabel87.ForeColor = Color.Red;
                }
                else
                {
                    CaptionLabel87.ForeColor = Color.Black;
                }
            }
            else
            {
                lateCheckoutPicker.Visible = false;
                CaptionLabel87.Visible = false;
                statusListBox.Size = new Size(280, 82);
            }
        }

        private void OnCheckedChanged(object sender, EventArgs e)
        {
            // Reacts only when the package radio becomes checked and no programmatic edit is
            // running.
            if (canEdit || !packageRadio.Checked)
            {
                return;
            }
            CaptionLabel98.Visible = false;
            LoadPackage();
        }

        /// <summary>
        /// Saves canEdit and forces it to true while it writes controls, so guarded handlers return
        /// early. It restores the saved value on both the early return and the normal end.
        /// </summary>
        private void LoadPackage()
        {
            ActionButton03.Enabled = false;
            bool previousCanEdit = canEdit;
            canEdit = true;
            DataRowView package = (DataRowView)packageComboBox.SelectedItem;
            if (package != null)
            {
                // A negative package id together with a non-null IsIPlugin result is handed to
                // RequestRatePrices, leaving the guest boxes and the reservation unchanged.
                if (priceAndAllotmentQuery.IsIPlugin() != null && (int)package[StringResourceDecoder.GetResourceString(105858673, 902676155, 432899187)] < 0)
                {
                    RequestRatePrices();
                    canEdit = previousCanEdit;
                    return;
                }
                // The package id goes onto the reservation and InputBox16 takes a package column,
                // while the other three guest boxes are reset to resource strings.
                reservation._pakiet_id = (int)package[StringResourceDecoder.GetResourceString(1442712663, 902676141, 432899187)];
                InputBox16.Text = package[StringResourceDecoder.GetResourceString(426013505, 902676117, 432899177)].ToString();
                AdultsTextBox.Text = StringResourceDecoder.GetResourceString(919479032, 902676119, 432899171);
                ChildrenTextBox.Text = StringResourceDecoder.GetResourceString(239260336, 902676121, 432899171);
                InfantsTextBox.Text = StringResourceDecoder.GetResourceString(221051231, 902676123, 432899171);
                // A boolean package column chooses RecalculatePrice(true) with the check-out date
                // and night count locked, or RecalculatePrice(false) with them editable.
                if (Convert.ToBoolean(package[StringResourceDecoder.GetResourceString(1544390006, 902676107, 432899185)]))
                {
                    RecalculatePrice(true);
                    checkOutPicker.Enabled = false;
                    nightsNumeric.Enabled = false;
                }
                else
                {
                    RecalculatePrice(false);
                    checkOutPicker.Enabled = true;
                    nightsNumeric.Enabled = true;
                }
                BuildRateRows();
                // Cleared so that UpdateTotals runs unguarded; the restore at the end then puts
                // back whatever value canEdit had on entry.
                canEdit = false;
                UpdateTotals(true);
                CaptionLabel13.Visible = false;
                ActionButton06.Visible = false;
                canDelete = true;
            }
            else
            {
                reservation._pakiet_id = 0;
            }
            canEdit = previousCanEdit;
        }

        /// <summary>
        /// Returns false without changes unless package mode is on and a package is selected.
        /// Otherwise it rebuilds both tables and returns true. byte.Parse limits each guest box to
        /// 0–255 and throws on anything else.
        /// </summary>
        private bool BuildRateRows()
        {
            if (!packageRadio.Checked)
            {
                return false;
            }
            DataRowView package = (DataRowView)packageComboBox.SelectedItem;
            if (package == null)
            {
                return false;
            }
            int mainGuests = byte.Parse(InputBox16.Text);
            int otherGuests = byte.Parse(AdultsTextBox.Text) + byte.Parse(ChildrenTextBox.Text) + byte.Parse(InfantsTextBox.Text);
            int nights = (int)nightsNumeric.Value;
            int firstMealMain = 0;
            int secondMealMain = 0;
            int thirdMealMain = 0;
            int firstMealOthers = 0;
            int secondMealOthers = 0;
            int thirdMealOthers = 0;
            // Each enabled meal flag gives guests times nights. With 2 main guests, 1 other, 3
            // nights and the first and third flags set, this gives 6 and 3 for each of those meals
            // and 0 for the second.
            if (Convert.ToBoolean(package[StringResourceDecoder.GetResourceString(1473616082, 902675909, 432899185)]))
            {
                firstMealMain = mainGuests * nights;
                firstMealOthers = otherGuests * nights;
            }
            if (Convert.ToBoolean(package[StringResourceDecoder.GetResourceString(1554224677, 902676021, 432899185)]))
            {
                secondMealMain = mainGuests * nights;
                secondMealOthers = otherGuests * nights;
            }
            if (Convert.ToBoolean(package[StringResourceDecoder.GetResourceString(333272951, 902675989, 432899185)]))
            {
                thirdMealMain = mainGuests * nights;
                thirdMealOthers = otherGuests * nights;
            }
            MealsTable.Rows.Clear();
            // A single row whose column order must match MealsTable: counts sit in positions four
            // to nine, and the rest are zeros.
            MealsTable.Rows.Add(0, 0, 0, 0, firstMealMain, secondMealMain, thirdMealMain, firstMealOthers, secondMealOthers, thirdMealOthers, 0, 0, 0);
            ServicesTable.Rows.Clear();
            DateTime startDate = Helper.ToShortDateString(checkInPicker.Value);
            // Adds one row per night and flag, shaped as id 0, date, count, main-guest flag and
            // meal type. Main and other guests get separate rows, and a row is skipped when its
            // count is zero.
            for (int day = 0; day < (int)nightsNumeric.Value; day++)
            {
                if (Convert.ToBoolean(package[StringResourceDecoder.GetResourceString(471082569, 902675973, 432899185)]))
                {
                    if (mainGuests > 0)
                    {
                        // Type 1 is dated the day after each night. With check-in on the 10th and
                        // two nights, the rows fall on the 11th and 12th, while types 2 and 3 fall
                        // on the 10th and 11th.
                        ServicesTable.Rows.Add(0, startDate.AddDays(day + 1), mainGuests, true, 1);
                    }
                    if (otherGuests > 0)
                    {
                        ServicesTable.Rows.Add(0, startDate.AddDays(day + 1), otherGuests, false, 1);
                    }
                    CaptionLabel04.Text = 0.ToString(StringResourceDecoder.GetResourceString(1694788215, 902675977, 432899173));
                }
                if (Convert.ToBoolean(package[StringResourceDecoder.GetResourceString(942743920, 902676089, 432899185)]))
                {
                    if (mainGuests > 0)
                    {
                        ServicesTable.Rows.Add(0, startDate.AddDays(day), mainGuests, true, 2);
                    }
                    if (otherGuests > 0)
                    {
                        ServicesTable.Rows.Add(0, startDate.AddDays(day), otherGuests, false, 2);
                    }
                    CaptionLabel04.Text = 0.ToString(StringResourceDecoder.GetResourceString(2009038680, 902676093, 432899173));
                }
                // This flag only zeroes CaptionLabel04 and adds no rows.
                if (Convert.ToBoolean(package[StringResourceDecoder.GetResourceString(266791930, 902676077, 432899185)]))
                {
                    CaptionLabel04.Text = 0.ToString(StringResourceDecoder.GetResourceString(1159340254, 902676049, 432899173));
                }
                if (Convert.ToBoolean(package[StringResourceDecoder.GetResourceString(1657565852, 902676033, 432899185)]))
                {
                    if (mainGuests > 0)
                    {
                        ServicesTable.Rows.Add(0, startDate.AddDays(day), mainGuests, true, 3);
                    }
                    if (otherGuests > 0)
                    {
                        ServicesTable.Rows.Add(0, startDate.AddDays(day), otherGuests, false, 3);
                    }
                    CaptionLabel04.Text = 0.ToString(StringResourceDecoder.GetResourceString(2034073892, 902676037, 432899173));
                }
            }
            // CaptionLabel04 is zeroed whenever the method returns true, including with zero
            // nights, when the loop adds nothing.
            CaptionLabel04.Text = 0.ToString(StringResourceDecoder.GetResourceString(1323041411, 902676041, 432899173));
            return true;
        }
    }
}
