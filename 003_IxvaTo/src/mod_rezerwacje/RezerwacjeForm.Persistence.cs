/*
 * Saves the reservation edited in RezerwacjeForm through KwSql.Command objects run by
 * DataBase.Basic, with every SQL text and parameter name fetched from StringResourceDecoder when
 * each call runs. SaveNewReservation and UpdateReservation read prices, payments, guest counts,
 * dates and flags from the form controls, apply the same optional shift of payment into advance,
 * and each run one main command. SaveNewReservation then reads the new key back into
 * reservationId. SaveDetails and ReplaceSupportingRecords write rows keyed by reservationId, so
 * for a new reservation they depend on SaveNewReservation having returned true. Commands that ran
 * before a false result are not undone here.
 */
namespace IxvaTo.mod_rezerwacje
{
    public partial class RezerwacjeForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true and stores the new key in reservationId only when the insert affects
        /// exactly one row and the scalar query that follows yields a non-zero int. It returns
        /// false when the insert throws (after showing the error), affects any other row count, or
        /// the key query yields null or zero; reservationId then keeps its old value. Non-numeric
        /// text boxes, a missing current row or a null status selection throw before any command
        /// runs.
        /// </summary>
        private bool SaveNewReservation()
        {
            // Convert.ToDecimal parses with the current culture and throws FormatException on text
            // that is not a number.
            decimal price = System.Convert.ToDecimal(this.addressTextBox.Text);
            decimal payment = System.Convert.ToDecimal(this.PaymentTextBox.Text);
            decimal extraPayment = System.Convert.ToDecimal(this.InputBox10.Text);
            decimal advance = System.Convert.ToDecimal(this.AdvanceTextBox.Text);
            // When this boolean setting is on and the three amounts together fall short of price,
            // the payment is moved into the advance. Example: price 1000, payment 300,
            // extraPayment 100, advance 200 gives 600 < 1000, so advance becomes 500 and payment
            // 0. A sum of exactly 1000 leaves both unchanged. extraPayment is used only in this
            // test and in its own parameter further down.
            if (Settings.StaleBazy.ConstBoolean(StringResourceDecoder.GetResourceString(941170280, 902680877, 432899193)) && payment + extraPayment + advance < price)
            {
                advance = advance + payment;
                payment = new decimal(0);
            }

            decimal discount = System.Convert.ToDecimal(this.childrenTextBox.Text);
            decimal fee = System.Convert.ToDecimal(this.InputBox04.Text);
            // The stored end date is one day before the check-out picker's value, so check-in on
            // the 10th and check-out on the 12th are sent as the 10th and the 11th.
            // UpdateReservation derives the pair the same way.
            System.DateTime dateFrom = Helper.ToShortDateString(this.checkInPicker.Value);
            System.DateTime dateTo;
            dateTo = Helper.ToShortDateString(this.checkOutPicker.Value.AddDays(-1));
            // Appends each parsed amount together with the text it came from to the shared
            // RaportowanieBledow.error string. The string grows on every call, whether or not the
            // insert succeeds.
            RaportowanieBledow.error = RaportowanieBledow.error + string.Format(StringResourceDecoder.GetResourceString(1830370117, 902680969, 432899325), new object[] {price, this.addressTextBox.Text, payment, this.PaymentTextBox.Text, advance, this.AdvanceTextBox.Text, discount, this.childrenTextBox.Text, fee, this.InputBox04.Text});
            string query;
            query = StringResourceDecoder.GetResourceString(356736514, 902688691, 432898475);
            KwSql.Command command = new KwSql.Command(query);
            // The current reservationId goes into the insert as well. Only after a successful
            // insert is it replaced by the key that is read back below.
            command.AddParameter(StringResourceDecoder.GetResourceString(1710456113, 902688685, 432899195), System.Data.SqlDbType.Int, this.reservationId);
            // roomComboBox.SelectedValue is passed uncast, as whatever object the combo box holds.
            command.AddParameter(StringResourceDecoder.GetResourceString(521576896, 902688669, 432899185), System.Data.SqlDbType.Int, this.roomComboBox.SelectedValue);
            command.AddParameter(StringResourceDecoder.GetResourceString(1406567876, 902688651, 432899183), System.Data.SqlDbType.DateTime, dateFrom);
            command.AddParameter(StringResourceDecoder.GetResourceString(1829765692, 902688761, 432899183), System.Data.SqlDbType.DateTime, dateTo);
            command.AddParameter(StringResourceDecoder.GetResourceString(355625586, 902688739, 432899179), System.Data.SqlDbType.Decimal, price);
            command.AddParameter(StringResourceDecoder.GetResourceString(1961581128, 902688721, 432899183), System.Data.SqlDbType.Decimal, payment);
            command.AddParameter(StringResourceDecoder.GetResourceString(1125302591, 902688719, 432899199), System.Data.SqlDbType.Decimal, advance);
            // Trailing carriage returns, line feeds, spaces and U+200E marks are cut from the end
            // of the remarks. The same characters at the start or inside the text stay.
            char[] trimChars = {'\r', ' ', '\n', '\u200e'};
            command.AddParameter(StringResourceDecoder.GetResourceString(309348433, 902686779, 432899181), System.Data.SqlDbType.NVarChar, this.RemarksTextBox.Text.TrimEnd(trimChars));
            // childrenTextBox and InputBox04 are parsed again here instead of reusing discount and
            // fee, so they carry the same numbers. Byte.Parse throws OverflowException for counts
            // above 255 and FormatException for empty text.
            command.AddParameter(StringResourceDecoder.GetResourceString(205994390, 902686741, 432899195), System.Data.SqlDbType.Decimal, System.Convert.ToDecimal(this.childrenTextBox.Text));
            command.AddParameter(StringResourceDecoder.GetResourceString(135346936, 902686751, 432899179), System.Data.SqlDbType.TinyInt, System.Byte.Parse(this.InputBox16.Text));
            command.AddParameter(StringResourceDecoder.GetResourceString(664126225, 902686837, 432899191), System.Data.SqlDbType.Decimal, System.Decimal.Parse(this.InputBox04.Text));
            command.AddParameter(StringResourceDecoder.GetResourceString(1791485552, 902686821, 432899185), System.Data.SqlDbType.TinyInt, System.Byte.Parse(this.AdultsTextBox.Text));
            command.AddParameter(StringResourceDecoder.GetResourceString(382692286, 902686805, 432899185), System.Data.SqlDbType.TinyInt, System.Byte.Parse(this.ChildrenTextBox.Text));
            command.AddParameter(StringResourceDecoder.GetResourceString(1121149874, 902686789, 432899185), System.Data.SqlDbType.TinyInt, System.Byte.Parse(this.InfantsTextBox.Text));
            // Carries the local clock time of the save and the logged-in user's ID from
            // UserLoginForm.UserID.
            command.AddParameter(StringResourceDecoder.GetResourceString(1290170364, 902686883, 432899199), System.Data.SqlDbType.DateTime, System.DateTime.Now);
            command.AddParameter(StringResourceDecoder.GetResourceString(491253336, 902686865, 432899183), System.Data.SqlDbType.Int, IxvaTo.mod_user.UserLoginForm.UserID);
            // ReservationBindings.Current must be a DataRowView. With no current row, the indexer
            // on the next line throws NullReferenceException.
            System.Data.DataRowView currentRow = (System.Data.DataRowView)this.ReservationBindings.Current;
            command.AddParameter(StringResourceDecoder.GetResourceString(320818729, 902686851, 432899187), System.Data.SqlDbType.Int, currentRow[StringResourceDecoder.GetResourceString(1144910335, 902686963, 432899185)]);
            // The selected status item is cast to IxvaTo.UI.Item, so a null selection throws here.
            command.AddParameter(StringResourceDecoder.GetResourceString(1515445341, 902686951, 432899189), System.Data.SqlDbType.TinyInt, (byte)((IxvaTo.UI.Item)this.statusListBox.SelectedItem).Value);
            command.AddParameter(StringResourceDecoder.GetResourceString(1585309669, 902686939, 432899189), System.Data.SqlDbType.Int, this.reservation._pakiet_id);
            // The next parameter parses CaptionLabel10's text, so that label must also show a
            // number.
            command.AddParameter(StringResourceDecoder.GetResourceString(1883020733, 902687027, 432899193), System.Data.SqlDbType.Bit, this.cardRadio.Checked);
            command.AddParameter(StringResourceDecoder.GetResourceString(787279949, 902686995, 432899137), System.Data.SqlDbType.Decimal, System.Convert.ToDecimal(this.CaptionLabel10.Text));
            command.AddParameter(StringResourceDecoder.GetResourceString(1223567953, 902686985, 432899191), System.Data.SqlDbType.Decimal, System.Decimal.Parse(this.InputBox10.Text));
            command.AddParameter(StringResourceDecoder.GetResourceString(1923271226, 902687101, 432899189), System.Data.SqlDbType.Bit, this.ConfirmationSent);
            // The late-checkout date is sent only when its picker is both visible and checked. A
            // hidden picker sends DBNull even if it is still checked.
            if (this.lateCheckoutPicker.Visible && this.lateCheckoutPicker.Checked)
            {
                command.AddParameter(StringResourceDecoder.GetResourceString(132152478, 902687059, 432899191), System.Data.SqlDbType.DateTime, Helper.ToShortDateString(this.lateCheckoutPicker.Value));
            }
            else
            {
                command.AddParameter(StringResourceDecoder.GetResourceString(1168539362, 902687049, 432899191), System.Data.SqlDbType.DateTime, System.DBNull.Value);
            }

            command.AddParameter(StringResourceDecoder.GetResourceString(407118162, 902687167, 432899191), System.Data.SqlDbType.Bit, this.enabledCheckBox.Checked);
            // A client is linked only when the lookup holds a positive int. Null, zero or a
            // negative value sends DBNull. SelectedValue must be a boxed int for the cast to
            // succeed.
            if (this.ClientLookup.SelectedValue != null && (int)this.ClientLookup.SelectedValue > 0)
            {
                command.AddParameter(StringResourceDecoder.GetResourceString(363151494, 902687125, 432899191), System.Data.SqlDbType.Int, (int)this.ClientLookup.SelectedValue);
            }
            else
            {
                command.AddParameter(StringResourceDecoder.GetResourceString(1673418402, 902687115, 432899191), System.Data.SqlDbType.Int, System.DBNull.Value);
            }

            command.AddParameter(StringResourceDecoder.GetResourceString(1007611083, 902687229, 432899187), System.Data.SqlDbType.NVarChar, this.InputBox15.Text);
            command.AddParameter(StringResourceDecoder.GetResourceString(252834791, 902687191, 432899195), System.Data.SqlDbType.Bit, this.localPaymentCheck.Checked);
            command.AddParameter(StringResourceDecoder.GetResourceString(1560964633, 902687181, 432899191), System.Data.SqlDbType.Bit, this.guaranteePaymentCheckBox.Checked);
            // affected starts at 0, so an exception caught below falls through to the final return
            // false.
            int affected = 0;
            try
            {
                affected = DataBase.Basic.ExecuteNonQuery(command);
            }
            catch (System.Exception ex)
            {
                // Shows CaptionLabel50's text, a resource string and the exception message. The
                // method then continues with affected still 0.
                System.Windows.Forms.MessageBox.Show(this.CaptionLabel50.Text + StringResourceDecoder.GetResourceString(718604855, 902687281, 432899173) + ex.Message);
            }

            // Exactly one inserted row is required. Zero rows or several rows skip the key lookup
            // and lead to false.
            if (affected == 1)
            {
                // A separate ExecuteScalar call reads the new key. The result must be a boxed int,
                // and null or 0 counts as failure. On success the key goes into reservationId,
                // which SaveDetails and ReplaceSupportingRecords then use.
                query = StringResourceDecoder.GetResourceString(2083048901, 902687337, 432899129);
                object newId = DataBase.Basic.ExecuteScalar(query);
                if (newId != null && (int)newId != 0)
                {
                    this.reservationId = (int)newId;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Writes the form's values over reservation reservationId and returns true when exactly
        /// one row is affected. If the binding source has no rows, it deletes the reservation
        /// instead and reports success. When the edited values differ from originalReservation, the
        /// previous state is written to history first, so that history entry exists even if the
        /// update later fails. Parse errors and exceptions from the update command are not caught
        /// here and reach the caller.
        /// </summary>
        private bool UpdateReservation()
        {
            // With no rows there is nothing to update, so DeleteReservation runs with the current
            // reservationId and true is returned whatever it does.
            if (this.ReservationBindings.Count == 0)
            {
                this.DeleteReservation(this.reservationId);
                return true;
            }

            System.DateTime dateFrom = Helper.ToShortDateString(this.checkInPicker.Value);
            System.DateTime dateTo = Helper.ToShortDateString(this.checkOutPicker.Value.AddDays(-1));
            // FillReservationFromForm must run before the comparison so that reservation holds the
            // edited values. When Comapre returns false, Zapis records originalReservation
            // together with the current remarks text.
            this.FillReservationFromForm();
            if (!CRezHistoria.Comapre(this.reservation, this.originalReservation))
            {
                CRezHistoria.Zapis(this.originalReservation, this.RemarksTextBox.Text, false);
            }

            decimal price = System.Convert.ToDecimal(this.addressTextBox.Text);
            decimal payment = System.Convert.ToDecimal(this.PaymentTextBox.Text);
            decimal extraPayment = System.Convert.ToDecimal(this.InputBox10.Text);
            decimal advance = System.Convert.ToDecimal(this.AdvanceTextBox.Text);
            // Same payment-into-advance rule as in SaveNewReservation; see the worked example
            // there.
            if (Settings.StaleBazy.ConstBoolean(StringResourceDecoder.GetResourceString(1627269989, 902682895, 432899193)) && payment + extraPayment + advance < price)
            {
                advance = advance + payment;
                payment = new decimal(0);
            }

            // Sends the same form values as the insert, but without the save time and user ID, and
            // in a different parameter order. The status value may be replaced below.
            string query = StringResourceDecoder.GetResourceString(865620240, 902682301, 432898351);
            KwSql.Command command = new KwSql.Command(query);
            command.AddParameter(StringResourceDecoder.GetResourceString(473278507, 902682263, 432899195), System.Data.SqlDbType.Int, this.reservationId);
            command.AddParameter(StringResourceDecoder.GetResourceString(196471179, 902682247, 432899185), System.Data.SqlDbType.Int, this.roomComboBox.SelectedValue);
            command.AddParameter(StringResourceDecoder.GetResourceString(1779638017, 902682357, 432899183), System.Data.SqlDbType.DateTime, dateFrom);
            command.AddParameter(StringResourceDecoder.GetResourceString(1612176357, 902682339, 432899183), System.Data.SqlDbType.DateTime, dateTo);
            command.AddParameter(StringResourceDecoder.GetResourceString(1527498705, 902682349, 432899179), System.Data.SqlDbType.Decimal, price);
            command.AddParameter(StringResourceDecoder.GetResourceString(1898478048, 902682331, 432899183), System.Data.SqlDbType.Decimal, payment);
            command.AddParameter(StringResourceDecoder.GetResourceString(1645572505, 902682425, 432899199), System.Data.SqlDbType.Decimal, advance);
            char[] trimChars = {'\r', ' ', '\n', '\u200e'};
            command.AddParameter(StringResourceDecoder.GetResourceString(332272854, 902682405, 432899181), System.Data.SqlDbType.NVarChar, this.RemarksTextBox.Text.TrimEnd(trimChars));
            command.AddParameter(StringResourceDecoder.GetResourceString(243430337, 902682399, 432899195), System.Data.SqlDbType.Decimal, System.Convert.ToDecimal(this.childrenTextBox.Text));
            command.AddParameter(StringResourceDecoder.GetResourceString(1896044964, 902682377, 432899179), System.Data.SqlDbType.TinyInt, System.Byte.Parse(this.InputBox16.Text));
            command.AddParameter(StringResourceDecoder.GetResourceString(1145315966, 902682495, 432899191), System.Data.SqlDbType.Decimal, System.Decimal.Parse(this.InputBox04.Text));
            command.AddParameter(StringResourceDecoder.GetResourceString(1949839480, 902682479, 432899185), System.Data.SqlDbType.TinyInt, System.Byte.Parse(this.AdultsTextBox.Text));
            command.AddParameter(StringResourceDecoder.GetResourceString(21608758, 902682463, 432899185), System.Data.SqlDbType.TinyInt, System.Byte.Parse(this.ChildrenTextBox.Text));
            command.AddParameter(StringResourceDecoder.GetResourceString(614845591, 902682447, 432899185), System.Data.SqlDbType.TinyInt, System.Byte.Parse(this.InfantsTextBox.Text));
            command.AddParameter(StringResourceDecoder.GetResourceString(1879094742, 902682535, 432899193), System.Data.SqlDbType.Bit, this.cardRadio.Checked);
            command.AddParameter(StringResourceDecoder.GetResourceString(62712585, 902682503, 432899137), System.Data.SqlDbType.Decimal, System.Convert.ToDecimal(this.CaptionLabel10.Text));
            System.Data.DataRowView currentRow = (System.Data.DataRowView)this.ReservationBindings.Current;
            command.AddParameter(StringResourceDecoder.GetResourceString(962043394, 902682617, 432899187), System.Data.SqlDbType.Int, currentRow[StringResourceDecoder.GetResourceString(230745342, 902682601, 432899185)]);
            // When the setting is on, StatusFourSet is false and the selected status value is 4,
            // the value 3 is written instead. Example: with the setting on and StatusFourSet
            // false, choosing 4 stores 3; with StatusFourSet true, the 4 is stored. In every other
            // case the selected value goes in unchanged.
            if (Settings.StaleBazy.ConstBoolean(StringResourceDecoder.GetResourceString(635684539, 902682591, 432899191)) && !this.StatusFourSet && (byte)((IxvaTo.UI.Item)this.statusListBox.SelectedItem).Value == 4)
            {
                command.AddParameter(StringResourceDecoder.GetResourceString(1790521872, 902680627, 432899189), System.Data.SqlDbType.TinyInt, 3);
            }
            else
            {
                command.AddParameter(StringResourceDecoder.GetResourceString(227433979, 902680615, 432899189), System.Data.SqlDbType.TinyInt, (byte)((IxvaTo.UI.Item)this.statusListBox.SelectedItem).Value);
            }

            command.AddParameter(StringResourceDecoder.GetResourceString(1451012807, 902680603, 432899189), System.Data.SqlDbType.Int, this.reservation._pakiet_id);
            command.AddParameter(StringResourceDecoder.GetResourceString(452022323, 902680689, 432899191), System.Data.SqlDbType.Decimal, System.Decimal.Parse(this.InputBox10.Text));
            command.AddParameter(StringResourceDecoder.GetResourceString(1793342652, 902680677, 432899189), System.Data.SqlDbType.Bit, this.ConfirmationSent);
            // Same rule as on insert: a hidden or unchecked late-checkout picker sends DBNull.
            if (this.lateCheckoutPicker.Visible && this.lateCheckoutPicker.Checked)
            {
                command.AddParameter(StringResourceDecoder.GetResourceString(390170447, 902680667, 432899191), System.Data.SqlDbType.DateTime, Helper.ToShortDateString(this.lateCheckoutPicker.Value));
            }
            else
            {
                command.AddParameter(StringResourceDecoder.GetResourceString(497047298, 902680753, 432899191), System.Data.SqlDbType.DateTime, System.DBNull.Value);
            }

            command.AddParameter(StringResourceDecoder.GetResourceString(1485523549, 902680743, 432899191), System.Data.SqlDbType.Bit, this.enabledCheckBox.Checked);
            // Same client rule as on insert: only a positive int is linked, and anything else
            // sends DBNull.
            if (this.ClientLookup.SelectedValue != null && (int)this.ClientLookup.SelectedValue > 0)
            {
                command.AddParameter(StringResourceDecoder.GetResourceString(1442964877, 902680733, 432899191), System.Data.SqlDbType.Int, (int)this.ClientLookup.SelectedValue);
            }
            else
            {
                command.AddParameter(StringResourceDecoder.GetResourceString(85626326, 902680819, 432899191), System.Data.SqlDbType.Int, System.DBNull.Value);
            }

            command.AddParameter(StringResourceDecoder.GetResourceString(1643745169, 902680805, 432899187), System.Data.SqlDbType.NVarChar, this.InputBox15.Text);
            command.AddParameter(StringResourceDecoder.GetResourceString(118646591, 902680799, 432899195), System.Data.SqlDbType.Bit, this.localPaymentCheck.Checked);
            command.AddParameter(StringResourceDecoder.GetResourceString(721828139, 902680885, 432899191), System.Data.SqlDbType.Bit, this.guaranteePaymentCheckBox.Checked);
            // Unlike the insert, this call is not wrapped in try, so an exception from the command
            // propagates out of UpdateReservation.
            int affected = DataBase.Basic.ExecuteNonQuery(command);
            if (affected == 1)
            {
                return true;
            }

            // Any count other than one, including zero, shows CaptionLabel50's text under
            // CaptionLabel's title and returns false.
            System.Windows.Forms.MessageBox.Show(this.CaptionLabel50.Text, this.CaptionLabel.Text);
            return false;
        }

        /// <summary>
        /// Commits any pending edit in ReservationBindings, then runs one command per detailsTable
        /// row with reservationId and the row's int column. The first command that affects no rows
        /// returns false, and the rows written before it stay. An empty table returns true without
        /// touching the database. reservationId must already be set, so for a new reservation this
        /// follows a successful SaveNewReservation.
        /// </summary>
        private bool SaveDetails()
        {
            this.ReservationBindings.EndEdit();
            string query = StringResourceDecoder.GetResourceString(134706326, 902682843, 432899253);
            foreach (System.Data.DataRow dr in this.detailsTable.Rows)
            {
                // Each row gets a fresh command, so only that row's two parameters are attached.
                KwSql.Command command = new KwSql.Command(query);
                command.AddParameter(StringResourceDecoder.GetResourceString(2046948662, 902682933, 432899195), System.Data.SqlDbType.Int, this.reservationId);
                // The cell is unboxed to int, so DBNull or a value of another type throws
                // InvalidCastException.
                command.AddParameter(StringResourceDecoder.GetResourceString(1296137337, 902682919, 432899187), System.Data.SqlDbType.Int, (int)dr[StringResourceDecoder.GetResourceString(1517497668, 902682903, 432899185)]);
                int affected = DataBase.Basic.ExecuteNonQuery(command);
                if (affected == 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs two commands keyed by reservationId without checking their counts. It then writes
        /// one meal row from MealsTable and one row for each ServicesTable row. It returns false
        /// with CaptionLabel51's message when the meal command or any service command affects no
        /// rows. Otherwise it returns true, including when both tables are empty. The first two
        /// commands take effect even if a later write fails.
        /// </summary>
        private bool ReplaceSupportingRecords()
        {
            KwSql.Command command = new KwSql.Command(StringResourceDecoder.GetResourceString(2143121473, 902677131, 432899297));
            command.AddParameter(StringResourceDecoder.GetResourceString(638526499, 902677221, 432899195), System.Data.SqlDbType.Int, this.reservationId);
            // The affected count is discarded, so zero rows here is not treated as an error.
            DataBase.Basic.ExecuteNonQuery(command);
            command = new KwSql.Command(StringResourceDecoder.GetResourceString(1710552470, 902677347, 432899103));
            command.AddParameter(StringResourceDecoder.GetResourceString(808120008, 902677341, 432899195), System.Data.SqlDbType.Int, this.reservationId);
            DataBase.Basic.ExecuteNonQuery(command);
            string query;
            // The meal command is built before the row check and goes unused when MealsTable is
            // empty.
            query = StringResourceDecoder.GetResourceString(1768009526, 902683977, 432899693);
            command = new KwSql.Command(query);
            // Only the first row of MealsTable supplies the twelve meal price parameters. When
            // MealsTable is empty, no meal row is written; the services are written either way.
            if (this.MealsTable.Rows.Count > 0)
            {
                // Each meal parameter takes the raw object from the first row's column, so an
                // empty cell is passed as DBNull.Value.
                command.AddParameter(StringResourceDecoder.GetResourceString(95883153, 902684067, 432899195), System.Data.SqlDbType.Int, this.reservationId);
                command.AddParameter(StringResourceDecoder.GetResourceString(955320803, 902684079, 432899181), System.Data.SqlDbType.Decimal, this.MealsTable.Rows[0][StringResourceDecoder.GetResourceString(2106211931, 902684057, 432899179)]);
                command.AddParameter(StringResourceDecoder.GetResourceString(20651508, 902684037, 432899181), System.Data.SqlDbType.Decimal, this.MealsTable.Rows[0][StringResourceDecoder.GetResourceString(137629414, 902684047, 432899179)]);
                command.AddParameter(StringResourceDecoder.GetResourceString(1258781754, 902684155, 432899181), System.Data.SqlDbType.Decimal, this.MealsTable.Rows[0][StringResourceDecoder.GetResourceString(413765979, 902684133, 432899179)]);
                command.AddParameter(StringResourceDecoder.GetResourceString(2021883692, 902684115, 432899183), System.Data.SqlDbType.Decimal, this.MealsTable.Rows[0][StringResourceDecoder.GetResourceString(1367858487, 902684127, 432899181)]);
                command.AddParameter(StringResourceDecoder.GetResourceString(1091340842, 902684109, 432899183), System.Data.SqlDbType.Decimal, this.MealsTable.Rows[0][StringResourceDecoder.GetResourceString(1979078361, 902684217, 432899181)]);
                command.AddParameter(StringResourceDecoder.GetResourceString(64027296, 902684199, 432899183), System.Data.SqlDbType.Decimal, this.MealsTable.Rows[0][StringResourceDecoder.GetResourceString(673671149, 902684179, 432899181)]);
                command.AddParameter(StringResourceDecoder.GetResourceString(850401636, 902684191, 432899181), System.Data.SqlDbType.Decimal, this.MealsTable.Rows[0][StringResourceDecoder.GetResourceString(814744176, 902684169, 432899179)]);
                command.AddParameter(StringResourceDecoder.GetResourceString(296984896, 902684277, 432899181), System.Data.SqlDbType.Decimal, this.MealsTable.Rows[0][StringResourceDecoder.GetResourceString(1464512522, 902684287, 432899179)]);
                command.AddParameter(StringResourceDecoder.GetResourceString(604397628, 902684267, 432899181), System.Data.SqlDbType.Decimal, this.MealsTable.Rows[0][StringResourceDecoder.GetResourceString(44397439, 902684245, 432899179)]);
                command.AddParameter(StringResourceDecoder.GetResourceString(755700895, 902684229, 432899185), System.Data.SqlDbType.Decimal, this.MealsTable.Rows[0][StringResourceDecoder.GetResourceString(794944763, 902684339, 432899183)]);
                command.AddParameter(StringResourceDecoder.GetResourceString(842420971, 902684323, 432899185), System.Data.SqlDbType.Decimal, this.MealsTable.Rows[0][StringResourceDecoder.GetResourceString(1511924550, 902684305, 432899183)]);
                command.AddParameter(StringResourceDecoder.GetResourceString(1530564658, 902684289, 432899185), System.Data.SqlDbType.Decimal, this.MealsTable.Rows[0][StringResourceDecoder.GetResourceString(512471246, 902684303, 432899183)]);
                // A zero count shows CaptionLabel51's text under CaptionLabel's title and returns
                // before any service is written.
                if (DataBase.Basic.ExecuteNonQuery(command) == 0)
                {
                    System.Windows.Forms.MessageBox.Show(this.CaptionLabel51.Text, this.CaptionLabel.Text);
                    return false;
                }
            }

            // Services are written after the meal row, if any, succeeds. The first service whose
            // command affects nothing stops the method, and the services before it stay
            // written.
            foreach (System.Data.DataRow dr in this.ServicesTable.Rows)
            {
                // The query text is fetched and a new command is built for every service row, so
                // parameters never carry over from the previous row.
                query = StringResourceDecoder.GetResourceString(780811847, 902684573, 432899215);
                command = new KwSql.Command(query);
                command.AddParameter(StringResourceDecoder.GetResourceString(1224061607, 902684663, 432899195), System.Data.SqlDbType.Int, this.reservationId);
                // The date, the two TinyInt values and the Bit value are passed as the row's raw
                // cell objects, with the SQL types declared here.
                command.AddParameter(StringResourceDecoder.GetResourceString(1959272116, 902684641, 432899179), System.Data.SqlDbType.DateTime, dr[StringResourceDecoder.GetResourceString(2059345945, 902684649, 432899177)]);
                command.AddParameter(StringResourceDecoder.GetResourceString(805991123, 902684631, 432899183), System.Data.SqlDbType.TinyInt, dr[StringResourceDecoder.GetResourceString(1559269579, 902684611, 432899181)]);
                command.AddParameter(StringResourceDecoder.GetResourceString(1368379729, 902684621, 432899179), System.Data.SqlDbType.Bit, dr[StringResourceDecoder.GetResourceString(266020350, 902682677, 432899177)]);
                command.AddParameter(StringResourceDecoder.GetResourceString(2097122000, 902682687, 432899179), System.Data.SqlDbType.TinyInt, dr[StringResourceDecoder.GetResourceString(756355253, 902682663, 432899177)]);
                if (DataBase.Basic.ExecuteNonQuery(command) == 0)
                {
                    System.Windows.Forms.MessageBox.Show(this.CaptionLabel51.Text, this.CaptionLabel.Text);
                    return false;
                }
            }

            // Reached only when the meal command, if it ran, and every service command each
            // affected at least one row.
            return true;
        }
    }
}
