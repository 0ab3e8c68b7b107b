/*
 * Keeps the reservation form's price boxes consistent with each other. A stored reservation is
 * loaded into the boxes, unit prices are worked back from a stored total, the accommodation total
 * is worked forward from unit prices, and a local fee and the remaining balances are derived. The
 * methods share two flags: canEdit, which most methods check as a guard and set while they rewrite
 * boxes, and canDelete, which is true only when the typed prices equal the tariff built from
 * basePrice and the per-child rates. Most paths end in UpdateTotals, which sums accommodation,
 * services and goods and computes the balances.
 */
using System;
using IxvaTo.UI;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxvaTo.mod_pokoje;

namespace IxvaTo.mod_rezerwacje
{
    public partial class RezerwacjeForm : Form
    {
        /// <summary>
        /// Compares the typed prices with the tariff, recolours the price boxes, and returns
        /// whether they match. The result is also stored in canDelete, which RecalculatePrice reads
        /// to decide whether to price from the tariff or from the boxes.
        /// </summary>
        private bool ValidateBooking()
        {
            decimal persons;
            decimal children1;
            decimal children2;
            decimal children3;
            decimal extraSum;

            // While another method holds the guard, validation is skipped and the prices count as
            // matching.
            if (canEdit)
                return true;
            persons = System.Convert.ToDecimal(InputBox16.Text);
            children1 = System.Convert.ToDecimal(AdultsTextBox.Text);
            children2 = System.Convert.ToDecimal(ChildrenTextBox.Text);
            children3 = System.Convert.ToDecimal(InfantsTextBox.Text);
            // Starts out assuming a match; each failed check below clears the flag, and nothing
            // sets it back.
            canDelete = true;
            if (cashRadio.Checked)
            {
                // Cash mode compares the per-night box with basePrice as text, using the resource
                // format. A value that is numerically equal but formatted differently still counts
                // as a mismatch.
                if (averagePriceTextBox.Text != basePrice.ToString(StringResourceDecoder.GetResourceString(2119028221, 902685061, 432899173)))
                    canDelete = false;
            }
            else
            {
                // In per-person mode the per-person box is checked only when there is at least one
                // person.
                if (persons != 0 && basePriceBox.Text != basePrice.ToString(StringResourceDecoder.GetResourceString(1296813300, 902685065, 432899173)))
                    canDelete = false;
                if (InputBox04.Text != (children1 * discountAmount + children2 * extraPersonPrice2 + children3 * extraPersonPrice3).ToString(StringResourceDecoder.GetResourceString(602176841, 902685069, 432899173)))
                    canDelete = false;
            }
            // The extra-person amount is one count per child category times that category's rate.
            // For example, 1×30 + 2×20 + 0×10 = 70. The check after this applies in both modes.
            extraSum = children1 * discountAmount + children2 * extraPersonPrice2 + children3 * extraPersonPrice3;
            if (InputBox04.Text != extraSum.ToString(StringResourceDecoder.GetResourceString(1000213038, 902685169, 432899173)))
                canDelete = false;
            // The row flag is false for cash pricing and true for per-person pricing, as
            // RefreshForm shows. If the flag equals cashRadio.Checked, the chosen mode differs
            // from the stored one.
            if (System.Convert.ToBoolean(currentRow[StringResourceDecoder.GetResourceString(1466138609, 902685159, 432899191)]) == cashRadio.Checked)
                canDelete = false;
            if (canDelete)
            {
                averagePriceTextBox.ForeColor = Color.FromName(StringResourceDecoder.GetResourceString(1701252523, 902685147, 432899189));
                basePriceBox.ForeColor = Color.FromName(StringResourceDecoder.GetResourceString(714451985, 902685135, 432899189));
                InputBox04.ForeColor = Color.FromName(StringResourceDecoder.GetResourceString(169299124, 902685219, 432899189));
                CaptionLabel13.Visible = false;
                ActionButton06.Visible = false;
                // The extra count control is shown only in per-person mode and only when it
                // already holds a positive value.
                if (cardRadio.Checked && countUpDown.Value > 0)
                {
                    CaptionLabel94.Text = CRezerwacja.Translate(StringResourceDecoder.GetResourceString(1839485467, 902685207, 432899189));
                    countUpDown.Visible = true;
                }
                else
                {
                    CaptionLabel94.Text = CRezerwacja.Translate(StringResourceDecoder.GetResourceString(1391216044, 902685189, 432899183));
                    countUpDown.Visible = false;
                }
            }
            else
            {
                // On a mismatch the warning controls are shown and the extra count is reset to 0
                // first. In per-person mode RecalculateTotal(false) then rebuilds the total from
                // the typed prices, so that total excludes the extra count and replaces the typed
                // total price.
                averagePriceTextBox.ForeColor = Color.DarkRed;
                basePriceBox.ForeColor = Color.DarkRed;
                InputBox04.ForeColor = Color.DarkRed;
                CaptionLabel13.Visible = true;
                ActionButton06.Visible = true;
                CaptionLabel94.Text = CRezerwacja.Translate(StringResourceDecoder.GetResourceString(560247353, 902685299, 432899183));
                countUpDown.Visible = false;
                countUpDown.Value = 0;
                if (cardRadio.Checked)
                    RecalculateTotal(false);
            }
            return canDelete;
        }

