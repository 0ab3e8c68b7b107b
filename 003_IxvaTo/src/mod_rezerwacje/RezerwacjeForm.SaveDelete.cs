/*
 * Handles the reservation dialog's buttons (cancel, save, delete, status shortcuts, meals), along
 * with helpers that read or write the payment date and remove a reservation's data by running
 * parameterised commands on DataBase.Basic. SaveReservation is the main path. It runs user-type
 * and date guards, a payment-total guard and a required-client guard, copies the form into
 * reservation through FillReservationFromForm, and sends status 5 to the deletion path. Otherwise
 * it calls trySave and then handles card data, room release, allotment sync, confirmation and the
 * guest card. Deletion goes from OnConfirmClick into DeleteReservation, which asks the user and
 * then runs a chain of commands keyed by the reservation id. The closing paths set DialogResult
 * before calling Dispose, so the caller reads the result of a form that is already disposed.
 */
using System;
using IxvaTo.UI;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KwSql;
using IxvaTo.mod_klienci;
using IxvaTo.MelriNia;
using IxvaTo.mod_api;
using IxvaTo.mod_user;
using IxvaTo.mod_pokoje;

namespace IxvaTo.mod_rezerwacje
{
    public partial class RezerwacjeForm : Form
    {
        #region Przyciski
        /// <summary>
        /// Drops pending edits on the current binding row, then closes the form. If the form was
        /// opened without an originalReservation but reservation already has a nonzero
        /// RezerwacjaID, the result is OK rather than Cancel. Every other case returns Cancel.
        /// </summary>
        private void OnCancelClick(object sender, EventArgs e)
        {
            // CancelEdit runs before Dispose, so an uncommitted edit in the bound grid is rolled
            // back rather than left half-applied when the form goes away.
            ReservationBindings.CancelEdit();
            if (originalReservation == null && reservation.RezerwacjaID != 0)
            {
                DialogResult = DialogResult.OK;
                Dispose();
            }
            else
            {
                DialogResult = DialogResult.Cancel;
                Dispose();
            }
        }

        /// <summary>
        /// Writes the payment state for reservationId according to whether the date picker's check
        /// box is ticked. When it is ticked, a scalar query chooses between two commands, and both
        /// receive the id, the false bit, the picked date, an Int parameter and the remarks text.
        /// When it is unticked, one command runs with only the id and the bit. The method returns
        /// true in every branch, including the one that only shows a message, so a caller cannot
        /// tell from the result whether anything was written.
        /// </summary>
        private bool SavePayment()
        {
            if (PaymentDatePicker.Checked)
            {
                Command sqlPotw = new Command(StringResourceDecoder.GetResourceString(884102911, 902678457, 432899281));
                sqlPotw.AddParameter(StringResourceDecoder.GetResourceString(1957779352, 902678441, 432899185), SqlDbType.Int, reservationId);
                sqlPotw.AddParameter(StringResourceDecoder.GetResourceString(480071030, 902678423, 432899183), SqlDbType.Bit, false);
                object okres = DataBase.Basic.ExecuteScalar(sqlPotw);
                // Only a null scalar skips the write. In that case the text of CaptionLabel74 is
                // shown and no command runs.
                if (okres != null)
                {
                    string cmd;
                    // Convert.ToInt32 accepts any numeric scalar type. A result of 0 selects the
                    // first command text, and any other value, such as 1 or 3, selects the second.
                    if (Convert.ToInt32(okres) == 0)
                    {
                        cmd = StringResourceDecoder.GetResourceString(1204344576, 902676649, 432899219);
                    }
                    else 
                    {
                        cmd = StringResourceDecoder.GetResourceString(772300448, 902676851, 432899275);
                    }

                    sqlPotw = new Command(cmd);
                    sqlPotw.AddParameter(StringResourceDecoder.GetResourceString(372973584, 902676835, 432899185), SqlDbType.Int, reservationId);
                    sqlPotw.AddParameter(StringResourceDecoder.GetResourceString(1320763722, 902676817, 432899183), SqlDbType.Bit, false);
                    sqlPotw.AddParameter(StringResourceDecoder.GetResourceString(1200675874, 902676825, 432899177), SqlDbType.DateTime, PaymentDatePicker.Value);
                    sqlPotw.AddParameter(StringResourceDecoder.GetResourceString(2067511699, 902676805, 432899181), SqlDbType.Int, true);
                    sqlPotw.AddParameter(StringResourceDecoder.GetResourceString(31052841, 902676815, 432899179), SqlDbType.NVarChar, RemarksTextBox.Text);
                    DataBase.Basic.ExecuteNonQuery(sqlPotw);
                }
                else
                {
                    MessageBox.Show(CaptionLabel74.Text);
                }
            }
            else
            {
                string cmd = StringResourceDecoder.GetResourceString(1490757729, 902677037, 432899327);
                Command sqlPotw = new Command(cmd);
                sqlPotw.AddParameter(StringResourceDecoder.GetResourceString(1572495505, 902677021, 432899185), SqlDbType.Int, reservationId);
                sqlPotw.AddParameter(StringResourceDecoder.GetResourceString(1385079863, 902677003, 432899183), SqlDbType.Bit, false);
                DataBase.Basic.ExecuteNonQuery(sqlPotw);
            }
            return true;
        }

