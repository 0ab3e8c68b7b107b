/*
 * Writes a group booking's room reservations to the Rezerwacje table from a DataRow of room data
 * plus the form's current controls, through parameterised KwSql commands run on DataBase.Basic.
 * InsertReservation adds a row and returns its new identity, or 0 on failure. UpdateReservation
 * rewrites an existing row and may also refresh the group's notes in RezerwacjeGrupowe, while
 * DeleteReservation only changes a row's KlientId. The insert and update fill most columns from
 * the same controls in the same way, so a change to one mapping usually needs the same change in
 * the other. Both read client, statusList, companyLookup, arg and the checkboxes at call time, so
 * the form must be filled in before they run.
 */
using System;
using IxvaTo.UI;
using System.Data;
using System.Windows.Forms;
using KwSql;
using IxvaTo.mod_user;

namespace IxvaTo
{
    public partial class Grupowa2Form : Form
    {
        /// <summary>
        /// Returns the identity of the inserted row, or 0 when the insert threw, affected other
        /// than one row, or gave back no nonzero identity, so callers can treat 0 as failure. Every
        /// new row gets StatusRezerwacjiId 1, OperatorId from the logged-in user and DataDodania as
        /// the local time now.
        /// </summary>
        private int InsertReservation(DataRow row, decimal wplata, decimal zaliczka, decimal dofin, decimal wplataKl, int pakietID)
        {
            string sql = "INSERT INTO Rezerwacje(" +
                "PokojId, DataOd, DataDo, CenaOd, " +
                "Wplata, Platnik, WplataKlienta, StatusRezerwacjiId, " +
                "CenaDo, SposobPlatnosciId, TypKalkulacjiId, " +
                "LiczbaOsob, LiczbaDzieci, DataDodania, " +
                "OperatorId, ZgodaNaPrzetwarzanieDanych, RazemCena, KlientId, BiuroOrganizacjaId, StanowiskoPokojuId, " +
                "BonZaliczka, KosztyAnulacji, "+
                "DataZwolnienia, AnulacjaPowiadom, PowiadAnul, Kontener, Czlonek2, Muzyka, QR) " +
                "VALUES(@id, @dataod, @datado, @cenaod, " +
                "@wplata, @platnik, @wplatak,1, @cenado," +
                "@sposob,@typ," +
                "@ile,@ile2,@dzis,@oper" +
                ",@zgoda, @razem" +
                ",@klientId, @organizacjaId, @stanowiskoId, @zaliczka, @doFin, @DataZwol, @powiad, @select, @Kontener, @Czlonek2, @Muzyka, @QR)";

            // CenaDo is stored only when the daily option is off; with dailyRadio checked the
            // column gets 0 whatever the row holds.
            decimal cena = 0;
            if (!dailyRadio.Checked)
            {
                cena = (decimal)row["CenaDo"];
            }

            Command cm = new Command(sql);
            // The (int) and (byte)(int) casts unbox DataRow values, so these columns must hold int
            // values; a DBNull or a value of another type throws InvalidCastException before
            // anything is sent.
            cm.AddParameter("id", System.Data.SqlDbType.Int, (int)row["PokojId"]);
            cm.AddParameter("dataod", System.Data.SqlDbType.DateTime, (DateTime)row["DataOd"]);
            // One day is subtracted from the row's DataDo before storing, e.g. a row running from
            // the 1st to the 4th is stored as the 1st to the 3rd.
            cm.AddParameter("datado", System.Data.SqlDbType.DateTime, ((DateTime)row["DataDo"]).AddDays(-1));
            // CenaOd is the day price plus both package prices, e.g. 200 + 50 + 30 stores 280.
            cm.AddParameter("cenaod", System.Data.SqlDbType.Decimal, (decimal)row["CenaDni"] + (decimal)row["PakietCena"] + (decimal)row["PakietCenaSa"]);
            cm.AddParameter("wplata", System.Data.SqlDbType.Decimal, wplata);
            // Platnik takes the note box text; the update leaves Platnik as stored and writes this
            // text into the group's notes instead.
            cm.AddParameter("platnik", System.Data.SqlDbType.NVarChar, NoteBox.Text);
            cm.AddParameter("wplatak", System.Data.SqlDbType.Decimal, wplataKl);
            cm.AddParameter("sposob", System.Data.SqlDbType.TinyInt, (byte)(int)row["SposobPlatnosciId"]);
            cm.AddParameter("cenado", System.Data.SqlDbType.Decimal, cena);
            cm.AddParameter("typ", System.Data.SqlDbType.TinyInt, (byte)(int)row["TypKalkulacjiId"]);
            cm.AddParameter("ile", System.Data.SqlDbType.TinyInt, (byte)(int)row["LiczbaOsob"]);
            cm.AddParameter("ile2", System.Data.SqlDbType.TinyInt, (byte)(int)row["LiczbaDzieci"]);
            cm.AddParameter("dzis", System.Data.SqlDbType.DateTime, DateTime.Now);
            cm.AddParameter("oper", System.Data.SqlDbType.Int, UserLoginForm.UserID);
            cm.AddParameter("zgoda", System.Data.SqlDbType.Bit, PerPersonRadio.Checked);
            cm.AddParameter("razem", System.Data.SqlDbType.Decimal, (decimal)row["RazemCena"]);
            cm.AddParameter("klientId", System.Data.SqlDbType.Int, client.KlientID);

            // The cast assumes an item is selected in statusList; with no selection SelectedItem
            // is null and reading Value throws.
            cm.AddParameter("stanowiskoId", System.Data.SqlDbType.TinyInt, (byte)((Item)statusList.SelectedItem).Value);
            cm.AddParameter("organizacjaId", System.Data.SqlDbType.Int, pakietID);


            cm.AddParameter("zaliczka", System.Data.SqlDbType.Decimal, zaliczka);
            cm.AddParameter("doFin", System.Data.SqlDbType.Decimal, dofin);
            // @select fills PowiadAnul, which a new reservation always gets as false.
            cm.AddParameter("select", System.Data.SqlDbType.Bit, false);

            // A release date is written only when the date control is both shown and ticked;
            // otherwise the column is NULL.
            if (arg.Visible && arg.Checked)
                cm.AddParameter("DataZwol", System.Data.SqlDbType.DateTime, Helper.ToShortDateString(arg.Value));
            else
                cm.AddParameter("DataZwol", System.Data.SqlDbType.DateTime, DBNull.Value);

            cm.AddParameter("powiad", System.Data.SqlDbType.Bit, hasDiscount.Checked);


            // Kontener is NULL unless a company is selected with a nonzero value; the (int) cast
            // assumes SelectedValue holds an int.
            if (companyLookup.SelectedIndex >= 0 && companyLookup.SelectedValue != null && (int)companyLookup.SelectedValue != 0)
                cm.AddParameter("Kontener", System.Data.SqlDbType.Int, (int)companyLookup.SelectedValue);
            else
                cm.AddParameter("Kontener", System.Data.SqlDbType.Int, DBNull.Value);


            cm.AddParameter("Czlonek2", System.Data.SqlDbType.NVarChar, commentBox.Text);
            cm.AddParameter("Muzyka", System.Data.SqlDbType.Bit, confirmedCheck.Checked);
            cm.AddParameter("QR", System.Data.SqlDbType.Bit, cancelledCheck.Checked);

            int dbv = 0;
            // A failing insert is shown in a message box and leaves dbv at 0, so the method falls
            // through to return 0 instead of throwing.
            try
            {
                dbv = DataBase.Basic.ExecuteNonQuery(cm);
            }
            catch (System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(messageLabel.Text + " " + e.Message);
            }

            if (dbv == 1)
            {
                // The new id is the identity this connection's insert made, so a row added by
                // another session in between is not returned instead.
                sql = "SELECT @@IDENTITY";
                object dws = DataBase.Basic.ExecuteScalar(sql);
                // A null or zero identity is handled like a failed insert and ends in return 0.
                if (dws != null && Convert.ToInt32(dws) != 0)
                    return Convert.ToInt32(dws);
            }

            return 0;

        }