        /// <summary>
        /// Loads the local-fee settings that UpdateTotals uses. The DataTable argument is not read
        /// here.
        /// </summary>
        private void LoadConstPrices(DataTable tabStaleCeny)
        {
            // Four per-night rates: adults first, then the three child categories, in the order
            // UpdateTotals multiplies them.
            priceAmount = Settings.StaleBazy.ConstCeny(StringResourceDecoder.GetResourceString(361129340, 902685025, 432899191));
            tariffAmount = Settings.StaleBazy.ConstCeny(StringResourceDecoder.GetResourceString(656452075, 902685017, 432899193));
            extraAmount = Settings.StaleBazy.ConstCeny(StringResourceDecoder.GetResourceString(65151617, 902685105, 432899193));
            sumAmount = Settings.StaleBazy.ConstCeny(StringResourceDecoder.GetResourceString(2016671804, 902685097, 432899193));
            // Night-count threshold for the local fee. The cast to int drops any fractional part
            // of the setting.
            nightCount = (int)Settings.StaleBazy.ConstCeny(StringResourceDecoder.GetResourceString(1661756947, 902685057, 432899193));
            // The local-fee controls, including the box holding the climate fee, are shown or
            // hidden together with the local payment check box.
            CaptionLabel17.Visible = childrenTextBox.Visible = CaptionLabel19.Visible = CaptionLabel21.Visible = CaptionLabel23.Visible = clientPictureBox.Visible = CaptionLabel18.Visible = CaptionLabel20.Visible = CaptionLabel22.Visible = localPaymentCheck.Checked;
        }

        /// <summary>
        /// Resets the form to the last chosen dates and the tariff price, then selects the pricing
        /// mode stored in the current row.
        /// </summary>
        private void RefreshForm()
        {
            TimeSpan span;

            this.Text = CaptionLabel86.Text;
            checkInPicker.Value = lastCheckInDate;
            // The stored end date is the last night, so the departure picker is one day later. A
            // stay from day 1 to day 3 gives departure on day 4 and a span of 3 nights.
            checkOutPicker.Value = lastCheckOutDate.AddDays(1);
            span = checkOutPicker.Value - checkInPicker.Value;
            nightsNumeric.Text = span.Days.ToString();
            // Package id 0 refreshes the package list without preselecting a package.
            CPakietyCenowe.OdswiezPakiet(packageComboBox, checkInPicker.Value, checkOutPicker.Value, 0, (int)roomComboBox.SelectedValue);
            RecalculatePrices();
            // A false row flag means cash pricing, and basePrice goes into the per-night box.
            // Otherwise basePrice goes into the per-person box.
            if (!System.Convert.ToBoolean(currentRow[StringResourceDecoder.GetResourceString(1352913874, 902684931, 432899191)]))
            {
                cashRadio.Checked = true;
                averagePriceTextBox.Text = basePrice.ToString(StringResourceDecoder.GetResourceString(1795628891, 902684935, 432899173));
            }
            else
            {
                cardRadio.Checked = true;
                basePriceBox.Text = basePrice.ToString(StringResourceDecoder.GetResourceString(187000478, 902684939, 432899173));
            }
        }

