/*
 * Saves the group reservation edited in this form to the database, or cancels it, and returns true
 * only when the save or the cancellation finished. It first runs guard checks, then takes one of
 * two paths. On a confirmed cancellation it deletes the dependent rows for each date record and
 * then the group itself. Otherwise it validates the input, may issue a fiscal receipt, inserts or
 * updates the group header, and walks dataTable so each charged room gets its share of the totals
 * while uncharged rooms with a stored id are detached. The share and accumulated fields set before
 * that loop carry state between rows, and reservationId is filled in after an insert.
 */
using System;
using IxvaTo.UI;

namespace IxvaTo
{
    public partial class Grupowa2Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns false when a guard, a confirmation, validation or a database step stops the
        /// save. Cancelling a group that was never stored returns true without touching the
        /// database.
        /// </summary>
        private bool TrySaveReservation()
        {
            // Unless the chosen status is cancellation, a visible datesPanel or warningLabel2
            // blocks the save with a message. A cancellation always passes this guard.
            if ((int) statusList.SelectedValue != (int) mod_rezerwacje.CGrupowa.RodzajRezerwacji.Anulacja &&(this.datesPanel.Visible || warningLabel2.Visible))
            {
                System.Windows.Forms.MessageBox.Show(mod_rezerwacje.CRezerwacja.Translate("Zbyt późno na dokonanie takiej zmiany!\r\nZmiana typu rezerwacji na tylko rezerwację nie będzie zapisana."));
                return false;
            }

            // A CzyZablokowac result above 1 shows errorTextLabel, disposes the form and marks it
            // Abort before returning false.
            if (IxvaTo.Helper.CzyZablokowac() > 1)
            {
                System.Windows.Forms.MessageBox.Show(errorTextLabel.Text, captionLabel.Text);
                this.Dispose();
                this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                return false;
            }

            KwSql.Command com;
            byte rodzaj = (byte)((Item)statusList.SelectedItem).Value;
            // The delete path runs only when the status is cancellation and the user answers Yes.
            // Answering No falls through to the normal save, where cancellation is checked again
            // after the header is written.
            if (rodzaj == (byte)mod_rezerwacje.CGrupowa.RodzajRezerwacji.Anulacja &&
                System.Windows.Forms.MessageBox.Show(confirmTextLabel2.Text, captionLabel.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // A reservationId of 0 means the group was never stored, so there is nothing to
                // delete.
                if (reservationId == 0)
                    return true;

                // Loads the date records of this reservation. The daty_id of each returned row
                // drives the deletions in the loop below.
                com = new KwSql.Command(
                    MenuTableReader.GetString(125085018, 520023050, 1887299241)
                    );
                com.AddParameter("rezID", System.Data.SqlDbType.Int, this.reservationId);

                System.Data.DataTable t = DataBase.Basic.ExecuteDataTable(com);

                // For each daty_id, five commands run in a fixed order, each taking only that
                // daty_id, before the group row itself is removed.
                foreach (System.Data.DataRow r in t.Rows)
                {
                    com = new KwSql.Command(
                        MenuTableReader.GetString(1528825815, 520023226, 1887299247)
                        );
                    com.AddParameter("daty_id", System.Data.SqlDbType.Int, (int)r["daty_id"]);
                    DataBase.Basic.ExecuteNonQuery(com);

                    com = new KwSql.Command(
                        MenuTableReader.GetString(336822365, 520022986, 1887299153)
                        );
                    com.AddParameter("daty_id", System.Data.SqlDbType.Int, (int)r["daty_id"]);
                    DataBase.Basic.ExecuteNonQuery(com);

                    com = new KwSql.Command(
                        MenuTableReader.GetString(1058837752, 520022558, 1887299245)
                        );
                    com.AddParameter("daty_id", System.Data.SqlDbType.Int, (int)r["daty_id"]);
                    DataBase.Basic.ExecuteNonQuery(com);

                    com = new KwSql.Command(
                        MenuTableReader.GetString(542923227, 520022352, 1887299243)
                        );
                    com.AddParameter("daty_id", System.Data.SqlDbType.Int, (int)r["daty_id"]);
                    DataBase.Basic.ExecuteNonQuery(com);

                    com = new KwSql.Command(
                        MenuTableReader.GetString(2083963499, 520022496, 1887299153)
                        );
                    com.AddParameter("daty_id", System.Data.SqlDbType.Int, (int)r["daty_id"]);
                    DataBase.Basic.ExecuteNonQuery(com);
                }

                // The group is deleted only after its date-dependent rows. A history entry is then
                // written from originalGroup with the note and the flag true.
                com = new KwSql.Command(
                    "GRUPOWA.DELETE"
                    );
                com.AddParameter("rezID", System.Data.SqlDbType.Int, this.reservationId);
                DataBase.Basic.ExecuteNonQuery(com);

                IxvaTo.mod_rezerwacje.CRezHistoria.Zapis(originalGroup, NoteBox.Text, true);

                return true;
            }

            // On a validation failure nothing has been written yet, so returning here leaves the
            // database untouched.
            if (!ValidateInput())
                return false;

            FillGroupBooking();

            // Sums three payment parts of the group as loaded. For a new group it stays 0, so any
            // payment on the new group counts as a change.
            decimal wplata = 0;
            if (originalGroup != null)
                wplata = originalGroup._Wplata + originalGroup.WplataZaliczka + originalGroup.WplataDofinans;

            decimal nowaWplata = currentGroup._Wplata + currentGroup.WplataZaliczka + currentGroup.WplataDofinans;
            // When FISKAL is on, no document is saved yet, something was paid and the payment
            // total changed, a receipt is created first. For example, 100 before and 150 now
            // triggers it. If documentSaved is still false afterwards, the save stops.
            if (Settings.StaleBazy.ConstBoolean("FISKAL") && !documentSaved && currentGroup.wplacono > 0 & nowaWplata != wplata)
            {
                EnsureDocumentsLoaded();
                CreateDocument(IxvaTo.MelriNia.CDokument.DokumentTyp.Paragon);
                if (!documentSaved)
                    return false;
            }
            
            // Events stay suppressed while the room table is rewritten below; every later return
            // except the validation and availability failures leaves them suppressed.
            suppressEvents = true;

            // pokCount is the number of rows flagged NALICZAJ. The room loop compares its running
            // count with it to find the last charged row.
            int pokCount = 0;
            foreach (System.Data.DataRow row in dataTable.Rows)
                if ((bool)row["NALICZAJ"])
                    pokCount++;
            string cmd;
            // A reservationId of 0 selects GRUPOWA.INSERT, anything else GRUPOWA.UPDATE. Both
            // commands receive the same parameter list below.
            if (this.reservationId == 0)
                cmd = "GRUPOWA.INSERT";
            else
                cmd = "GRUPOWA.UPDATE";
            com = new KwSql.Command(cmd);
            com.AddParameter("klient_id", System.Data.SqlDbType.Int, this.client.KlientID);
            com.AddParameter("rezerwacja_id", System.Data.SqlDbType.Int, this.reservationId);
            // ZW_NA is written as the inverse of dailyRadio.
            com.AddParameter("ZW_NA", System.Data.SqlDbType.Bit, !this.dailyRadio.Checked);
            com.AddParameter("info", System.Data.SqlDbType.NVarChar, this.NoteBox.Text);
            com.AddParameter("USER_ID", System.Data.SqlDbType.Int, IxvaTo.mod_user.UserLoginForm.UserID);
            // A negative SelectedValue in packageCombo is used directly as pakiet_id. Otherwise a
            // chosen package takes PricePackage's id. With packageRadio off or an empty combo it
            // stays 0, and the same value is passed to every room insert and update.
            int pakiet_id = 0;
            if (this.packageRadio.Checked && this.packageCombo.Text != "" && (int)packageCombo.SelectedValue < 0)
                pakiet_id = (int)packageCombo.SelectedValue;
            else
                if (this.packageRadio.Checked && packageCombo.Text != "" && PricePackage != null)
                    pakiet_id = PricePackage.pakiet_id;
            com.AddParameter("data", System.Data.SqlDbType.DateTime, System.DateTime.Now);
            com.AddParameter("pakiet_id", System.Data.SqlDbType.Int, pakiet_id);
            com.AddParameter("vatwn", System.Data.SqlDbType.Bit, this.confirmationSent);
            // przyp gets the reminder date only when the picker is visible and checked. In every
            // other case it is DBNull.
            if (this.reminderPicker.Visible && this.reminderPicker.Checked)
                com.AddParameter("przyp", System.Data.SqlDbType.DateTime, Helper.ToShortDateString(this.reminderPicker.Value));
            else
                com.AddParameter("przyp", System.Data.SqlDbType.DateTime, System.DBNull.Value);
            com.AddParameter("rodo", System.Data.SqlDbType.Bit, this.hasDiscount.Checked);
            com.AddParameter("nazwa_firmy", System.Data.SqlDbType.NVarChar, commentBox.Text);
            com.AddParameter("NIP", System.Data.SqlDbType.Bit, confirmedCheck.Checked);
            com.AddParameter("recepcja", System.Data.SqlDbType.Bit, cancelledCheck.Checked);
            DataBase.Basic.ExecuteNonQuery(com);
            // After an insert, GRUPOWA.LASTINSERT supplies the new id. Every room command below
            // needs it as the group key.
            if (this.reservationId == 0)
            {
                cmd = "GRUPOWA.LASTINSERT";
                com = new KwSql.Command(cmd);
                reservationId = (int)DataBase.Basic.ExecuteScalar(cmd);
            }

            // An id that is still 0 means the header was not stored, so a save error is shown and
            // no room is written.
            if (this.reservationId == 0)
            {
                System.Windows.Forms.MessageBox.Show(saveErrorLabel.Text, captionLabel.Text);
                return false;
            }


                // All totals come from text boxes through decimal.Parse, so text that isn't a
                // number throws a FormatException here.
                decimal wn_Plus_dof = decimal.Parse(TotalPriceBox.Text);
                decimal wn_C0 = decimal.Parse(TaxBox.Text);
                decimal wn_Cd0 = decimal.Parse(ServiceTotalBox.Text);
                decimal wn_Cp0 = decimal.Parse(deductionBox2.Text);


                // When WN_NIE_UST_SUMY is on and the three parts fall short of the total, wn_C0 is
                // moved into wn_Cd0. For example, total 500 with parts 100, 200 and 0 sums to 300,
                // which is below 500. The result is wn_Cd0 300 and wn_C0 0.
                if (Settings.StaleBazy.ConstBoolean("WN_NIE_UST_SUMY") && wn_C0 + wn_Cd0 + wn_Cp0 < wn_Plus_dof)
                {
                    wn_Cd0 += wn_C0;
                    wn_C0 = 0;
                }

                // Each share is that part's ratio to totalLabel, and each room's own price sum is
                // multiplied by it. With totalLabel 1000 and wn_C0 250, shareDeposit is 0.25, so a
                // room summing to 400 gets 100. A zero total sets all shares to 0 instead of
                // dividing.
                if (decimal.Parse(totalLabel.Text) != 0)
                {
                    shareDeposit = wn_C0 / decimal.Parse(totalLabel.Text);
                    shareAdvance = wn_Cd0 / decimal.Parse(this.totalLabel.Text);
                    shareGrant = wn_Cp0 / decimal.Parse(this.totalLabel.Text);
                }
                else
                {
                    shareDeposit = 0;
                    shareAdvance = 0;
                    shareGrant = 0;
                }

                // These accumulators collect what earlier rooms received, so the last charged room
                // can take the exact remainder.
                accumulatedDeposit = 0;

                accumulatedAdvance = 0;
                
                accumulatedGrant = 0;

                decimal wn_DofPlus = decimal.Parse(this.MealsBox.Text);

                // paidRatio is MealsBox divided by PaidBox, or 0 when PaidBox is zero. It scales
                // each room's extras value.
                if (decimal.Parse(this.PaidBox.Text) != 0)
                    paidRatio = wn_DofPlus / decimal.Parse(this.PaidBox.Text);
                else
                    paidRatio = 0;

                accumulatedExtra = 0;

                // The status is read again after the header was written. If it is cancellation and
                // DeleteReservation2 succeeds, history is recorded and the method ends. If
                // DeleteReservation2 returns false, the normal room save continues.
                byte rodzajPoZapisie = (byte)((Item)statusList.SelectedItem).Value;
                if (rodzajPoZapisie == (byte)mod_rezerwacje.CGrupowa.RodzajRezerwacji.Anulacja && DeleteReservation2(reservationId))
                {
                    IxvaTo.mod_rezerwacje.CRezHistoria.Zapis(originalGroup, NoteBox.Text, true);
                    return true;
                }

                // Failing this second validation clears suppressEvents and returns false, but the
                // group header is already written.
                if (!ValidateInput())
                {
                    suppressEvents = false;
                    return false;
                }

                // naliczane counts charged rows seen so far. usunDodatki holds the answer about
                // extras: 0 not asked yet, 1 yes, 2 no. The question is asked at most once per
                // save.
                int naliczane = 0;
                int usunDodatki = 0;
                foreach (System.Data.DataRow row in dataTable.Rows)
                {
                    if ((bool)row[MenuTableReader.GetString(4565345, 520020646, 1887299109)])
                    {
                        naliczane++;
                        // Availability is checked with the end date set one day before the row's
                        // second date. A failure returns mid-loop, so rooms handled earlier in
                        // this pass stay written.
                        if (!CheckRoomAvailability(
                            (int)row[MenuTableReader.GetString(1848569812, 520020304, 1887299105)],
                            (System.DateTime)row[MenuTableReader.GetString(579488134, 520020316, 1887299107)],
                            ((System.DateTime)row[MenuTableReader.GetString(363564441, 520020296, 1887299107)]).AddDays(-1),
                            (int)row[MenuTableReader.GetString(997714500, 520020320, 1887299127)],
                            row[MenuTableReader.GetString(512103696, 520020332, 1887299107)].ToString()))
                        {
                            suppressEvents = false;
                            return false;
                        }

                        decimal cenaPok = 0;
                        decimal zaliczkaPok = 0;
                        decimal dofinPok = 0;
                        // The last charged row takes each total minus the accumulated amounts, so
                        // the room amounts add up exactly to the totals. For example, if 100 is
                        // split and the first two rooms got 30 and 30, the last gets 40 whatever
                        // its own share.
                        if (pokCount == naliczane)
                        {
                            cenaPok = wn_C0 - accumulatedDeposit;
                            zaliczkaPok = wn_Cd0 - accumulatedAdvance;
                            dofinPok = wn_Cp0 - accumulatedGrant;
                        }
                        else
                        {
                            // Every other charged row sums three of its own values and multiplies
                            // by the share. The result goes through ToString with a looked-up
                            // format and is parsed back, and the same converted value is added to
                            // the accumulator.
                            cenaPok = ((decimal)row[MenuTableReader.GetString(824659355, 520020230, 1887299129)]
                                + (decimal)row[MenuTableReader.GetString(1822236870, 520020280, 1887299129)]
                                + (decimal)row[MenuTableReader.GetString(929841582, 520020268, 1887299131)]) * shareDeposit;
                            zaliczkaPok = ((decimal)row[MenuTableReader.GetString(290341475, 520020422, 1887299129)]
                                + (decimal)row[MenuTableReader.GetString(305815548, 520020472, 1887299129)]
                                + (decimal)row[MenuTableReader.GetString(1936077574, 520020460, 1887299131)]) * shareAdvance;
                            dofinPok = ((decimal)row[MenuTableReader.GetString(1125547760, 520020358, 1887299129)]
                                + (decimal)row[MenuTableReader.GetString(1958635380, 520020408, 1887299129)]
                                + (decimal)row[MenuTableReader.GetString(385132561, 520020396, 1887299131)]) * shareGrant;
                            cenaPok = System.Convert.ToDecimal(cenaPok.ToString(MenuTableReader.GetString(263290376, 520020048, 1887299115)));
                            zaliczkaPok = System.Convert.ToDecimal(zaliczkaPok.ToString(MenuTableReader.GetString(1282034988, 520020052, 1887299115)));
                            dofinPok = System.Convert.ToDecimal(dofinPok.ToString(MenuTableReader.GetString(2030176365, 520020056, 1887299115)));
                            accumulatedDeposit += cenaPok;
                            accumulatedAdvance += zaliczkaPok;
                            accumulatedGrant += dofinPok;
                        }

                        // Extras follow the same remainder rule. Other rows multiply four counts
                        // by the basePrice fields and by the stay length (day difference + 1 −
                        // daysDiscount), then by paidRatio. Example: counts 2,0,0,0, basePriceOne
                        // 50, dates 3 days apart and daysDiscount 0 give 2·50·4 = 400, and
                        // paidRatio 0.5 gives 200.
                        decimal dodatkiPok = 0;
                        if (pokCount == naliczane)
                            dodatkiPok = wn_DofPlus - accumulatedExtra;
                        else
                        {
                            int liczba1 = (int)row[MenuTableReader.GetString(111526855, 520020032, 1887299111)];
                            int liczba2 = (int)row[MenuTableReader.GetString(175878631, 520020082, 1887299105)];
                            int liczba3 = (int)row[MenuTableReader.GetString(255805289, 520020092, 1887299105)];
                            int liczba4 = (int)row[MenuTableReader.GetString(1252161410, 520020078, 1887299105)];
                            int dni = ((System.DateTime)row[MenuTableReader.GetString(1921457936, 520019994, 1887299107)]
                                - (System.DateTime)row[MenuTableReader.GetString(1137455999, 520019974, 1887299107)]).Days;
                            decimal wartosc = (liczba1 * basePriceOne + liczba2 * basePriceTwo + liczba3 * basePriceThree + liczba4 * basePriceFour) * (dni + 1 - daysDiscount);
                            dodatkiPok = wartosc * paidRatio;
                            dodatkiPok = System.Convert.ToDecimal(dodatkiPok.ToString(MenuTableReader.GetString(1469159454, 520019978, 1887299115)));
                            accumulatedExtra += dodatkiPok;
                        }

                        // A zero id means the room row is not stored yet. InsertReservation
                        // returns the new id. Only when that id is nonzero and
                        // DeleteReservation(id) returns true is it written back to the row and
                        // linked to reservationId. Otherwise a message names the room.
                        int datyId = (int)row[MenuTableReader.GetString(806332643, 520020002, 1887299127)];
                        if (datyId == 0)
                        {
                            datyId = InsertReservation(row, cenaPok, zaliczkaPok, dofinPok, dodatkiPok, pakiet_id);
                            if (datyId != 0 && DeleteReservation(datyId))
                            {
                                row[MenuTableReader.GetString(358699045, 520020186, 1887299127)] = datyId;
                                cmd = MenuTableReader.GetString(1357854285, 520003434, 1887299231);
                                com = new KwSql.Command(cmd);
                                com.AddParameter(MenuTableReader.GetString(873435118, 520003354, 1887299135), System.Data.SqlDbType.Int, this.reservationId);
                                com.AddParameter(MenuTableReader.GetString(406364068, 520003376, 1887299125), System.Data.SqlDbType.Int, datyId);
                                DataBase.Basic.ExecuteNonQuery(com);
                            }
                            else
                                System.Windows.Forms.MessageBox.Show(roomNameLabel.Text + MenuTableReader.GetString(811432407, 520003382, 1887299117) + row[MenuTableReader.GetString(304177073, 520003362, 1887299107)].ToString());
                        }
                        else if (!UpdateReservation(row, cenaPok, zaliczkaPok, dofinPok, dodatkiPok, pakiet_id) || !ValidateReservation(datyId))
                            System.Windows.Forms.MessageBox.Show(roomNameLabel.Text + MenuTableReader.GetString(956557258, 520003360, 1887299117) + row[MenuTableReader.GetString(1299269522, 520003372, 1887299107)].ToString());
                    }
                    else
                    {
                        // An uncharged row with a stored id is detached from the group by a
                        // command taking reservationId and datyId. The extras question is asked on
                        // the first such row only.
                        int datyId = (int)row[MenuTableReader.GetString(1893444196, 520003524, 1887299127)];
                        if (datyId != 0)
                        {
                            if (usunDodatki == 0)
                            {
                                if (System.Windows.Forms.MessageBox.Show(extraConfirmLabel.Text, captionLabel.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                                    usunDodatki = 1;
                                else
                                    usunDodatki = 2;
                            }
                            cmd = MenuTableReader.GetString(837761605, 520003102, 1887299225);
                            com = new KwSql.Command(cmd);
                            com.AddParameter(MenuTableReader.GetString(2023920399, 520003086, 1887299135), System.Data.SqlDbType.Int, this.reservationId);
                            com.AddParameter(MenuTableReader.GetString(1099634979, 520003108, 1887299125), System.Data.SqlDbType.Int, datyId);
                            DataBase.Basic.ExecuteNonQuery(com);

                            // Yes runs four deletions keyed by datyId. No runs a single other
                            // command, and only when at least one room is still charged.
                            if (usunDodatki == 1)
                            {
                                com = new KwSql.Command(MenuTableReader.GetString(720413359, 520003236, 1887299247));
                                com.AddParameter(MenuTableReader.GetString(1689154574, 520002882, 1887299125), System.Data.SqlDbType.Int, datyId);
                                DataBase.Basic.ExecuteNonQuery(com);

                                com = new KwSql.Command(MenuTableReader.GetString(1648472507, 520003036, 1887299153));
                                com.AddParameter(MenuTableReader.GetString(369970358, 520003066, 1887299125), System.Data.SqlDbType.Int, datyId);
                                DataBase.Basic.ExecuteNonQuery(com);

                                com = new KwSql.Command(MenuTableReader.GetString(1654568873, 520002680, 1887299245));
                                com.AddParameter(MenuTableReader.GetString(808440075, 520002582, 1887299125), System.Data.SqlDbType.Int, datyId);
                                DataBase.Basic.ExecuteNonQuery(com);

                                com = new KwSql.Command(MenuTableReader.GetString(449395703, 520002704, 1887299153));
                                com.AddParameter(MenuTableReader.GetString(338246300, 520002702, 1887299125), System.Data.SqlDbType.Int, datyId);
                                DataBase.Basic.ExecuteNonQuery(com);
                            }
                            else if (pokCount != 0)
                            {
                                com = new KwSql.Command(MenuTableReader.GetString(836781648, 520002136, 1887299329));
                                com.AddParameter(MenuTableReader.GetString(1902044675, 520002166, 1887299125), System.Data.SqlDbType.Int, datyId);
                                DataBase.Basic.ExecuteNonQuery(com);
                            }
                        }
                    }
                }

                // A saved group left with fewer than two charged rooms gets two further commands
                // keyed by reservationId.
                if (pokCount < 2 && this.reservationId != 0)
                {
                    cmd = MenuTableReader.GetString(644823301, 520002250, 1887299163);
                    com = new KwSql.Command(cmd);
                    com.AddParameter(MenuTableReader.GetString(449527843, 520002298, 1887299135), System.Data.SqlDbType.Int, this.reservationId);
                    DataBase.Basic.ExecuteNonQuery(com);

                    cmd = MenuTableReader.GetString(16950657, 520001882, 1887299151);
                    com = new KwSql.Command(cmd);
                    com.AddParameter(MenuTableReader.GetString(1503950022, 520001866, 1887299135), System.Data.SqlDbType.Int, this.reservationId);
                    DataBase.Basic.ExecuteNonQuery(com);
                }

                // suppressEvents is cleared before FillGroupBooking rebuilds currentGroup, which
                // is then compared with originalGroup. A history entry with the flag false is
                // written only when they differ. A group with no originalGroup writes none.
                SaveGroupBooking();
                suppressEvents = false;
                FillGroupBooking();
                if (originalGroup != null && !IxvaTo.mod_rezerwacje.CRezHistoria.Comapre(currentGroup, originalGroup))
                    IxvaTo.mod_rezerwacje.CRezHistoria.Zapis(originalGroup, NoteBox.Text, false);

                return true;
        }
    }
}