        /// <summary>
        /// Read side of SavePayment, using the same id and false bit. If the scalar returns a
        /// value, the picker is ticked and shows that date. Otherwise the picker is unticked, so a
        /// later SavePayment takes its unticked branch unless the user changes it.
        /// </summary>
        private void LoadPaymentDate()
        {
            Command sqlPotw = new Command(StringResourceDecoder.GetResourceString(354203763, 902678155, 432899273));
            sqlPotw.AddParameter(StringResourceDecoder.GetResourceString(957967553, 902678267, 432899185), SqlDbType.Int, this.reservationId);
            sqlPotw.AddParameter(StringResourceDecoder.GetResourceString(371908502, 902678249, 432899183), SqlDbType.Bit, false);
            object okres = DataBase.Basic.ExecuteScalar(sqlPotw);
            if (okres != null)
            {
                PaymentDatePicker.Checked = true;
                // The cast requires the query to yield a DateTime whenever it yields anything. A
                // DBNull result passes the null check above and throws InvalidCastException here.
                PaymentDatePicker.Value = (DateTime)okres;
            }
            else
            {
                PaymentDatePicker.Checked = false;
            }
        }

        /// <summary>
        /// Runs one command keyed by reservationId and then defers to SaveDetails. The outcome of
        /// the first command is not inspected, so the return value is exactly what SaveDetails
        /// returns.
        /// </summary>
        private bool DeleteRoomBooking()
        {
            Command sqlPotw = new Command(StringResourceDecoder.GetResourceString(492639496, 902677961, 432899311));
            sqlPotw.AddParameter(StringResourceDecoder.GetResourceString(1297012173, 902678051, 432899195), SqlDbType.Int, this.reservationId);
            DataBase.Basic.ExecuteNonQuery(sqlPotw);
            if (SaveDetails())
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the data tied to rezerwacjaID after a Yes/No prompt, and answering No returns
        /// false with nothing run. The first command always runs. The second goes through
        /// ExecuteNonQueryTry, and its outcome picks one of two endings. If it reports failure,
        /// extra commands run and the result of CDokument.UsunRezerwacje is returned. If it
        /// succeeds, the allotment is synced and, for portal users, the client may be deactivated.
        /// </summary>
        private bool DeleteReservation(int rezerwacjaID)
        {
            // Assumes statusListBox holds Item objects whose Value fits in a byte. If nothing is
            // selected, SelectedItem is null and the cast throws.
            byte statusID = (byte)((Item)statusListBox.SelectedItem).Value;
            string komunikat = CaptionLabel54.Text;
            if (statusID == 5)
            {
                // Only status 5 extends the warning, by appending a resource separator and the
                // text of CaptionLabel53 to the base message from CaptionLabel54.
                komunikat = komunikat + StringResourceDecoder.GetResourceString(1230034844, 902678557, 432899173) + CaptionLabel53.Text;
            }
            if (MessageBox.Show(komunikat, CaptionLabel.Text, 
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return false;
            }

            Command sql;
            //Usuniecie wszystkiego zwiazanego z rezerwacja
            sql = new Command(StringResourceDecoder.GetResourceString(1770071091, 902678687, 432899299));
            sql.AddParameter(StringResourceDecoder.GetResourceString(454122098, 902678777, 432899195), SqlDbType.Int, rezerwacjaID);
            DataBase.Basic.ExecuteNonQuery(sql);

            sql = new Command(StringResourceDecoder.GetResourceString(361903214, 902678903, 432899103));
            sql.AddParameter(StringResourceDecoder.GetResourceString(2087229336, 902678865, 432899195), SqlDbType.Int, rezerwacjaID);
            // Taken when ExecuteNonQueryTry returns false. This branch always returns, so the
            // allotment sync and the portal-client cleanup below only happen after the try call
            // succeeded.
            if (!DataBase.Basic.ExecuteNonQueryTry(sql))
            {
                // The two extra commands run only when ServicesTable has at least one row. With an
                // empty table, the branch goes straight to UsunRezerwacje.
                if (ServicesTable.Rows.Count > 0)
                {
                    sql = new Command(StringResourceDecoder.GetResourceString(374461753, 902679023, 432899103));
                    sql.AddParameter(StringResourceDecoder.GetResourceString(1018353289, 902678985, 432899195), SqlDbType.Int, rezerwacjaID);
                    DataBase.Basic.ExecuteNonQuery(sql);

                    sql = new Command(StringResourceDecoder.GetResourceString(1584664664, 902679113, 432899297));
                    sql.AddParameter(StringResourceDecoder.GetResourceString(1000641351, 902679203, 432899195), SqlDbType.Int, rezerwacjaID);
                    DataBase.Basic.ExecuteNonQuery(sql);
                }

                // OnConfirmClick acts on this value: true writes history and closes the form,
                // false leaves it open.
                return CDokument.UsunRezerwacje(rezerwacjaID, (int)CDokument.DokDocelowe.Rezerwacja);
            }

            // Runs only when CApiStatic.ipis is a non-empty array. Null is passed as the first
            // argument here, whereas SaveReservation passes the saved reservation in that
            // position.
            if (CApiStatic.ipis != null && CApiStatic.ipis.Length > 0)
            {
                ApiWaitForm.Instance().SetAllotment(null, originalReservation, AllotmentCheck.Checked, true);
            }

            //Usuniecie klienta, jesli z portalu i nie jest w innych rezerwacjach
            if (reservation.cUser.UserType == CUser.UserTypes.portal)
            {
                // Five scalar checks on the client id follow. The first one that returns a count
                // above zero ends the method with true and leaves the client untouched. A null
                // scalar counts as 0, because Convert.ToInt32 maps null to 0.
                sql = new Command(StringResourceDecoder.GetResourceString(79405620, 902679343, 432899309));
                sql.AddParameter(StringResourceDecoder.GetResourceString(1866119625, 902679307, 432899197), SqlDbType.Int, reservation.KlientID);
                if (Convert.ToInt32(DataBase.Basic.ExecuteScalar(sql)) > 0)
                {
                    return true;
                }

                sql = new Command(StringResourceDecoder.GetResourceString(1625328851, 902679539, 432899305));
                sql.AddParameter(StringResourceDecoder.GetResourceString(485805927, 902679535, 432899197), SqlDbType.Int, reservation.KlientID);
                if (Convert.ToInt32(DataBase.Basic.ExecuteScalar(sql)) > 0)
                {
                    return true;
                }

                sql = new Command(StringResourceDecoder.GetResourceString(1578371145, 902677603, 432899093));
                sql.AddParameter(StringResourceDecoder.GetResourceString(1729731280, 902677589, 432899187), SqlDbType.Int, reservation.KlientID);
                if (Convert.ToInt32(DataBase.Basic.ExecuteScalar(sql)) > 0)
                {
                    return true;
                }

                sql = new Command(StringResourceDecoder.GetResourceString(1042983933, 902677741, 432899097));
                sql.AddParameter(StringResourceDecoder.GetResourceString(450499305, 902677727, 432899187), SqlDbType.Int, reservation.KlientID);
                if (Convert.ToInt32(DataBase.Basic.ExecuteScalar(sql)) > 0)
                {
                    return true;
                }

                sql = new Command(StringResourceDecoder.GetResourceString(1131437692, 902677865, 432899083));
                sql.AddParameter(StringResourceDecoder.GetResourceString(567151147, 902677851, 432899187), SqlDbType.Int, reservation.KlientID);
                if (Convert.ToInt32(DataBase.Basic.ExecuteScalar(sql)) > 0)
                {
                    return true;
                }

                // Reached only when all five counts were zero or less. The client's email is
                // replaced with a resource string, the client is marked inactive, and it is saved
                // through Zapisz with both flags false.
                reservation.cKlient.email = StringResourceDecoder.GetResourceString(1546154768, 902677851, 432899169);
                reservation.cKlient.active = false;
                reservation.cKlient.Zapisz(false, false);
            }

            return true;
        }

        /// <summary>
        /// Runs one query with the reservation id, room id and the two dates, and turns each
        /// returned row into a display string. For a row holding a start and an end, the string is
        /// the start's short date, a resource separator, then the end's short date, in the current
        /// culture. An empty result gives an empty list, not null.
        /// </summary>
        private List<string> GetConflictingStays(int pokojID, DateTime dataOd, DateTime dataDo, int rezerwacjaID)
        {
            Command sql = new Command(StringResourceDecoder.GetResourceString(1831699508, 902680557, 432899635));
            sql.AddParameter(StringResourceDecoder.GetResourceString(304436426, 902680519, 432899195), SqlDbType.Int, rezerwacjaID);
            sql.AddParameter(StringResourceDecoder.GetResourceString(188648444, 902678583, 432899185), SqlDbType.Int, pokojID);
            sql.AddParameter(StringResourceDecoder.GetResourceString(2013267863, 902678565, 432899183), SqlDbType.DateTime, dataOd);
            sql.AddParameter(StringResourceDecoder.GetResourceString(823123536, 902678547, 432899183), SqlDbType.DateTime, dataDo);
            DataTable okresyTable = DataBase.Basic.ExecuteDataTable(sql);

            List<string> okresy = new List<string>();
            foreach (DataRow dr in okresyTable.Rows)
            {
                // Columns are read by position, so the query must return the start in column 0 and
                // the end in column 1, both as non-null DateTime values.
                DateTime odDnia = (DateTime)dr[0];
                DateTime doDnia = (DateTime)dr[1];
                okresy.Add(odDnia.ToShortDateString()
                    + StringResourceDecoder.GetResourceString(1822027558, 902678553, 432899175)
                    + doDnia.ToShortDateString());
            }
            return okresy;
        }

        /// <summary>
        /// Toggles the visibility of CaptionLabel09 before the read, whatever the read returns. Any
        /// client returned by CComboScan.Odczyt is passed to AddClientRowFromDatabase, and a null
        /// read adds no row.
        /// </summary>
        private void OnClientScanClick(object sender, EventArgs e)
        {
            CaptionLabel09.Visible = !CaptionLabel09.Visible;
            CKlient klient = CComboScan.Odczyt();
            if (klient != null)
            {
                AddClientRowFromDatabase(klient);
            }
        }

        /// <summary>
        /// After a Yes answer, removes the current client row from ReservationBindings. If rows
        /// remain, the grid row at the new Position is selected. If Position is negative because
        /// the list is now empty, the client fields become editable again, get the window
        /// background colour and are reset to resource strings.
        /// </summary>
        private void OnDeleteClick(object sender, EventArgs e)
        {
            if (MessageBox.Show(CRezerwacja.Translate(StringResourceDecoder.GetResourceString(1534389236, 902679925, 432899199)),
                StringResourceDecoder.GetResourceString(1833784, 902679925, 432899169), 
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }

            DataRowView drv = (DataRowView)ReservationBindings.Current;
            // Current is null when the binding list is empty, so RemoveCurrent is only called when
            // a row exists.
            if (drv != null)
            {
                ReservationBindings.RemoveCurrent();
            }

            if (ReservationBindings.Position >= 0)
            {
                // Position is used directly as a grid row index, which relies on the grid showing
                // the binding source's rows in the same order.
                ReservationsGrid.Rows[ReservationBindings.Position].Selected = true;
            }
            else
            {
                ClientNameTextBox.ReadOnly = false;
                ClientNameTextBox.BackColor = EmailTextBox.BackColor = InputBox14.BackColor =
                    Color.FromKnownColor(KnownColor.Window);
                ClientNameTextBox.Text = StringResourceDecoder.GetResourceString(1356002122, 902679925, 432899169);
                InputBox07.Text = StringResourceDecoder.GetResourceString(522899622, 902679925, 432899169);
                EmailTextBox.Text = StringResourceDecoder.GetResourceString(144400258, 902679925, 432899169);
                InputBox14.Text = StringResourceDecoder.GetResourceString(164853022, 902679925, 432899169);
            }
        }

        /// <summary>
        /// Also reached from SaveReservation when the status is 5. Package id 40 adds its own
        /// prompt before DeleteReservation's prompt, and No at either one stops with the form open.
        /// After a successful deletion, history is written from originalReservation with the
        /// remarks text and the form closes with OK.
        /// </summary>
        private void OnConfirmClick(object sender, EventArgs e)
        {
            // A null package id does not equal 40, so it skips the extra prompt.
            int? pakiet = reservation._pakiet_id;
            if (pakiet == 40 &&
                MessageBox.Show(CaptionLabel39.Text, CaptionLabel.Text,
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.No)
            {
                return;
            }

            if (DeleteReservation(reservationId))
            {
                CRezHistoria.Zapis(originalReservation, RemarksTextBox.Text, true);

                DialogResult = DialogResult.OK;
                Dispose();
            }
        }

        private void SaveReservation(object sender, EventArgs e)
        {
            // Each guard below returns early, so later steps never run for a reservation that
            // failed an earlier guard. While either indicator is visible, the save is refused with
            // a message.
            if (LoadingImage.Visible || CaptionLabel98.Visible)
            {
                MessageBox.Show(CRezerwacja.Translate(StringResourceDecoder.GetResourceString(1711380739, 902679575, 432899143)));
                return;
            }

            string typUzytkownika = UserLoginForm.UserType;
            if (typUzytkownika == StringResourceDecoder.GetResourceString(1818496560, 902679553, 432899179) || 
                typUzytkownika == StringResourceDecoder.GetResourceString(1870631761, 902679565, 432899181))
            {
                if (originalReservation == null)
                {
                    // For the two matched user types, a check-out at or before midnight yesterday
                    // blocks a new reservation outright. The comparison is against midnight, so a
                    // picker value dated yesterday with a later time of day is not blocked.
                    if (checkOutPicker.Value <= DateTime.Today.AddDays(-1))
                    {
                        MessageBox.Show(CRezerwacja.Translate(StringResourceDecoder.GetResourceString(1118988448, 902679657, 432899197)));
                        return;
                    }
                }

                if (originalReservation != null)
                {
                    // For an existing reservation past the same limit, the message is shown and
                    // only the note is saved through saveNote. The form closes with OK if that
                    // succeeds and stays open otherwise; either way, the full save does not run.
                    if (checkOutPicker.Value <= DateTime.Today.AddDays(-1))
                    {
                        MessageBox.Show(CRezerwacja.Translate(StringResourceDecoder.GetResourceString(1792536271, 902679645, 432899189)));
                        if (saveNote())
                        {
                            DialogResult = DialogResult.OK;
                            Dispose();
                        }
                        return;
                    }
                }
            }

            // decimal.Parse uses the current culture and throws on empty or non-numeric text. This
            // line runs before the try block below, so such an exception does not reach the error
            // reporter.
            decimal wplaty = decimal.Parse(PaymentTextBox.Text) + decimal.Parse(AdvanceTextBox.Text);
            decimal poprzedniWplaty = new decimal(0);
            if (originalReservation != null)
            {
                // The previous total is the stored payment plus the advance. For example, 100 + 50
                // gives 150, so a form total of 120 is refused for the user type matched below.
                poprzedniWplaty = originalReservation._Wplata + originalReservation._WplataZaliczka;
            }

            if (typUzytkownika == StringResourceDecoder.GetResourceString(1598275550, 902679625, 432899181) && wplaty < poprzedniWplaty)
            {
                MessageBox.Show(CRezerwacja.Translate(StringResourceDecoder.GetResourceString(1138506935, 902679725, 432899141)));
                return;
            }

            if (Settings.StaleBazy.ConstBoolean(StringResourceDecoder.GetResourceString(1818541149, 902679681, 432899189)))
            {
                // With the database setting on, an empty or zero client selection switches to the
                // named tab, focuses the lookup and shows CaptionLabel107 instead of saving. The
                // cast assumes SelectedValue holds an int.
                if (ClientLookup.SelectedValue == null || (int)ClientLookup.SelectedValue == 0)
                {
                    ClientLookup.Select();
                    mainTabControl.SelectTab(StringResourceDecoder.GetResourceString(1604589109, 902679799, 432899191));
                    CaptionLabel107.Visible = true;
                    return;
                }
            }

            // The form is copied into reservation before the status check, so the deletion path
            // and trySave both see the edited values, including KlientID and cUser.
            FillReservationFromForm();

            byte statusz = (byte)((Item)statusListBox.SelectedItem).Value;
            // Status 5 is never saved through trySave. It is handed to the deletion path, and this
            // method returns whether or not the deletion went ahead.
            if (statusz == 5)
            {
                OnConfirmClick(null, null);
                return;
            }

            // With the setting on, ParagonIssued false and a positive paid amount, documents are
            // loaded and a Paragon document is created. If ParagonIssued is still false
            // afterwards, the save stops before trySave.
            if (Settings.StaleBazy.ConstBoolean(StringResourceDecoder.GetResourceString(1991961503, 902679789, 432899191)) &&
                !ParagonIssued && reservation.wplacono > 0)
            {
                LoadDocuments();
                CreateDocument(CDokument.DokumentTyp.Paragon);
                if (!ParagonIssued)
                {
                    return;
                }
            }

            // dalej becomes false once OnDeleteOtherDataClick has run for this save, which skips
            // the card block below.
            bool dalej;
            try
            {
                if (trySave())
                {
                    dalej = true;
                    // Fully paid means _Cena is at most the sum of the three payment fields. For
                    // example, a price of 300 against 200 + 100 + 0 counts as paid, but 200 + 50 +
                    // 0 does not. Status 4 with full payment always takes this path.
                    if (reservation.status_id == 4 &&
                         reservation._Cena <= reservation._Wplata + reservation._WplataZaliczka +
                         reservation._WplataDofinans)
                    {
                        OnDeleteOtherDataClick(null, null);
                        dalej = false;
                    }

                    else if (reservation.DataDo <= DateTime.Today.AddDays(-1) &&
                              reservation._Cena <= reservation._Wplata + reservation._WplataZaliczka +
                              reservation._WplataDofinans)
                    {
                        // For a stay that ended yesterday or earlier and is fully paid, the
                        // other-data record is looked up. It is removed only if one exists and the
                        // user answers Yes.
                        OtherReservation = CRezInne.CzyIstnieje(reservation.RezerwacjaID, false);
                        if (OtherReservation != null &&
                             MessageBox.Show(CRezInne.Translate(StringResourceDecoder.GetResourceString(2146224045, 902679771, 432899183)),
                                              StringResourceDecoder.GetResourceString(1257220425, 902679771, 432899169),
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            OnDeleteOtherDataClick(null, null);
                            dalej = false;
                        }
                    }

                    // zapis numeru karty
                    if (dalej && Field2Box.Text != StringResourceDecoder.GetResourceString(1745355259, 902679771, 432899169))
                    {
                        // The card block runs only when dalej is true and Field2Box differs from
                        // the resource string. Trying no card type returns silently. By this point
                        // trySave has already stored the reservation, but the form stays open.
                        if (CardTypeCombo.SelectedIndex == -1)
                        {
                            return;
                        }

                        // An InputBox12 value equal to the resource string requires a Yes before
                        // continuing, and No returns with the form open.
                        if (InputBox12.Text == StringResourceDecoder.GetResourceString(1749294550, 902679771, 432899169) &&
                             MessageBox.Show(CRezInne.Translate(StringResourceDecoder.GetResourceString(790376423, 902679857, 432899191)),
                                              StringResourceDecoder.GetResourceString(1751153227, 902679857, 432899169),
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            return;
                        }

                        // A fresh CRezInne is built from the two key inputs when none was found
                        // earlier or the found one has DetailId 0.
                        if (OtherReservation == null || OtherReservation.DetailId == 0)
                        {
                            OtherReservation = new CRezInne(InputBox13.Text, InputBox12.Text, 0, false, true);
                        }

                        // CheckKeys decides between writing the card data and sending the user
                        // back to the card tab. kart stores the zero-based combo index plus one,
                        // so the first entry is stored as 1.
                        if (OtherReservation.CheckKeys(InputBox13.Text, InputBox12.Text))
                        {
                            OtherReservation.ReservationId = reservation.RezerwacjaID;
                            OtherReservation.ClientId = reservation.KlientID;
                            OtherReservation.kart = CardTypeCombo.SelectedIndex + 1;
                            OtherReservation.rin_pole1 = Field1MaskBox.Text;
                            OtherReservation.rin_pole2 = Field2Box.Text;
                            OtherReservation.rin_pole3 = Field3MaskBox.Text;
                            // A false result from Zapis returns with the form open, even though
                            // the reservation itself is already saved.
                            if (!OtherReservation.Zapis(checkOutPicker.Value))
                            {
                                return;
                            }
                        }
                        else
                        {
                            TabPage kartaTab = mainTabControl.TabPages[StringResourceDecoder.GetResourceString(1516968665, 902679871, 432899183)];
                            if (kartaTab != null)
                            {
                                mainTabControl.SelectedTab = kartaTab;
                            }
                            InputBox12.Select();
                            return;
                        }
                    }

                    // zwalnia pokoj gdy wymeldowanie;
                    if (reservation.status_id == 4)
                    {
                        // The operands are evaluated left to right with short-circuiting, so
                        // MarkRoomDirty is only called for a check-out ending yesterday or later
                        // on an existing reservation whose previous status was 3. The room list is
                        // reloaded only when MarkRoomDirty returns true.
                        if (reservation.DataDo >= DateTime.Today.AddDays(-1) &&
                             originalReservation != null &&
                             originalReservation.status_id == 3 &&
                             CPokoje.MarkRoomDirty(reservation.PokojID))
                        {
                            CPokoje.GetDataTableL(); 
                        }
                    }
                    // Same allotment sync as in deletion, but with the saved reservation as the
                    // first argument.
                    if (CApiStatic.ipis != null && CApiStatic.ipis.Length > 0)
                    {
                        ApiWaitForm.Instance().SetAllotment(reservation, originalReservation, AllotmentCheck.Checked, true);
                    }

                    // Short-circuiting also orders these calls. SaveBooking(1) runs only when the
                    // setting is on and ConfirmationSent is false, and ZapiszPotwierdzenie runs
                    // only when SaveBooking returns true.
                    if (Settings.StaleBazy.ConstBoolean(StringResourceDecoder.GetResourceString(1534829768, 902679831, 432899193)) &&
                         !ConfirmationSent && SaveBooking(1))
                    {
                        CRezerwacja.ZapiszPotwierdzenie(reservationId);
                    }

                    // Runs on every save that gets this far, whatever the confirmation step
                    // returned.
                    SendGuestCard();

                    DialogResult = DialogResult.OK;
                    Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any exception from trySave or the follow-up steps is reported through
                // PrzeslijBlad. The close lines are then skipped, so the form stays open.
                RaportowanieBledow raport = new RaportowanieBledow();
                raport.PrzeslijBlad(ex);
            }
        }
        
        private void OnMealsClick(object sender, EventArgs e)
        {
            // byte.Parse throws for text that is empty, non-numeric or outside 0 to 255, so a
            // value such as 300 in any of these boxes ends the handler with an exception.
            int dlugosc = byte.Parse(InputBox16.Text);

            // Sums the three guest counts, so 2 adults, 1 child and 0 infants give 3.
            int dlugoscNadmiar = byte.Parse(AdultsTextBox.Text) + byte.Parse(ChildrenTextBox.Text) + byte.Parse(InfantsTextBox.Text);
            if ((dlugosc + dlugoscNadmiar) < int.Parse(InputBox16.Text))
            {
                dlugosc = int.Parse(InputBox16.Text) - dlugoscNadmiar;
            }

            // The meals dialog opens only when confirmOverlap returns true. It gets both tables,
            // the stay dates and the two counts.
            if (confirmOverlap())
            {
                Mod_Posilki.PosilkiForm pf = new Mod_Posilki.PosilkiForm(MealsTable, ServicesTable, 
                    checkInPicker.Value, checkOutPicker.Value, dlugosc, dlugoscNadmiar);
                if (pf.ShowDialog() == DialogResult.OK)
                {
                    // When CzyZablokowac returns more than 1, the choices just made in the dialog
                    // are discarded by emptying both tables, and the total label is not updated.
                    if (Helper.CzyZablokowac() > 1)
                    {
                        MessageBox.Show(CaptionLabel62.Text, CaptionLabel.Text);
                        MealsTable.Rows.Clear();
                        ServicesTable.Rows.Clear();
                        return;
                    }

                    decimal cenaIlosc = new decimal(0);
                    foreach (DataRow dr in MealsTable.Rows)
                    {
                        // Adds the six columns of every meal row to one running total, so two rows
                        // with six values of 10 each give 120. Each cell is unboxed as decimal, so
                        // a DBNull or non-decimal cell throws InvalidCastException.
                        cenaIlosc += (decimal)dr[StringResourceDecoder.GetResourceString(1249136241, 902673401, 432899179)]
                                + (decimal)dr[StringResourceDecoder.GetResourceString(360926516, 902673379, 432899179)]
                                    + (decimal)dr[StringResourceDecoder.GetResourceString(1403429762, 902673389, 432899179)]
                                        + (decimal)dr[StringResourceDecoder.GetResourceString(306231352, 902673369, 432899181)]
                                            + (decimal)dr[StringResourceDecoder.GetResourceString(1232687278, 902673349, 432899181)]
                                                + (decimal)dr[StringResourceDecoder.GetResourceString(1996306928, 902679601, 432899181)];
                    }

                    CaptionLabel04.Text = cenaIlosc.ToString();
                }
            }
        }

        /// <summary>
        /// Opens the editor for the selected client row if one is current, and calls EditClient
        /// otherwise.
        /// </summary>
        private void OnStatusThreeClick(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)ReservationBindings.Current;
            if (drv != null)
            {
                EditSelectedClient(null, null);
            }
            else
            {
                EditClient(null, null);
            }

            // Current is read again because the edit call may have added a row. Status 3 is set,
            // ActionButton14 hidden and StatusThreeSet raised only if a row is current afterwards.
            drv = (DataRowView)ReservationBindings.Current;
            if (drv != null)
            {
                statusListBox.SelectedValue = 3;
                statusListBox.Refresh();
                ActionButton14.Visible = false;
                StatusThreeSet = true;
            }
        }

        /// <summary>
        /// Runs the whole SaveReservation path, so every guard there applies. A failed guard leaves
        /// status 4 selected and StatusFourSet true, but nothing saved.
        /// </summary>
        private void OnStatusFourClick(object sender, EventArgs e)
        {
            statusListBox.SelectedValue = 4;
            StatusFourSet = true;
            SaveReservation(null, null);
        }

        #endregion

        private void RecalculateTotal()
        {
            // Starts from a zero formatted with a resource format string. With no meal rows the
            // label keeps that text, while any row replaces it with the plain decimal ToString of
            // the sum.
            CaptionLabel04.Text = 0.ToString(StringResourceDecoder.GetResourceString(606580618, 902679929, 432899173));
            decimal suma = new decimal(0);
            foreach (DataRow dr in MealsTable.Rows)
            {
                decimal cenaIlosc = (decimal)dr[StringResourceDecoder.GetResourceString(310941747, 902679907, 432899179)] 
                                     + (decimal)dr[StringResourceDecoder.GetResourceString(231879744, 902679917, 432899179)]
                                         + (decimal)dr[StringResourceDecoder.GetResourceString(1661125852, 902679895, 432899179)]
                                             + (decimal)dr[StringResourceDecoder.GetResourceString(331672165, 902679875, 432899181)]
                                                 + (decimal)dr[StringResourceDecoder.GetResourceString(198005125, 902679887, 432899181)]
                                                    + (decimal)dr[StringResourceDecoder.GetResourceString(1379880413, 902679995, 432899181)];
                suma += cenaIlosc;
                // The label is rewritten on each pass, so after the loop it shows the total of all
                // rows. For example, rows summing to 40 and 60 leave 100.
                CaptionLabel04.Text = suma.ToString();
            }
        }
    }
}