        /// <summary>
        /// Fills the form from the loaded reservation. It then rebuilds unit prices from the stored
        /// total, or refreshes package pricing, and selects the stored status.
        /// </summary>
        private void LoadReservation()
        {
            KwSql.Command cmd;
            string userName;
            object result;
            TimeSpan span;
            decimal price;
            decimal payment;
            decimal paymentDof;
            decimal advance;
            decimal childrenPrice;
            DataRowView package;
            int statusId;
            bool found;
            Item item;

            CaptionLabel09.Visible = true;
            refreshTimer.Interval = 1000;
            // The timer fires OnClientScanClick once a second. Every call to this method attaches
            // the handler again.
            refreshTimer.Tick += new EventHandler(OnClientScanClick);
            refreshTimer.Enabled = true;
            isNewReservation = false;
            lastCheckInDate = reservation.DataOd;
            lastCheckOutDate = reservation.DataDo;
            // Default creator name, used when the reservation has no user id or the query returns
            // null.
            userName = StringResourceDecoder.GetResourceString(1095494927, 902686641, 432899169);
            if (reservation._UserID != 0)
            {
                try
                {
                    cmd = new KwSql.Command(StringResourceDecoder.GetResourceString(663646795, 902686679, 432899079));
                    cmd.AddParameter(StringResourceDecoder.GetResourceString(903353717, 902686661, 432899183), SqlDbType.Int, reservation._UserID);
                    result = DataBase.Basic.ExecuteScalar(cmd);
                    if (result != null)
                        userName = result.ToString();
                }
                catch
                {
                    // Any failure of the user query replaces the name with a different fallback
                    // text, so the title still gets built.
                    userName = StringResourceDecoder.GetResourceString(1354899412, 902686661, 432899169);
                }
            }
            // The title format receives three arguments: reservation id, creation date and creator
            // name.
            this.Text = string.Format(CaptionLabel71.Text + StringResourceDecoder.GetResourceString(1723924049, 902684717, 432899145),
                reservation.RezerwacjaID.ToString(),
                reservation._DataUtworzenia.ToString(StringResourceDecoder.GetResourceString(1841230783, 902684683, 432899199)),
                userName);
            checkInPicker.Value = lastCheckInDate;
            checkOutPicker.Value = lastCheckOutDate.AddDays(1);
            span = checkOutPicker.Value - checkInPicker.Value;
            nightsNumeric.Text = span.Days.ToString();
            // CaptionLabel91 holds the night count that every price method reads back with
            // Convert.ToDecimal.
            CaptionLabel91.Text = span.Days.ToString();
            CaptionLabel10.Text = reservation.CenaTowaryGrupy.ToString(StringResourceDecoder.GetResourceString(767982414, 902684687, 432899173));
            price = reservation._Cena;
            payment = reservation._Wplata;
            paymentDof = reservation.wplata_dof;
            advance = reservation._WplataZaliczka;
            childrenPrice = reservation._CenaDzieci;
            // This second assignment, without a format, is the text CaptionLabel10 keeps;
            // UpdateTotals and CorrectPrices read it as the goods amount.
            CaptionLabel10.Text = reservation.CenaTowaryGrupy.ToString();
            InputBox16.Text = reservation.Osob.ToString();
            AdultsTextBox.Text = reservation.Dzieci1.ToString();
            ChildrenTextBox.Text = reservation.Dzieci2.ToString();
            InfantsTextBox.Text = reservation.Dzieci3.ToString();
            InputBox04.Text = childrenPrice.ToString(StringResourceDecoder.GetResourceString(1417651582, 902684787, 432899173));
            addressTextBox.Text = price.ToString(StringResourceDecoder.GetResourceString(1160252564, 902684791, 432899173));
            AdvanceTextBox.Text = advance.ToString(StringResourceDecoder.GetResourceString(421700144, 902684795, 432899173));
            PaymentTextBox.Text = payment.ToString(StringResourceDecoder.GetResourceString(2023956892, 902684799, 432899173));
            InputBox10.Text = paymentDof.ToString(StringResourceDecoder.GetResourceString(1108977757, 902684771, 432899173));
            // The climate fee goes into childrenTextBox (lower-case c). This is a different box
            // from ChildrenTextBox, which holds the second child count.
            childrenTextBox.Text = reservation.oplataKlimat.ToString();
            RemarksTextBox.Text = reservation._Uwagi.ToString();
            enabledCheckBox.Checked = reservation.wykrzyknik;
            InputBox15.Text = reservation.NrOnLine;
            localPaymentCheck.Checked = reservation.OplMiejscowa;
            guaranteePaymentCheckBox.Checked = reservation.OplGwarant;
            if (reservation.rez_rsk_id != 0)
                ClientLookup.SelectedValue = reservation.rez_rsk_id;
            // The package list is built for the stored dates and preselects the reservation's
            // package id.
            CPakietyCenowe.OdswiezPakiet(packageComboBox, lastCheckInDate, lastCheckOutDate, reservation._pakiet_id, (int)roomComboBox.SelectedValue);
            // Without a package, settlement mode 0 means cash pricing and any other value means
            // per-person pricing.
            if (reservation._pakiet_id == 0)
            {
                if (reservation._SposRozlicz == 0)
                    cashRadio.Checked = true;
                else
                    cardRadio.Checked = true;
            }
            else
            {
                packageRadio.Checked = true;
                packageComboBox.SelectedValue = reservation._pakiet_id;
                // If the stored package is not in the refreshed list, the selection stays null and
                // the form falls back to cash pricing.
                if (packageComboBox.SelectedValue != null)
                {
                    package = (DataRowView)packageComboBox.SelectedItem;
                    // A package with this flag set fixes the stay length, so departure and nights
                    // cannot be edited.
                    if (System.Convert.ToBoolean(package[StringResourceDecoder.GetResourceString(1662492538, 902684755, 432899185)]))
                    {
                        checkOutPicker.Enabled = false;
                        nightsNumeric.Enabled = false;
                    }
                    // True keeps the stored total in the price box instead of overwriting it with
                    // the computed sum.
                    UpdateTotals(true);
                    refreshStatusList();
                }
                else
                    cashRadio.Checked = true;
            }
            // The deadline is copied only when it has a value other than DateTime(0).
            if (reservation._termin_zal != new DateTime(0) && reservation._termin_zal.HasValue)
                lateCheckoutPicker.Value = reservation._termin_zal.Value;
            if (Settings.Podstawowe.SendMail)
            {
                ConfirmationSent = reservation.send_mail;
                if (ConfirmationSent)
                    splitButton.BackColor = Color.FromArgb(192, 255, 192);
                else
                    splitButton.BackColor = Color.FromArgb(255, 192, 192);
            }
            cmd = new KwSql.Command(StringResourceDecoder.GetResourceString(771985888, 902684905, 432899095));
            cmd.AddParameter(StringResourceDecoder.GetResourceString(47881459, 902684887, 432899183), SqlDbType.Int, reservationId);
            // A nonzero count from this query for the reservation id turns the button green.
            if (System.Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmd)) != 0)
                ActionButton08.BackColor = Color.FromArgb(192, 255, 192);
            if (reservation.KlientID != 0)
                ReservationBindings.Position = ReservationBindings.Find(StringResourceDecoder.GetResourceString(306089206, 902684871, 432899185), reservation.KlientID);
            if (reservation._pakiet_id == 0)
            {
                // The guard is cleared so that CorrectPrices runs. It derives the per-night or
                // per-person prices from the stored total minus services and goods.
                canEdit = false;
                CorrectPrices(true);
                // Puts the stored total back, since CorrectPrices may have replaced it with
                // services plus goods when the accommodation part came out negative.
                addressTextBox.Text = price.ToString(StringResourceDecoder.GetResourceString(1223711047, 902684875, 432899173));
                canEdit = true;
                RecalculatePrices();
            }
            else
                RefreshPriceState();
            if (reservation != null && reservation.RezerwacjaID != 0)
                refreshStatusList();