        /// <summary>
        /// Rewrites the reservation named by the row's RezerwacjaId and returns true only when
        /// exactly one row changed. Platnik, OperatorId and DataDodania are not in the SET list, so
        /// they keep their stored values.
        /// </summary>
        private bool UpdateReservation(DataRow row, decimal wplata, decimal zaliczka, decimal dofin, decimal wplataKl, int pakietID)
        {
            // Without a chosen client nothing is written: the required label is shown and false is
            // returned.
            if (client.KlientID == 0)
            {
                RoomRequiredLabel.Visible = true;
                return false;
            }

            KwSql.Command cmd;
            string updateSql = "UPDATE Rezerwacje SET PokojId = @id, DataOd = @dataod, DataDo = @datado, CenaOd = @cenaod, " +
                "Wplata = @wplata, WplataKlienta = @wplatak, StatusRezerwacjiId = 1, " +
                "CenaDo = @cenado, SposobPlatnosciId = @sposob, TypKalkulacjiId = @typ, KlientId = @klientId, "+
                "LiczbaOsob = @ile, LiczbaDzieci = @ile2, " +
                "ZgodaNaPrzetwarzanieDanych = @zgoda, RazemCena = @razem, BiuroOrganizacjaId = @biuroorganizacjaId, StanowiskoPokojuId = @stanowiskoId, BonZaliczka = @zaliczka, KosztyAnulacji = @doFin, "+
                "DataZwolnienia = @DataZwol, AnulacjaPowiadom = @powiad, PowiadAnul = @powiadAnul, Kontener = @Kontener, "+
                "Czlonek2 = @Czlonek2, Muzyka = @Muzyka, QR = @QR " +
                "WHERE RezerwacjaId = @rezerwid";
            string sql = string.Empty;

            // When the chosen client differs from clientId, KlientId is first switched only if the
            // row still holds clientId, so this matches no row once KlientId has moved on. Either
            // way sql ends up as the full update, so the main update runs whatever this step
            // affected.
            if (clientId != client.KlientID)
            {
                cmd = new KwSql.Command("UPDATE Rezerwacje SET KlientId = @klientId WHERE RezerwacjaId = @rezerwid AND KlientId = @staryKlientId");
                cmd.AddParameter("rezerwid", System.Data.SqlDbType.Int, (int)row["RezerwacjaId"]);
                cmd.AddParameter("klientId", System.Data.SqlDbType.Int, client.KlientID);
                cmd.AddParameter("staryKlientId", System.Data.SqlDbType.Int, clientId);
                if (DataBase.Basic.ExecuteNonQuery(cmd) != 0)
                    sql = updateSql;
            }

            if (sql == string.Empty)
                sql = updateSql;

            // CenaOd is computed as in the insert: the day price plus both package prices.
            decimal rrr = (decimal)row["CenaDni"] + (decimal)row["PakietCena"] + (decimal)row["PakietCenaSa"];

            decimal cena = 0;
            if (!dailyRadio.Checked)
            {
                cena = (decimal)row["CenaDo"];
            }

            cmd = new KwSql.Command(sql);
            cmd.AddParameter("id", System.Data.SqlDbType.Int, (int)row["PokojId"]);
            cmd.AddParameter("rezerwid", System.Data.SqlDbType.Int, (int)row["RezerwacjaId"]);
            cmd.AddParameter("dataod", System.Data.SqlDbType.DateTime, (DateTime)row["DataOd"]);
            cmd.AddParameter("datado", System.Data.SqlDbType.DateTime, ((DateTime)row["DataDo"]).AddDays(-1));
            cmd.AddParameter("cenaod", System.Data.SqlDbType.Decimal, rrr);
            cmd.AddParameter("wplata", System.Data.SqlDbType.Decimal, wplata);
            cmd.AddParameter("wplatak", System.Data.SqlDbType.Decimal, wplataKl);
            cmd.AddParameter("sposob", System.Data.SqlDbType.TinyInt, (byte)(int)row["SposobPlatnosciId"]);
            cmd.AddParameter("cenado", System.Data.SqlDbType.Decimal, cena);
            cmd.AddParameter("typ", System.Data.SqlDbType.TinyInt, (byte)(int)row["TypKalkulacjiId"]);
            cmd.AddParameter("ile", System.Data.SqlDbType.TinyInt, (byte)(int)row["LiczbaOsob"]);
            cmd.AddParameter("ile2", System.Data.SqlDbType.TinyInt, (byte)(int)row["LiczbaDzieci"]);

            // As in the insert: the per-person choice, the discount box, and PowiadAnul false.
            cmd.AddParameter("zgoda", System.Data.SqlDbType.Bit, PerPersonRadio.Checked);
            cmd.AddParameter("powiad", System.Data.SqlDbType.Bit, hasDiscount.Checked);
            cmd.AddParameter("powiadAnul", System.Data.SqlDbType.Bit, false);
            cmd.AddParameter("razem", System.Data.SqlDbType.Decimal, (decimal)row["RazemCena"]);
            cmd.AddParameter("klientId", System.Data.SqlDbType.Int, client.KlientID);

            // As in the insert: BiuroOrganizacjaId gets pakietID and StanowiskoPokojuId the status
            // list value.
            cmd.AddParameter("biuroorganizacjaId", System.Data.SqlDbType.Int, pakietID);
            cmd.AddParameter("stanowiskoId", System.Data.SqlDbType.TinyInt, (byte)((Item)statusList.SelectedItem).Value);

            cmd.AddParameter("zaliczka", System.Data.SqlDbType.Decimal, zaliczka);
            cmd.AddParameter("doFin", System.Data.SqlDbType.Decimal, dofin);

            if (arg.Visible && arg.Checked)
                cmd.AddParameter("DataZwol", System.Data.SqlDbType.DateTime, Helper.ToShortDateString(arg.Value));
            else
                cmd.AddParameter("DataZwol", System.Data.SqlDbType.DateTime, DBNull.Value);

            if (companyLookup.SelectedIndex >= 0 && companyLookup.SelectedValue != null && (int)companyLookup.SelectedValue != 0)
                cmd.AddParameter("Kontener", System.Data.SqlDbType.Int, (int)companyLookup.SelectedValue);
            else
                cmd.AddParameter("Kontener", System.Data.SqlDbType.Int, DBNull.Value);

            cmd.AddParameter("Czlonek2", System.Data.SqlDbType.NVarChar, commentBox.Text);
            cmd.AddParameter("Muzyka", System.Data.SqlDbType.Bit, confirmedCheck.Checked);
            cmd.AddParameter("QR", System.Data.SqlDbType.Bit, cancelledCheck.Checked);

            // Unlike the insert, this call has no try block, so a database exception reaches the
            // caller instead of a message box.
            int dbv =  DataBase.Basic.ExecuteNonQuery(cmd);
            if (dbv == 1)
            {
                if (originalGroup != null)
                {
                    // Group notes are written only when the note box differs from the loaded
                    // group's _Uwagi. The group row is matched by GrupaId equal to this
                    // reservation's id, Uwagi is written back with its old value and UwagiGrupy
                    // gets the new text.
                    if (originalGroup._Uwagi != NoteBox.Text)
                    {
                        {
                            sql = @"update RezerwacjeGrupowe set [Uwagi] = @uwagi,
                                [UwagiGrupy] = @uwagiGrupy
                            where GrupaId = @grupaId";

                            cmd = new KwSql.Command(sql);
                            cmd.AddParameter("grupaId", SqlDbType.Int, (int)row["RezerwacjaId"]);
                            cmd.AddParameter("uwagiGrupy", System.Data.SqlDbType.NVarChar, NoteBox.Text);
                            cmd.AddParameter("uwagi", System.Data.SqlDbType.NVarChar, originalGroup._Uwagi);

                            // The result of the group update is not checked; the method returns
                            // true once the reservation row itself was updated.
                            DataBase.Basic.ExecuteNonQueryTry(cmd);
                        }
                    }
                }
                return true;
            }

            // Reached when the update affected zero rows or more than one; the user sees
            // messageLabel's text under captionLabel's caption.
            System.Windows.Forms.MessageBox.Show(messageLabel.Text, captionLabel.Text);

            return false;
        }

        /// <summary>
        /// No row is removed: the reservation's KlientId is set to the currently chosen client.
        /// Returns true if any row matched rezerwID and false if none did.
        /// </summary>
        private bool DeleteReservation(int rezerwID)
        {
            string sql = "UPDATE Rezerwacje SET KlientId = @KlientId WHERE RezerwacjaId = @id";

            KwSql.Command cmd = new KwSql.Command(sql);
            cmd.AddParameter("id", System.Data.SqlDbType.Int, rezerwID);
            cmd.AddParameter("KlientId", System.Data.SqlDbType.Int, client.KlientID);

            // There is no exception handling here, so a database error propagates to the caller
            // instead of returning false.
            int dbv =  DataBase.Basic.ExecuteNonQuery(cmd);
            if (dbv == 0)
            {
                return false;
            }

            return true;
        }
    }
}
