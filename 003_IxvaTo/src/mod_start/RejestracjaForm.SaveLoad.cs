/*
 * Reads and writes two consecutive registration rows, indexed from CDaneObiektu.HotelID, and
 * checks the form's required fields before saving. SaveRegistration runs two passes, each looking
 * up a row and binding form controls as parameters. It reports success only when the two writes
 * together affect exactly two rows. LoadRegistration reads the same two row positions back into
 * the controls. The validators each set an ErrorProvider message on one label.
 * ResetDuplicateWarning clears the duplicateWarningEnabled flag that SaveRegistration checks
 * before asking the user to confirm.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KwSql;
using static IxvaTo.DataBase;

namespace IxvaTo.mod_start {
    public partial class RejestracjaForm : Form {

        /// <summary>
        /// Returns true only when both passes together report two affected rows. On a declined
        /// confirmation it closes the form with Cancel and returns false before any write runs.
        /// </summary>
        private bool SaveRegistration() {
            // The setting takes the full SelectedValue text, while the parameters bound below may
            // cut it to two characters.
            Settings.Pozostale.country = countryCombo2.SelectedValue.ToString();
            string query = XorResourceDecoder.DecryptResourceText(1697287427, 1462461205, 1850775052);
            DataTable table = Basic.ExecuteDataTable(query);
            // The question is shown only if the query returns rows and duplicateWarningEnabled is
            // still set. Otherwise saving goes on with no prompt. Because of && short-circuiting,
            // an empty result never opens the message box.
            if (table.Rows.Count > 0 && duplicateWarningEnabled &&
                MessageBox.Show(confirmQuestionLabel.Text, failureCaptionLabel.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) {
                // Setting DialogResult before Dispose lets the code that opened this dialog see
                // Cancel rather than the default result.
                DialogResult = DialogResult.Cancel;
                Dispose();
                return false;
            }

            // The first pass uses zero-based position HotelID - 1. For example, HotelID 3 gives
            // index 2 here and index 3 in the second pass.
            int hotelIndex = CDaneObiektu.HotelID - 1;
            // The index is joined into the lookup text as a number, so only this integer varies
            // between lookups. User text enters only through the parameters below.
            Command command = new Command(XorResourceDecoder.DecryptResourceText(1541678770, 1462461345, 1850775086) + hotelIndex + XorResourceDecoder.DecryptResourceText(340723023, 1462461351, 1850775104));
            DataTable existing = Basic.ExecuteDataTable(command);
            // Which of two statement texts runs depends only on whether the lookup found a row for
            // this index.
            if (existing.Rows.Count == 0) {
                query = XorResourceDecoder.DecryptResourceText(1780548055, 1462460681, 1850775524) + hotelIndex + XorResourceDecoder.DecryptResourceText(1398240424, 1462468201, 1850775394);
            } else {
                query = XorResourceDecoder.DecryptResourceText(361708597, 1462467891, 1850774756) + hotelIndex + XorResourceDecoder.DecryptResourceText(43079692, 1462467889, 1850775104);
            }

            // The unboxing cast throws if SelectedValue is null or not a boxed int, so
            // countryCombo must have a value selected.
            int countryId = (int)countryCombo.SelectedValue;
            command = new Command(query);
            // Parameters are added in a fixed order. Each name comes from decoded text that must
            // match a placeholder in the chosen statement.
            command.AddParameter(XorResourceDecoder.DecryptResourceText(2124572337, 1462467879, 1850775120), SqlDbType.NVarChar, companyBox.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(1541261753, 1462467859, 1850775118), SqlDbType.NVarChar, firstName.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(121774954, 1462467871, 1850775118), SqlDbType.NVarChar, cityBox.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(2107025825, 1462467959, 1850775130), SqlDbType.NVarChar, houseNumberBox.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(1406549319, 1462467951, 1850775130), SqlDbType.NVarChar, streetBox.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(5059377, 1462467927, 1850775114), SqlDbType.NVarChar, cityBox2.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(2099101965, 1462467911, 1850775122), SqlDbType.NVarChar, contactPhone.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(685648564, 1462468019, 1850775118), SqlDbType.NVarChar, emailBox.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(619719649, 1462468025, 1850775112), SqlDbType.NVarChar, passwordBox.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(1747287172, 1462467999, 1850775136), SqlDbType.NVarChar, addressNoteBox.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(210288450, 1462467975, 1850775114), SqlDbType.NVarChar, companyName.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(459100119, 1462468089, 1850775124), SqlDbType.Bit, acceptTermsCheck.Checked);
            // TinyInt holds 0 to 255, and the (byte) cast keeps only the low 8 bits in an
            // unchecked context. For example, 300 would be bound as 44.
            command.AddParameter(XorResourceDecoder.DecryptResourceText(2068407051, 1462468069, 1850775118), SqlDbType.TinyInt, (byte)countryId);
            string countryCode = countryCombo2.SelectedValue.ToString();
            // Any value other than the one compared text is cut to its first two characters. "ABC"
            // becomes "AB", while "A" and "AB" pass unchanged. The compared value instead gets a
            // fixed text.
            if (countryCode != XorResourceDecoder.DecryptResourceText(1510703761, 1462468069, 1850775106))
            {
                if (countryCode.Length > 2)
                {
                    countryCode = countryCode.Remove(2);
                }
                command.AddParameter(XorResourceDecoder.DecryptResourceText(1258571507, 1462468059, 1850775120), SqlDbType.NVarChar, countryCode);
            }
            else
            {
                command.AddParameter(XorResourceDecoder.DecryptResourceText(762151289, 1462468041, 1850775120), SqlDbType.NVarChar, XorResourceDecoder.DecryptResourceText(494610809, 1462468045, 1850775110));
            }
            // The row count from the first write is kept and added to the second write's count in
            // the check below.
            int affected = Basic.ExecuteNonQuery(command);

            // The second pass targets the next position, HotelID itself, using the same lookup and
            // the same choice between two statements.
            ++hotelIndex;
            command = new Command(XorResourceDecoder.DecryptResourceText(1309003371, 1462467161, 1850775086) + hotelIndex + XorResourceDecoder.DecryptResourceText(1529020060, 1462467167, 1850775104));
            existing = Basic.ExecuteDataTable(command);
            if (existing.Rows.Count == 0) {
                query = XorResourceDecoder.DecryptResourceText(1291437428, 1462466593, 1850775524) + hotelIndex + XorResourceDecoder.DecryptResourceText(641406313, 1462466817, 1850775394);
            } else {
                query = XorResourceDecoder.DecryptResourceText(1130039140, 1462466539, 1850774756) + hotelIndex + XorResourceDecoder.DecryptResourceText(1218900167, 1462466537, 1850775104);
            }

            command = new Command(query);
            // This pass binds a different set of controls (the default names, address boxes, tax
            // id and second company box). companyBox, cityBox2, passwordBox, addressNoteBox,
            // companyName, the terms flag and the country values are shared with the first pass.
            command.AddParameter(XorResourceDecoder.DecryptResourceText(1890686253, 1462466527, 1850775120), SqlDbType.NVarChar, companyBox.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(434809471, 1462466507, 1850775118), SqlDbType.NVarChar, defaultFirstName.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(2037065206, 1462465591, 1850775118), SqlDbType.NVarChar, defaultLastName.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(993751435, 1462465583, 1850775130), SqlDbType.NVarChar, address2Box.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(1591200976, 1462465543, 1850775130), SqlDbType.NVarChar, address1Box.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(783202804, 1462465551, 1850775114), SqlDbType.NVarChar, cityBox2.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(1615919690, 1462465663, 1850775122), SqlDbType.NVarChar, companyTaxIdBox.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(685050181, 1462465643, 1850775118), SqlDbType.NVarChar, companyBox2.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(984141380, 1462465617, 1850775112), SqlDbType.NVarChar, passwordBox.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(324783792, 1462465719, 1850775136), SqlDbType.NVarChar, addressNoteBox.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(1854638492, 1462465727, 1850775114), SqlDbType.NVarChar, companyName.Text);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(62133271, 1462465681, 1850775124), SqlDbType.Bit, acceptTermsCheck.Checked);
            command.AddParameter(XorResourceDecoder.DecryptResourceText(1311364586, 1462465693, 1850775118), SqlDbType.TinyInt, (byte)countryId);
            // countryCode is read again from countryCombo2 and truncated by the same rule as in
            // the first pass.
            countryCode = countryCombo2.SelectedValue.ToString();
            if (countryCode != XorResourceDecoder.DecryptResourceText(541653361, 1462465693, 1850775106))
            {
                if (countryCode.Length > 2)
                {
                    countryCode = countryCode.Remove(2);
                }
                command.AddParameter(XorResourceDecoder.DecryptResourceText(1278345242, 1462465779, 1850775120), SqlDbType.NVarChar, countryCode);
            }
            else
            {
                command.AddParameter(XorResourceDecoder.DecryptResourceText(857005247, 1462465761, 1850775120), SqlDbType.NVarChar, XorResourceDecoder.DecryptResourceText(1651320261, 1462465765, 1850775110));
            }
            affected += Basic.ExecuteNonQuery(command);
            // With one affected row per pass, 1 + 1 = 2 gives true. If either write changes no
            // row, for example 1 + 0, the method returns false, although the other write has
            // already run.
            if (affected == 2) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Fills the controls from the rows at positions HotelID - 1 and HotelID, in the same split
        /// of controls as SaveRegistration's two passes. Returns false if either row is missing.
        /// </summary>
        private bool LoadRegistration() {
            string query = XorResourceDecoder.DecryptResourceText(241245742, 1462461857, 1850775080);
            DataTable table = Basic.ExecuteDataTable(query);
            // The terms box is checked before any early return, so a failed load still leaves it
            // checked.
            acceptTermsCheck.Checked = true;
            int row = CDaneObiektu.HotelID - 1;
            // Requires a row at index HotelID - 1. With HotelID 2 and a single row, 1 <= 1 fails
            // the check. A row of -1 passes whenever the table is not empty.
            if (table.Rows.Count == 0 || table.Rows.Count <= row) {
                return false;
            }

            // A HotelID of 0 would give -1. It is moved to the first row so the indexer does not
            // throw.
            if (row == -1) {
                row++;
            }

            // Column names are decoded at each access. ToString turns DBNull into an empty string,
            // so empty columns clear the box rather than throwing.
            companyBox.Text = table.Rows[row][XorResourceDecoder.DecryptResourceText(651323408, 1462461841, 1850775122)].ToString();
            firstName.Text = table.Rows[row][XorResourceDecoder.DecryptResourceText(2106112673, 1462461855, 1850775112)].ToString();
            cityBox.Text = table.Rows[row][XorResourceDecoder.DecryptResourceText(618975590, 1462461829, 1850775112)].ToString();
            houseNumberBox.Text = table.Rows[row][XorResourceDecoder.DecryptResourceText(885885738, 1462461951, 1850775124)].ToString();
            streetBox.Text = table.Rows[row][XorResourceDecoder.DecryptResourceText(546678784, 1462461905, 1850775124)].ToString();
            cityBox2.Text = table.Rows[row][XorResourceDecoder.DecryptResourceText(1444926071, 1462461915, 1850775108)].ToString();
            contactPhone.Text = table.Rows[row][XorResourceDecoder.DecryptResourceText(854654686, 1462461893, 1850775116)].ToString();
            emailBox.Text = table.Rows[row][XorResourceDecoder.DecryptResourceText(1459600297, 1462460979, 1850775112)].ToString();
            companyName.Text = table.Rows[row][XorResourceDecoder.DecryptResourceText(140433029, 1462460981, 1850775108)].ToString();
            passwordBox.Text = table.Rows[row][XorResourceDecoder.DecryptResourceText(1924500134, 1462460989, 1850775114)].ToString();
            addressNoteBox.Text = table.Rows[row][XorResourceDecoder.DecryptResourceText(864349801, 1462460957, 1850775138)].ToString();
            // Convert.ToBoolean throws on DBNull, so this column must hold a value in the first
            // row.
            acceptTermsCheck.Checked = Convert.ToBoolean(table.Rows[row][XorResourceDecoder.DecryptResourceText(1609889987, 1462461041, 1850775126)]);
            // countryCombo2 is set only when the table has at least two rows and the stored code
            // differs from one compared text. Otherwise it keeps its current selection.
            if (table.Rows.Count > 1 && table.Rows[row][XorResourceDecoder.DecryptResourceText(440639613, 1462461025, 1850775122)].ToString() != XorResourceDecoder.DecryptResourceText(1298149907, 1462461025, 1850775106)) {
                countryCombo2.SelectedValue = table.Rows[row][XorResourceDecoder.DecryptResourceText(1956722420, 1462461009, 1850775122)].ToString();
            }

            // The stored value is converted to int before being assigned, so it can match the int
            // values the unboxing cast in SaveRegistration expects.
            countryCombo.SelectedValue = Convert.ToInt32(table.Rows[row][XorResourceDecoder.DecryptResourceText(1239026719, 1462461023, 1850775112)]);
            // Each of these checks swaps one exact stored text for another in one box. Boxes that
            // hold any other text keep the loaded value.
            if (companyBox.Text == XorResourceDecoder.DecryptResourceText(849755401, 1462461021, 1850775104)) {
                companyBox.Text = XorResourceDecoder.DecryptResourceText(1425824901, 1462461021, 1850775106);
            }

            if (cityBox.Text == XorResourceDecoder.DecryptResourceText(1783398447, 1462460995, 1850775104)) {
                cityBox.Text = XorResourceDecoder.DecryptResourceText(293853818, 1462460995, 1850775106);
            }

            if (houseNumberBox.Text == XorResourceDecoder.DecryptResourceText(1594638527, 1462460993, 1850775104)) {
                houseNumberBox.Text = XorResourceDecoder.DecryptResourceText(652914983, 1462460993, 1850775106);
            }

            if (streetBox.Text == XorResourceDecoder.DecryptResourceText(1143887054, 1462460999, 1850775104)) {
                streetBox.Text = XorResourceDecoder.DecryptResourceText(379339579, 1462460999, 1850775106);
            }

            if (cityBox2.Text == XorResourceDecoder.DecryptResourceText(1412521148, 1462460997, 1850775104)) {
                cityBox2.Text = XorResourceDecoder.DecryptResourceText(634333618, 1462460997, 1850775106);
            }

            if (contactPhone.Text == XorResourceDecoder.DecryptResourceText(27994471, 1462461003, 1850775104)) {
                contactPhone.Text = XorResourceDecoder.DecryptResourceText(333634697, 1462461003, 1850775106);
            }

            if (emailBox.Text == XorResourceDecoder.DecryptResourceText(2019456226, 1462461001, 1850775104)) {
                emailBox.Text = XorResourceDecoder.DecryptResourceText(1751236774, 1462461001, 1850775106);
            }

            // The second row is the one right after the first. HotelID 1 therefore needs at least
            // two rows in the table.
            ++row;
            if (table.Rows.Count <= row) {
                // Returning here leaves the first row's values in place but reports failure.
                return false;
            }

            defaultFirstName.Text = table.Rows[row][XorResourceDecoder.DecryptResourceText(79297422, 1462461111, 1850775112)].ToString();
            defaultLastName.Text = table.Rows[row][XorResourceDecoder.DecryptResourceText(310207292, 1462461117, 1850775112)].ToString();
            address2Box.Text = table.Rows[row][XorResourceDecoder.DecryptResourceText(60784908, 1462461079, 1850775124)].ToString();
            address1Box.Text = table.Rows[row][XorResourceDecoder.DecryptResourceText(792424158, 1462461065, 1850775124)].ToString();
            // companyName was already filled from the first row and is overwritten here with the
            // second row's value.
            companyName.Text = table.Rows[row][XorResourceDecoder.DecryptResourceText(60757369, 1462461171, 1850775108)].ToString();
            companyTaxIdBox.Text = table.Rows[row][XorResourceDecoder.DecryptResourceText(749532716, 1462461181, 1850775116)].ToString();
            companyBox2.Text = table.Rows[row][XorResourceDecoder.DecryptResourceText(1144185845, 1462461163, 1850775112)].ToString();
            return true;
        }

        private bool ValidateAll() {
            // Short-circuiting stops at the first failing check, so later labels keep whatever
            // error text they had from an earlier run. The order here sets which field is reported
            // first.
            if (ValidateFirstName() && ValidateLastName() && ValidateCity() && ValidateHouseNumber() && ValidateStreet() && ValidateDocument() && ValidatePhone() && ValidateEmail() && ValidateCountry()) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Passes when companyBox is not empty. The result is reported on firstNameLabel.
        /// </summary>
        private bool ValidateFirstName() {
            Label tmpLabel = firstNameLabel;
            // The loop body always returns on its first run, so it runs once.
            while (true) {
                if (companyBox.Text.Length != 0) {
                    errorProvider.SetError(tmpLabel, XorResourceDecoder.DecryptResourceText(1667692142, 1462461717, 1850775106));
                    return true;
                }

                errorProvider.SetError(tmpLabel, XorResourceDecoder.DecryptResourceText(934915378, 1462461723, 1850775104));
                return false;
            }
        }

        /// <summary>
        /// Passes when firstName is not empty. The result is reported on firstNameLabel2.
        /// </summary>
        private bool ValidateLastName() {
            while (true) {
                if (firstName.Text.Length != 0) {
                    errorProvider.SetError(firstNameLabel2, XorResourceDecoder.DecryptResourceText(596626977, 1462461719, 1850775106));
                    return true;
                }

                errorProvider.SetError(firstNameLabel2, XorResourceDecoder.DecryptResourceText(1966104931, 1462461717, 1850775104));
                return false;
            }
        }

        /// <summary>
        /// Passes when cityBox has any text. Whitespace alone counts as filled.
        /// </summary>
        private bool ValidateCity() {
            if (cityBox.Text.Length != 0) {
                errorProvider.SetError(cityLabel, XorResourceDecoder.DecryptResourceText(1858547312, 1462461713, 1850775106));
                return true;
            }

            errorProvider.SetError(cityLabel, XorResourceDecoder.DecryptResourceText(2030210184, 1462461719, 1850775104));
            return false;
        }

        /// <summary>
        /// Only checks that houseNumberBox is not empty. Its format is not checked.
        /// </summary>
        private bool ValidateHouseNumber() {
            if (houseNumberBox.Text.Length != 0) {
                errorProvider.SetError(houseNumberLabel, XorResourceDecoder.DecryptResourceText(812043122, 1462461715, 1850775106));
                return true;
            }

            errorProvider.SetError(houseNumberLabel, XorResourceDecoder.DecryptResourceText(182406788, 1462461713, 1850775104));
            return false;
        }

        /// <summary>
        /// Checks streetBox and reports the result on companyLabel.
        /// </summary>
        private bool ValidateStreet() {
            if (streetBox.Text.Length != 0) {
                errorProvider.SetError(companyLabel, XorResourceDecoder.DecryptResourceText(959567152, 1462461741, 1850775106));
                return true;
            }

            errorProvider.SetError(companyLabel, XorResourceDecoder.DecryptResourceText(1421392710, 1462461715, 1850775104));
            return false;
        }

        /// <summary>
        /// Passes when cityBox2 has text, or when descriptionLabel shows one compared text. In that
        /// case an empty cityBox2 is allowed.
        /// </summary>
        private bool ValidateDocument() {
            if (cityBox2.Text.Length != 0 || descriptionLabel.Text == XorResourceDecoder.DecryptResourceText(624354743, 1462461743, 1850775106)) {
                errorProvider.SetError(descriptionLabel, XorResourceDecoder.DecryptResourceText(498122056, 1462461743, 1850775106));
                return true;
            }

            errorProvider.SetError(descriptionLabel, XorResourceDecoder.DecryptResourceText(1867986427, 1462461741, 1850775104));
            return false;
        }

        /// <summary>
        /// Passes when contactPhone is not empty. The result goes on addressHeaderLabel. The loop
        /// runs once.
        /// </summary>
        private bool ValidatePhone() {
            while(true)
            {
                    if (contactPhone.Text.Length != 0)
                {
                        errorProvider.SetError(addressHeaderLabel, XorResourceDecoder.DecryptResourceText(1492038373, 1462461737, 1850775106));
                        return true;
                    }

                    errorProvider.SetError(addressHeaderLabel, XorResourceDecoder.DecryptResourceText(733050135, 1462461743, 1850775104));
                    return false;
            }
        }

        /// <summary>
        /// Passes when emailBox is not empty. Its format is not checked. The result goes on
        /// contactHeaderLabel.
        /// </summary>
        private bool ValidateEmail() {
            while (true) {
                if (emailBox.Text.Length != 0) {
                    errorProvider.SetError(contactHeaderLabel, XorResourceDecoder.DecryptResourceText(26247612, 1462461739, 1850775106));
                    return true;
                }

                errorProvider.SetError(contactHeaderLabel, XorResourceDecoder.DecryptResourceText(1411094642, 1462461737, 1850775104));
                return false;
            }
        }

        /// <summary>
        /// Both a non-null SelectedValue and a shown text other than one compared value are needed.
        /// This guards the ToString calls on countryCombo2.SelectedValue in SaveRegistration.
        /// </summary>
        private bool ValidateCountry() {
            if (countryCombo2.SelectedValue != null && countryCombo2.Text != XorResourceDecoder.DecryptResourceText(1728778403, 1462461733, 1850775106)) {
                errorProvider.SetError(countryLabel, XorResourceDecoder.DecryptResourceText(153088509, 1462461733, 1850775106));
                return true;
            }

            errorProvider.SetError(countryLabel, XorResourceDecoder.DecryptResourceText(759473424, 1462461739, 1850775104));
            return false;
        }

        /// <summary>
        /// Has the EventHandler shape so it can be wired to a control event. Once it runs,
        /// SaveRegistration no longer asks the duplicate question for the rest of this form's life,
        /// since nothing shown here sets the flag back.
        /// </summary>
        private void ResetDuplicateWarning(object sender, EventArgs e) {
            while(true) {
                duplicateWarningEnabled = false;
                return;
            }
        }
    }
}