            // Selects the list item whose value equals the stored status. With no break, the last
            // match wins.
            statusId = reservation.status_id;
            found = false;
            for (int i = 0; i < statusListBox.Items.Count; i++)
            {
                item = (Item)statusListBox.Items[i];
                if (item.Value.ToString() == statusId.ToString())
                {
                    found = true;
                    statusListBox.SelectedItem = item;
                }
            }
            // With no exact match, a stored status below 3 selects item 2, and status 3 or above
            // selects item 4.
            if (!found)
            {
                for (int i = 0; i < statusListBox.Items.Count; i++)
                {
                    item = (Item)statusListBox.Items[i];
                    if (item.Value == 2 && statusId < 3)
                        statusListBox.SelectedItem = item;
                    if (item.Value == 4 && statusId >= 3)
                        statusListBox.SelectedItem = item;
                }
            }
            // When this setting is on, the action buttons are limited by status. Selected status 3
            // or 4 hides ActionButton14, and status 4 both selected and stored hides
            // ActionButton13 as well. A stored status 3 with status 4 selected, or ending today,
            // swaps the room controls for ActionButton13.
            if (Settings.StaleBazy.ConstBoolean(StringResourceDecoder.GetResourceString(1229841937, 902684961, 432899191)))
            {
                if ((int)statusListBox.SelectedValue == 3 || (int)statusListBox.SelectedValue == 4)
                    ActionButton14.Visible = false;
                if ((int)statusListBox.SelectedValue == 4 && reservation.status_id == 4)
                    ActionButton14.Visible = ActionButton13.Visible = false;
                if (reservation.status_id == 3)
                {
                    if ((int)statusListBox.SelectedValue == 4 || reservation.DataDo == DateTime.Today)
                    {
                        RoomCaptionLabel.Visible = ActionButton07.Visible = false;
                        ActionButton13.Visible = true;
                    }
                }
            }
            // Index 0 is treated as no client. Otherwise the title gets the client name, and the
            // online number too unless it equals the resource text.
            if (ClientLookup.SelectedIndex != 0)
            {
                this.Text = this.Text + StringResourceDecoder.GetResourceString(180552336, 902684967, 432899175) + ClientLookup.Text;
                if (InputBox15.Text != StringResourceDecoder.GetResourceString(507898319, 902684967, 432899169))
                    this.Text = this.Text + StringResourceDecoder.GetResourceString(877329168, 902684973, 432899175) + InputBox15.Text;
            }
        }

        /// <summary>
        /// Recomputes the accommodation total from unit prices. It uses the tariff when canDelete
        /// says the prices match it, and the typed boxes otherwise.
        /// </summary>
        private void RecalculatePrice()
        {
            decimal nights;
            decimal persons;
            decimal children1;
            decimal children2;
            decimal children3;
            decimal averagePrice;
            decimal personPrice;
            decimal extraPrice;
            decimal total;

            if (canEdit)
                return;
            // Package pricing is delegated to the overload that takes a bool, and nothing below
            // runs.
            if (packageRadio.Checked)
            {
                RecalculatePrice(false);
                return;
            }
            // Holds the guard while boxes are rewritten, so any re-entrant call returns at once.
            canEdit = true;
            nights = System.Convert.ToDecimal(CaptionLabel91.Text);
            persons = System.Convert.ToDecimal(InputBox16.Text);
            children1 = System.Convert.ToDecimal(AdultsTextBox.Text);
            children2 = System.Convert.ToDecimal(ChildrenTextBox.Text);
            children3 = System.Convert.ToDecimal(InfantsTextBox.Text);
            averagePrice = System.Convert.ToDecimal(averagePriceTextBox.Text);
            personPrice = System.Convert.ToDecimal(basePriceBox.Text);
            extraPrice = System.Convert.ToDecimal(InputBox04.Text);
            // Appends the parsed numbers next to their raw texts to the shared error text, so a
            // later report shows what was converted.
            RaportowanieBledow.error = RaportowanieBledow.error + string.Format(StringResourceDecoder.GetResourceString(1440553496, 902686581, 432899205),
                nights, CaptionLabel91.Text, persons, InputBox16.Text, children1, AdultsTextBox.Text, averagePrice, averagePriceTextBox.Text);
            total = 0;
            if (canDelete)
            {
                if (cashRadio.Checked)
                {
                    countUpDown.Value = 0;
                    // At tariff in cash mode the per-night price is basePrice. Nights 3 at 200
                    // give a total of 600, and the extra count is cleared.
                    total = nights * basePrice;
                    averagePriceTextBox.Text = basePrice.ToString(StringResourceDecoder.GetResourceString(749093047, 902686585, 432899173));
                    if (persons != 0)
                    {
                        // The per-person share is the night price minus the extra amount, divided
                        // by persons. For example, (200 − 50) / 2 = 75. If the extra amount
                        // exceeds basePrice, the share is shown as 0 and the whole night price
                        // becomes the extra amount.
                        personPrice = (basePrice - extraPrice) / persons;
                        if (personPrice >= 0)
                            basePriceBox.Text = personPrice.ToString(StringResourceDecoder.GetResourceString(1698299219, 902686589, 432899173));
                        else
                        {
                            basePriceBox.Text = 0.ToString(StringResourceDecoder.GetResourceString(1948577779, 902686561, 432899173));
                            InputBox04.Text = basePrice.ToString(StringResourceDecoder.GetResourceString(594475201, 902686565, 432899173));
                        }
                    }
                    else
                        basePriceBox.Text = 0.ToString(StringResourceDecoder.GetResourceString(122555513, 902686569, 432899173));
                }
                else
                {
                    // At tariff in per-person mode the night price is persons × basePrice plus the
                    // child amounts plus the extra count. For example, 2×100 + 1×30 + 0 = 230 per
                    // night, and 3 nights give 690.
                    total = nights * (persons * basePrice + children1 * discountAmount + children2 * extraPersonPrice2 + children3 * extraPersonPrice3 + countUpDown.Value);
                    averagePriceTextBox.Text = (persons * basePrice + (children1 * discountAmount + children2 * extraPersonPrice2 + children3 * extraPersonPrice3 + countUpDown.Value)).ToString(StringResourceDecoder.GetResourceString(490717556, 902686573, 432899173));
                    InputBox04.Text = (children1 * discountAmount + children2 * extraPersonPrice2 + children3 * extraPersonPrice3).ToString(StringResourceDecoder.GetResourceString(1138500957, 902686545, 432899173));
                }
            }
            else
            {
                // Off tariff, the typed boxes are the source of truth, and the extra count
                // survives only in per-person mode.
                if (!cardRadio.Checked)
                    countUpDown.Value = 0;
                if (cashRadio.Checked)
                {
                    total = nights * averagePrice;
                    if (persons != 0)
                    {
                        // Splits the typed night price into a per-person share after the extra
                        // amount. If that share formats as zero, the whole night price is split
                        // per person and the extra amount is cleared. For example, 100 with extra
                        // 100 for 2 persons gives 50 each and extra 0.
                        basePriceBox.Text = ((averagePrice - extraPrice) / persons).ToString(StringResourceDecoder.GetResourceString(403187804, 902686549, 432899173));
                        if (basePriceBox.Text == 0.ToString(StringResourceDecoder.GetResourceString(1154025328, 902686553, 432899173)))
                        {
                            basePriceBox.Text = (averagePrice / persons).ToString(StringResourceDecoder.GetResourceString(1676926118, 902686557, 432899173));
                            InputBox04.Text = 0.ToString(StringResourceDecoder.GetResourceString(332372309, 902686529, 432899173));
                        }
                    }
                    else
                    {
                        basePriceBox.Text = 0.ToString(StringResourceDecoder.GetResourceString(72930076, 902686533, 432899173));
                        InputBox04.Text = averagePrice.ToString(StringResourceDecoder.GetResourceString(1125099399, 902686537, 432899173));
                    }
                }
                else
                {
                    // The night price is rebuilt from the typed parts. For example, 2×60 + 20 + 10
                    // = 150, and 3 nights give 450.
                    total = nights * (persons * personPrice + extraPrice + countUpDown.Value);
                    averagePriceTextBox.Text = (persons * personPrice + extraPrice + countUpDown.Value).ToString(StringResourceDecoder.GetResourceString(1731041942, 902686541, 432899173));
                }
            }
            // CaptionLabel05 is the accommodation total that UpdateTotals adds to services and
            // goods.
            CaptionLabel05.Text = total.ToString(StringResourceDecoder.GetResourceString(456778422, 902686641, 432899173));
            canEdit = false;
            // False replaces the typed total price with the new sum.
            UpdateTotals(false);
        }

        /// <summary>
        /// Recomputes the total from the prices as typed in the boxes, without consulting the
        /// tariff. With zamieSum true, the typed total in the price box is kept.
        /// </summary>
        private void RecalculateTotal(bool zamieSum)
        {
            decimal nights;
            decimal persons;
            decimal averagePrice;
            decimal personPrice;
            decimal extraPrice;
            decimal total;

            // Returns at once while another method holds the guard; CorrectPrices clears the guard
            // before calling here for that reason.
            if (canEdit)
                return;
            canEdit = true;
            nights = System.Convert.ToDecimal(CaptionLabel91.Text);
            persons = System.Convert.ToDecimal(InputBox16.Text);
            System.Convert.ToDecimal(AdultsTextBox.Text);
            System.Convert.ToDecimal(ChildrenTextBox.Text);
            System.Convert.ToDecimal(InfantsTextBox.Text);
            averagePrice = System.Convert.ToDecimal(averagePriceTextBox.Text);
            personPrice = System.Convert.ToDecimal(basePriceBox.Text);
            extraPrice = System.Convert.ToDecimal(InputBox04.Text);
            total = 0;
            // Cash mode keeps the typed night price and derives the per-person share. A zero share
            // moves the whole night price onto persons, and zero persons moves it onto the extra
            // amount.
            if (cashRadio.Checked)
            {
                total = nights * averagePrice;
                if (persons != 0)
                {
                    basePriceBox.Text = ((averagePrice - extraPrice) / persons).ToString(StringResourceDecoder.GetResourceString(1778165308, 902686325, 432899173));
                    if (basePriceBox.Text == 0.ToString(StringResourceDecoder.GetResourceString(909702976, 902686329, 432899173)))
                    {
                        basePriceBox.Text = (averagePrice / persons).ToString(StringResourceDecoder.GetResourceString(848786695, 902686333, 432899173));
                        InputBox04.Text = 0.ToString(StringResourceDecoder.GetResourceString(1973354811, 902686305, 432899173));
                    }
                }
                else
                {
                    basePriceBox.Text = 0.ToString(StringResourceDecoder.GetResourceString(1769388717, 902686309, 432899173));
                    InputBox04.Text = averagePrice.ToString(StringResourceDecoder.GetResourceString(916215118, 902686313, 432899173));
                }
            }
            else
            {
                // Per-person mode rebuilds the night price from the per-person price, the extra
                // amount and the extra count, then multiplies it by the nights.
                total = nights * (persons * personPrice + extraPrice + countUpDown.Value);
                averagePriceTextBox.Text = (persons * personPrice + extraPrice + countUpDown.Value).ToString(StringResourceDecoder.GetResourceString(1651011139, 902686317, 432899173));
            }
            // The guard is released before UpdateTotals, which sets and clears the flag itself.
            CaptionLabel05.Text = total.ToString(StringResourceDecoder.GetResourceString(1255852042, 902686289, 432899173));
            canEdit = false;
            UpdateTotals(zamieSum);
        }

        /// <summary>
        /// Works backwards from the typed total price to unit prices and marks the prices as
        /// off-tariff. With poprawCene true, a total too small for services and goods is raised to
        /// their sum.
        /// </summary>
        private void CorrectPrices(bool poprawCene)
        {
            decimal nights;
            decimal persons;
            decimal extraPrice;
            decimal accommodation;
            decimal services;
            decimal goods;
            decimal totalPrice;
            decimal rest;

            if (canEdit)
                return;
            canEdit = true;
            // Marking the prices as off-tariff first makes later recalculation use the typed boxes
            // rather than the tariff.
            canDelete = false;
            averagePriceTextBox.ForeColor = Color.DarkRed;
            basePriceBox.ForeColor = Color.DarkRed;
            InputBox04.ForeColor = Color.DarkRed;
            CaptionLabel13.Visible = true;
            ActionButton06.Visible = true;
            CaptionLabel94.Text = CRezerwacja.Translate(StringResourceDecoder.GetResourceString(142602648, 902686241, 432899183));
            countUpDown.Visible = false;
            nights = System.Convert.ToDecimal(CaptionLabel91.Text);
            persons = System.Convert.ToDecimal(InputBox16.Text);
            System.Convert.ToDecimal(AdultsTextBox.Text);
            System.Convert.ToDecimal(ChildrenTextBox.Text);
            System.Convert.ToDecimal(InfantsTextBox.Text);
            System.Convert.ToDecimal(averagePriceTextBox.Text);
            System.Convert.ToDecimal(basePriceBox.Text);
            extraPrice = System.Convert.ToDecimal(InputBox04.Text);
            accommodation = System.Convert.ToDecimal(CaptionLabel05.Text);
            services = System.Convert.ToDecimal(CaptionLabel04.Text);
            goods = System.Convert.ToDecimal(CaptionLabel10.Text);
            System.Convert.ToDecimal(CaptionLabel02.Text);
            totalPrice = System.Convert.ToDecimal(addressTextBox.Text);
            // The accommodation part is the total minus services and goods. For example, 1000 −
            // 100 − 50 = 850.
            accommodation = totalPrice - services - goods;
            // A negative accommodation part zeroes every unit price and the accommodation total,
            // then shows a message. UpdateTotals is not called on this path.
            if (accommodation < 0)
            {
                CaptionLabel05.Text = 0.ToString(StringResourceDecoder.GetResourceString(2043935144, 902686245, 432899173));
                averagePriceTextBox.Text = 0.ToString(StringResourceDecoder.GetResourceString(1540711401, 902686249, 432899173));
                basePriceBox.Text = 0.ToString(StringResourceDecoder.GetResourceString(1352424274, 902686253, 432899173));
                InputBox04.Text = 0.ToString(StringResourceDecoder.GetResourceString(37566336, 902686225, 432899173));
                averagePriceTextBox.Text = 0.ToString(StringResourceDecoder.GetResourceString(343991961, 902686229, 432899173));
                if (poprawCene)
                    addressTextBox.Text = (services + goods).ToString(StringResourceDecoder.GetResourceString(41938967, 902686233, 432899173));
                MessageBox.Show(CaptionLabel44.Text, CaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Cash mode spreads the accommodation part over the nights. For example, 850 / 5 =
                // 170.
                if (cashRadio.Checked)
                    averagePriceTextBox.Text = (accommodation / nights).ToString(StringResourceDecoder.GetResourceString(2141471753, 902686237, 432899173));
                else
                {
                    // Per-person mode takes the night share and removes the extra amount first.
                    // For example, 170 − 30 = 140, which for 2 persons gives 70 each. If nothing
                    // is left, or there are no persons, the whole night share becomes the extra
                    // amount.
                    rest = accommodation / nights - extraPrice;
                    if (rest <= 0)
                    {
                        basePriceBox.Text = 0.ToString(StringResourceDecoder.GetResourceString(1424999505, 902686209, 432899173));
                        InputBox04.Text = (accommodation / nights).ToString(StringResourceDecoder.GetResourceString(229763710, 902686213, 432899173));
                    }
                    else if (persons != 0)
                        basePriceBox.Text = (rest / persons).ToString(StringResourceDecoder.GetResourceString(1279809060, 902686217, 432899173));
                    else
                    {
                        basePriceBox.Text = 0.ToString(StringResourceDecoder.GetResourceString(2077830104, 902686221, 432899173));
                        InputBox04.Text = (accommodation / nights).ToString(StringResourceDecoder.GetResourceString(1928116020, 902686321, 432899173));
                    }
                }
                // The guard must be cleared here, or RecalculateTotal would return without
                // recomputing. True keeps the typed total price.
                canEdit = false;
                RecalculateTotal(true);
                UpdateTotals(true);
            }
            canEdit = false;
        }

        /// <summary>
        /// Sums accommodation, services and goods, then computes the remaining balance and the
        /// local fee. With bSumCen false, the computed sum replaces the typed total price.
        /// </summary>
        private void UpdateTotals(bool bSumCen)
        {
            decimal accommodation;
            decimal services;
            decimal goods;
            decimal sum;
            decimal payment;
            decimal advance;
            decimal extraPayment;
            decimal climateFee;
            decimal remaining;
            decimal nights;
            decimal persons;
            decimal children1;
            decimal children2;
            decimal children3;
            decimal localFee;

            // The guard is set without checking it and is always cleared at the end. After this
            // call canEdit is false, whatever it was before.
            canEdit = true;
            accommodation = System.Convert.ToDecimal(CaptionLabel05.Text);
            services = System.Convert.ToDecimal(CaptionLabel04.Text);
            goods = System.Convert.ToDecimal(CaptionLabel10.Text);
            sum = accommodation + services + goods;
            CaptionLabel02.Text = sum.ToString(StringResourceDecoder.GetResourceString(1593822380, 902685983, 432899173));
            if (!bSumCen)
                addressTextBox.Text = CaptionLabel02.Text;
            // Balances use the total price box, which may differ from the computed sum when
            // bSumCen is true.
            sum = System.Convert.ToDecimal(addressTextBox.Text);
            payment = System.Convert.ToDecimal(PaymentTextBox.Text);
            advance = System.Convert.ToDecimal(AdvanceTextBox.Text);
            extraPayment = System.Convert.ToDecimal(InputBox10.Text);
            climateFee = System.Convert.ToDecimal(childrenTextBox.Text);
            // Remaining is the total minus payment, advance and the further payment. For example,
            // 1000 − 200 − 100 − 0 = 700.
            remaining = sum - payment - advance - extraPayment;
            CaptionLabel24.Text = remaining.ToString(StringResourceDecoder.GetResourceString(1421857299, 902685955, 432899173));
            nights = System.Convert.ToDecimal(CaptionLabel91.Text);
            persons = System.Convert.ToDecimal(InputBox16.Text);
            children1 = System.Convert.ToDecimal(AdultsTextBox.Text);
            children2 = System.Convert.ToDecimal(ChildrenTextBox.Text);
            children3 = System.Convert.ToDecimal(InfantsTextBox.Text);
            localFee = 0;
            // A threshold of 0 charges one night more than the stay, so 3 nights are charged as 4.
            // A threshold above 1 charges nothing for shorter stays: with threshold 2, 1 night is
            // charged as 0.
            if (nightCount == 0)
                nights++;
            else if (nightCount > 1 && nights < nightCount)
                nights = 0;
            // The fee is nights × the sum of each category's count times its rate. For example, 4
            // × (2×3 + 1×1.5) = 30.
            localFee = nights * (priceAmount * persons + tariffAmount * children1 + extraAmount * children2 + sumAmount * children3);
            // The tooltip uses one format when there are no children and another when there are,
            // each with its own argument order.
            if (children1 + children2 + children3 == 0)
            {
                toolTip.SetToolTip(CaptionLabel23, string.Format(StringResourceDecoder.GetResourceString(2136335090, 902686025, 432899111),
                    nights, CaptionLabel78.Text, persons, CaptionLabel77.Text, priceAmount, children1, tariffAmount,
                    children2, extraAmount, children3, sumAmount, localFee));
            }
            else
            {
                toolTip.SetToolTip(CaptionLabel23, string.Format(StringResourceDecoder.GetResourceString(1904696031, 902686155, 432899299),
                    nights, persons, priceAmount, children1, tariffAmount, children2, extraAmount,
                    children3, sumAmount, localFee, CaptionLabel78.Text));
            }
            CaptionLabel23.Text = localFee.ToString(StringResourceDecoder.GetResourceString(1986811234, 902686159, 432899173));
            // The second balance adds the local fee and subtracts payment, advance and the climate
            // fee. Unlike the first, it leaves out the further payment.
            CaptionLabel22.Text = (sum + localFee - payment - advance - climateFee).ToString(StringResourceDecoder.GetResourceString(61389189, 902686259, 432899173));
            canEdit = false;
        }
    }
}
