/*
 * Records cashier shifts for the current hotel in the dzm_zmiana table and builds the end-of-shift
 * report from them. A shift is open while its dzm_dataE is NULL: ZapisNew inserts one with the
 * server time as start, ZapiszZamkniecie stamps the end on the user's open row, and CzyNowa tells
 * whether the user has none open. Opening and closing both store the cash state that
 * CDokKasowe.StanKasy returns, into dzm_kwotaE with dzm_dks_id0 at opening and dzm_dks_idE at
 * closing. The open-shift queries and the shift list are filtered by CDaneObiektu.HotelID.
 * RaportZmianowy loads one shift through the constructor, gathers documents dated within it into
 * five tables and shows them in RaportForm.
 */
using System;
using System.Text;
using System.Windows.Forms;
using KwSql;
using System.Data.SqlClient;
using System.Data;
using System.Resources;
using Microsoft.Reporting.WinForms;
using IxvaTo.Properties;

namespace IxvaTo.MelriNia
{
    /// <summary>
    /// One shift row; the fields mirror the dzm_zmiana columns of the same names and stay at their
    /// defaults when the id is 0 or no single row matches.
    /// </summary>
    class ShiftRecord
    {
        public int dzm_id;
        public int dzm_user_id;
        public byte dzm_hotel_id;
        public DateTime dzm_dataS;
        public DateTime dzm_dataE;
        /// <summary>
        /// Cash amount passed in when the shift was opened.
        /// </summary>
        public decimal dzm_kwotaS;
        /// <summary>
        /// Cash state from StanKasy, written at opening and overwritten at closing.
        /// </summary>
        public decimal dzm_kwotaE;
        /// <summary>
        /// Read and passed to the report here, but never written by this class.
        /// </summary>
        public decimal dzm_kwotaZ;
        /// <summary>
        /// Cash document id from StanKasy at opening.
        /// </summary>
        public int dzm_dks_id0;
        /// <summary>
        /// Cash document id from StanKasy at closing.
        /// </summary>
        public int dzm_dks_idE;

        /// <summary>
        /// Resource set for Translate, looked up with the full display text as the key.
        /// </summary>
        static ResourceManager resources = new ResourceManager("IxvaTo.DataBase.CZmiana", typeof(ShiftRecord).Assembly);

        public ShiftRecord(int dzm_id)
        {

            // Id 0 skips the query and leaves every field at its default, e.g. dzm_dataS =
            // DateTime.MinValue; the report overload passes 0 when the user has no shift.
            if (dzm_id != 0)
            {
                SelectRow(dzm_id);
            }
        }

        void SelectRow(int dzm_id)
        {
            string sql = "SELECT * FROM dzm_zmiana WHERE dzm_id = @id";
            KwSql.Command command = new Command(sql);
            command.AddParameter("@id", SqlDbType.Int, dzm_id);

            DataTable dt = DataBase.Basic.ExecuteDataTable(command);
            // Exactly one row is required; otherwise the message box below appears and the record
            // keeps its defaults, and callers still go on to use it.
            if (dt.Rows.Count == 1)
            {
                this.dzm_id = (int)dt.Rows[0]["dzm_id"];
                dzm_user_id = (int)dt.Rows[0]["dzm_user_id"];
                dzm_hotel_id = Convert.ToByte(dt.Rows[0]["dzm_hotel_id"]);
                dzm_dataS = (DateTime)dt.Rows[0]["dzm_dataS"];
                // An open shift has no end yet (NULL), so it is taken as running until now.
                dzm_dataE = dt.Rows[0]["dzm_dataE"] == System.DBNull.Value ? DateTime.Now : (DateTime)dt.Rows[0]["dzm_dataE"];
                dzm_kwotaS = (decimal)dt.Rows[0]["dzm_kwotaS"];
                dzm_kwotaE = (decimal)dt.Rows[0]["dzm_kwotaE"];
                dzm_kwotaZ = (decimal)dt.Rows[0]["dzm_kwotaZ"];
                dzm_dks_id0 = (int)dt.Rows[0]["dzm_dks_id0"];
                dzm_dks_idE = (int)dt.Rows[0]["dzm_dks_idE"];
                return;
            }
            MessageBox.Show("Błąd zmiany!");
        }

        public static bool ZapisNew(int dzm_user_id, decimal dzm_kwotaS)
        {
            // The loop body returns on its first pass, so it never repeats.
            while (true)
            {
                // Lists open shifts of any user at this hotel, with the surname from usr_user,
                // NULL when the user row is gone.
                string sql = "SELECT dzm_user_id, us.usr_nazwisko FROM dzm_zmiana LEFT JOIN usr_user us ON us.usr_id = dzm_user_id WHERE dzm_dataE IS NULL AND dzm_hotel_id = @hotel_id";
                Command command = new Command(sql);
                command.AddParameter("@user_id", SqlDbType.Int, dzm_user_id);
                command.AddParameter("@hotel_id", SqlDbType.TinyInt, CDaneObiektu.HotelID);
                DataTable dt = DataBase.Basic.ExecuteDataTable2(command);
                foreach (DataRow dr in dt.Rows)
                {
                    // Another user's open shift must be closed first; declining, or a failed
                    // close, returns false without inserting. The caller's own open shift is left
                    // as it is.
                    if ((int)dr[0] != dzm_user_id)
                    {
                        if (MessageBox.Show(string.Format(ShiftRecord.Translate("Wykryto pracującego w systemie użytkownika {0} ({1})!\n\nCzy chcesz zamknąć zmianę pracownika?"), dr[1].ToString(), dr[0].ToString()), "Zmiana zostanie zamknięta!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        {
                            return false;
                        }
                        else if (ZapiszZamkniecie((int)dr[0]) == false)
                            return false;
                        
                    }
                }

                int dks_id = 0;
                decimal kwota = 0;
                // StanKasy fills both locals through ref; the values it leaves become the opening
                // cash state of the new row.
                CDokKasowe.StanKasy(ref dks_id, ref kwota);

                // dzm_dataE is not set, so the new row starts open (NULL); the start time comes
                // from the database server clock, not the client.
                sql = "INSERT INTO dzm_zmiana (dzm_user_id, dzm_hotel_id, dzm_dataS, dzm_kwotaS, dzm_kwotaE, dzm_dks_id0) VALUES (@user_id, @hotel_id, GETDATE(), @kwotaS, @kwotaE, @KSid)";

                command = new Command(sql);
                command.AddParameter("@user_id", SqlDbType.Int, dzm_user_id);
                command.AddParameter("@hotel_id", SqlDbType.TinyInt, CDaneObiektu.HotelID);
                command.AddParameter("@kwotaS", SqlDbType.Decimal, dzm_kwotaS);
                command.AddParameter("@kwotaE", SqlDbType.Decimal, kwota);
                command.AddParameter("@KSid", SqlDbType.Int, dks_id);

                // Success means exactly one row was inserted.
                if (DataBase.Basic.ExecuteNonQuery(command) == 1)
                {
                    return true;
                }
                return false;
            }
        }

        public static bool ZapiszZamkniecie(int dzm_user_id)
        {
            int dks_id = 0;
            decimal kwota = 0;
            // Closing records the cash state read now by StanKasy as the shift's end amount and
            // end document.
            CDokKasowe.StanKasy(ref dks_id, ref kwota);
            string sql = "UPDATE dzm_zmiana SET dzm_dataE = GETDATE(), dzm_kwotaE = @kwotaE, dzm_dks_idE = @KSid WHERE dzm_user_id = @user_id AND dzm_dataE IS NULL AND dzm_hotel_id = @hotel_id";

            Command command = new Command(sql);
            command.AddParameter("@user_id", SqlDbType.Int, dzm_user_id);
            command.AddParameter("@hotel_id", SqlDbType.TinyInt, CDaneObiektu.HotelID);
            command.AddParameter("@kwotaE", SqlDbType.Decimal, kwota);
            command.AddParameter("@KSid", SqlDbType.Int, dks_id);

            // True only when exactly one open row was closed; a user with no open shift here gives
            // false, and so does one with several, all of which the UPDATE has closed.
            if (DataBase.Basic.ExecuteNonQuery(command) == 1)
            {
                return true;
            }
            return false;
        }

        public static bool CzyNowa(int usr_id)
        {
            string sql = "SELECT COUNT(*) FROM dzm_zmiana WHERE dzm_user_id = @user_id AND dzm_hotel_id = @hotel_id AND dzm_dataE IS NULL";

            Command command = new Command(sql);
            command.AddParameter("@user_id", SqlDbType.Int, usr_id);
            command.AddParameter("@hotel_id", SqlDbType.TinyInt, CDaneObiektu.HotelID);


            // The scalar is the count of the user's open shifts at this hotel; zero means a new
            // shift is needed, so true.
            if (Convert.ToInt32(DataBase.Basic.ExecuteScalar(command)) == 0)
            {
                return true;
            }

            return false;

        }

        /// <summary>
        /// Filters on shift start time only, newest first. The upper bound is dtE plus one day and
        /// exclusive, so the whole last day is covered. For example, dtE = 10 Mar 00:00 gives
        /// shifts starting before 11 Mar 00:00. The LEFT JOIN keeps shifts whose user row is gone;
        /// Concat turns the NULL name parts into empty strings.
        /// </summary>
        public static DataTable GetTable(DateTime dtS, DateTime dtE)
        {
            string sql = "SELECT Concat('>  ',us.usr_imie,' ',us.usr_nazwisko) as us_imie, dzm_id, dzm_dataS, dzm_dataE, dzm_kwotaS, dzm_kwotaZ, dzm_kwotaE,dzm_user_id, dzm_dks_id0, us.usr_level, dzm_dks_idE ";
            sql += "FROM dzm_zmiana LEFT JOIN usr_user as us ON us.usr_id = dzm_user_id WHERE dzm_hotel_id=@hotel_id AND dzm_dataS >= @Stime AND dzm_dataS < @Etime ORDER BY dzm_dataS DESC;";
            Command cmd = new Command(sql);
            cmd.AddParameter("@hotel_id", SqlDbType.TinyInt, CDaneObiektu.HotelID);
            cmd.AddParameter("@Stime", SqlDbType.DateTime, dtS);
            cmd.AddParameter("@Etime", SqlDbType.DateTime, dtE.AddDays(1));

            return DataBase.Basic.ExecuteDataTable2(cmd);
        }

        public static void GetTableViewBar(DataGridView dgv)
        {
            int i = 0;
            // With AutoGenerateColumns off, only these seven columns show once a data source is
            // set, each bound through its DataPropertyName.
            dgv.ColumnCount = 7;
            dgv.AutoGenerateColumns = false;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // Name and DataPropertyName land on the same column: the left Columns[i] is evaluated
            // before i++ runs, so with i = 0 both index column 0 and i becomes 1 for the next
            // block.
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "dks";
            dgv.Columns["dks"].HeaderText = Translate("Nr dok. Końcowego");
            dgv.Columns["dks"].Width = 120;
            dgv.Columns["dks"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgv.Columns["dks"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "usr";
            dgv.Columns["usr"].HeaderText = Translate("Osoba rozliczająca");
            dgv.Columns["usr"].Width = 160;
            dgv.Columns["usr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.Columns["usr"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "dzm_dataE";
            dgv.Columns["dzm_dataE"].HeaderText = Translate("Data zakończenia");
            dgv.Columns["dzm_dataE"].Width = 160;
            dgv.Columns["dzm_dataE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.Columns["dzm_dataE"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "zapis";
            dgv.Columns["zapis"].HeaderText = Translate("Zapis");
            // Fill lets this column take the width the six fixed columns (800 pixels in all) leave
            // over.
            dgv.Columns["zapis"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "dzm_kwotaS";
            dgv.Columns["dzm_kwotaS"].HeaderText = Translate("Kwota początkowa");
            dgv.Columns["dzm_kwotaS"].Width = 120;
            dgv.Columns["dzm_kwotaS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["dzm_kwotaS"].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Format "c" renders the value as currency in the current culture.
            dgv.Columns["dzm_kwotaS"].DefaultCellStyle.Format = "c";

            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "dzm_kwotaZ";
            dgv.Columns["dzm_kwotaZ"].HeaderText = Translate("Kwota zakańcząca");
            dgv.Columns["dzm_kwotaZ"].Width = 120;
            dgv.Columns["dzm_kwotaZ"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["dzm_kwotaZ"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns["dzm_kwotaZ"].DefaultCellStyle.Format = "c";

            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "dzm_kwotaE";
            dgv.Columns["dzm_kwotaE"].HeaderText = Translate("Kwota końcowa");
            dgv.Columns["dzm_kwotaE"].Width = 120;
            dgv.Columns["dzm_kwotaE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["dzm_kwotaE"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns["dzm_kwotaE"].DefaultCellStyle.Format = "c";

            dgv.Update();
            dgv.Refresh();
        }

        public static void RaportZmianowy(int zmianaid)
        {
            // The loop body returns on its first pass, so it never repeats.
            while (true)
            {
                // Kept as the cashier name when no user row is found.
                string pracownik = "NIEOKREŚLONY";

                decimal gotowka = 0;
                decimal gotowkaOsob = 0;
                decimal bezgotowka = 0;
                decimal bezgotowkaOsob = 0;
                DataTable dt = new DataTable();

                // For an open shift the constructor sets dzm_dataE to now, so every window below
                // ends at the moment the report is built.
                ShiftRecord zmiana = new ShiftRecord(zmianaid);

                DataTable dtKas = new DataTable();
                DataTable dtKar = new DataTable();
                DataTable dtBut = new DataTable();

                // A failing query shows the exception text and the method carries on; tables not
                // yet filled stay as the empty ones created above.
                try
                {
                    // pobieram dane użytkownika, w którego imieniu sprzedaż
                    string sql = "SELECT Concat(usr_imie,' ', usr_nazwisko) as pracownik FROM usr_user WHERE usr_id = @usr";
                    Command command = new Command(sql);
                    command.AddParameter("@usr", SqlDbType.Int, zmiana.dzm_user_id);
                    object imieNazwisko = DataBase.Basic.ExecuteScalar(command);
                    // A null result keeps the default name.
                    if (imieNazwisko != null)
                        pracownik = imieNazwisko.ToString();

                    // Upper bound is exclusive, so a document stamped exactly at shift end falls
                    // outside this shift. NrDokumentu is the payment (1 cash, 3 card) and
                    // TypDokumentu the kind (1 room card, 5 event) that the loop below reads.
                    sql = "SELECT Concat('  No: ', zmb_numer, '/', zmb_miesiacNr,'/',zmb_rokNr) as zmb_NrPelny, zmb_data, zmb_kwota, zmb_opis, zmb_kwota AS Kwota, COALESCE(zmb_platnosc, 0) AS NrDokumentu, COALESCE(zmb_typ, 0) AS TypDokumentu FROM zmb_faktura WHERE zmb_user_id = @usr AND (zmb_data >= @dataS AND zmb_data < @dataE) ORDER BY zmb_data ASC;";
                    command = new Command(sql);
                    command.AddParameter("@usr", SqlDbType.Int, zmiana.dzm_user_id);
                    command.AddParameter("@dataS", SqlDbType.DateTime, zmiana.dzm_dataS);
                    command.AddParameter("@dataE", SqlDbType.DateTime, zmiana.dzm_dataE);

                    dt = DataBase.Basic.ExecuteDataTable2(command);

                    //Pobieram zestawienie dokumentow kasowych
                    sql = "SELECT Concat('  No: ', dks_typNr, '/', dks_miesiacNr, '/', dks_rokNr) as dks_NrPelny, dks_data, dks_numer, dks_przychod, dks_rozchod, dks_korekta, dks_typNr, dks_opis FROM dks_kasa "
                + "LEFT JOIN zpl_platnosci ON dks_id = zpl_dks_id "
                + "WHERE dks_user_id = @usr AND dks_ignoruj = 0 AND (dks_data >= @dataS AND dks_data < @dataE) AND dks_typNr NOT IN (30, 3,4) ORDER BY dks_data ASC";
                    // The query above skips documents marked dks_ignoruj and types 30, 3 and 4;
                    // its LEFT JOIN to zpl_platnosci repeats a document once per matching payment
                    // row and keeps it once when none match.
                    command = new Command(sql);
                    command.AddParameter("@usr", SqlDbType.Int, zmiana.dzm_user_id);
                    command.AddParameter("@dataS", SqlDbType.DateTime, zmiana.dzm_dataS);
                    command.AddParameter("@dataE", SqlDbType.DateTime, zmiana.dzm_dataE);

                    dtKas = DataBase.Basic.ExecuteDataTable2(command);

                    //Pobieram zestawienie zamówień karowych
                    sql = "SELECT Concat('  No: ', zmk_numer, '/', zmk_miesiacNr,'/',zmk_rokNr) as zmk_NrPelny, zmk_data, zmk_zestawParagon, zmk_kwota, zmk_opis FROM (zmk_faktura "
                        + "LEFT JOIN sop_sofp2prodb ON zmk_id = sop_zmk_id) LEFT JOIN mgk_magazynK ON (mgk_sop_Id = sop_id OR mgk_skladnik = 1) WHERE mgk_skladnik = 0 AND COALESCE(zmk_zestawParagon, 0) = 0 AND zmk_user_id = @usr "
                        + "AND (zmk_data >= CONVERT(datetime, @dataS, 21) AND zmk_data < CONVERT(datetime, @dataE, 21)) GROUP BY zmk_id, zmk_numer, zmk_miesiacNr, zmk_rokNr, zmk_data, zmk_zestawParagon, zmk_kwota, zmk_opis ORDER BY zmk_data ASC, zmk_zestawParagon DESC";
                    // The GROUP BY in the query above folds the join rows back to one per zmk_id;
                    // orders with no joined mgk_magazynK row at mgk_skladnik = 0 drop out, as do
                    // those with zmk_zestawParagon set.
                    command = new Command(sql);
                    command.AddParameter("@usr", SqlDbType.Int, zmiana.dzm_user_id);
                    command.AddParameter("@dataS", SqlDbType.DateTime, zmiana.dzm_dataS);
                    command.AddParameter("@dataE", SqlDbType.DateTime, zmiana.dzm_dataE);

                    dtKar = DataBase.Basic.ExecuteDataTable2(command);

                    sql = "SELECT zut_data as dataW, zut_kwota as kwota, zut_opis as opis,'W' as typ FROM zut_wypltyut WHERE (zut_data >= @dataS AND zut_data < @dataE) "
                        + "UNION "
                        + "SELECT zwb_data as dataW, zwb_kwota as kwota, zwb_opis as opis,'S' as typ FROM zwb_wydatkibut WHERE (zwb_data >= @dataS AND zwb_data < @dataE) ORDER BY dataW";
                    // This query has no user filter, so withdrawals ('W') and expenses ('S') of
                    // everyone in the shift window are listed; UNION also drops rows equal in all
                    // four columns.
                    command = new Command(sql);
                    command.AddParameter("@dataS", SqlDbType.DateTime, zmiana.dzm_dataS);
                    command.AddParameter("@dataE", SqlDbType.DateTime, zmiana.dzm_dataE);

                    dtBut = DataBase.Basic.ExecuteDataTable2(command);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }

                // Text columns for the per-row split below; REE later holds the running number in
                // the room-card and event tables.
                dt.Columns.Add("gotowkaL");
                dt.Columns.Add("bezgotowkaL");
                dt.Columns.Add("pozostaleL");
                dt.Columns.Add("REE");

                foreach (DataRow dr in dt.Rows)
                {
                    int dks_typNr = 0;
                    int typ = 0;
                    decimal gotowkaL = 0;
                    decimal bezgotowkaL = 0;
                    decimal pozostaleL = 0;

                    if (dr["NrDokumentu"].ToString() != "REE")
                        dks_typNr = int.Parse(dr["NrDokumentu"].ToString());
                    if (dr["TypDokumentu"].ToString() != "REE")
                        typ = int.Parse(dr["TypDokumentu"].ToString());

                    // Payment 1 counts as cash, 3 as non-cash, any other nonzero value as other;
                    // 0, from a NULL in the database, adds nothing. E.g. NrDokumentu 3 with Kwota
                    // 50 puts 50 into bezgotowkaL.
                    if (dks_typNr != 0)
                    {
                        if (dks_typNr == 1)
                            gotowkaL += (decimal)dr["Kwota"];
                        else if (dks_typNr == 3)
                            bezgotowkaL += (decimal)dr["Kwota"];
                        else
                            pozostaleL += (decimal)dr["Kwota"];
                    }

                    if (typ != 0)
                    {
                        if (typ == 1)
                            gotowkaL += (decimal)dr["Kwota"];
                        else if (dks_typNr == 3)
                            bezgotowkaL += (decimal)dr["Kwota"];
                        else
                            pozostaleL += (decimal)dr["Kwota"];
                    }

                    // Stored as currency strings in the current culture, so the report receives
                    // text, not numbers.
                    dr["gotowkaL"] = gotowkaL.ToString("c");
                    dr["bezgotowkaL"] = bezgotowkaL.ToString("c");
                    dr["pozostaleL"] = pozostaleL.ToString("c");

                }

                // Clone copies the columns, the four added ones included, but no rows.
                DataTable dtKartyPokoj = dt.Clone();
                DataTable dtKartyEvent = dt.Clone();

                DataRow[] drs = dt.Select("TypDokumentu = 1");
                DataRow[] Evnts = dt.Select("TypDokumentu = 5");

                int j = 0;

                for (j = 0; j < drs.Length; j++)
                {
                    dtKartyPokoj.Rows.Add(drs[j].ItemArray);
                    // The table started empty, so Rows[j] is the row just added; "ree" finds
                    // column REE because DataTable column lookup falls back to a case-insensitive
                    // match. Three room-card invoices get 1, 2 and 3.
                    dtKartyPokoj.Rows[j]["ree"] = j + 1;
                }

                j = 0;

                for (j = 0; j < Evnts.Length; j++)
                {
                    dtKartyEvent.Rows.Add(Evnts[j].ItemArray);
                    dtKartyEvent.Rows[j]["ree"] = j + 1;
                }

                // The added columns are text; suma and data hold formatted strings.
                dtKas.Columns.Add("lp");
                dtKas.Columns.Add("suma");
                dtKas.Columns.Add("NrPelny");
                dtKas.Columns.Add("data");

                int i = 1;
                foreach (DataRow dr in dtKas.Rows)
                {
                    dr["lp"] = i;

                    decimal przychod = (decimal)dr["dks_przychod"];
                    decimal rozchod = (decimal)dr["dks_rozchod"];
                    decimal korekta = (decimal)dr["dks_korekta"];
                    // The three columns are added as they stand, e.g. przychod 100, rozchod 0 and
                    // korekta 5 give 105.
                    decimal sumaDok = przychod + rozchod + korekta;
                    dr["suma"] = sumaDok.ToString("c");

                    dr["NrPelny"] = dr["dks_NrPelny"].ToString();
                    // The round trip through a string keeps only the date part, in the current
                    // culture's short format.
                    dr["data"] = DateTime.Parse(dr["dks_data"].ToString()).ToShortDateString();
                    i++;
                }

                dtKar.Columns.Add("lp");
                dtKar.Columns.Add("NrPelny");
                dtKar.Columns.Add("data");

                i = 1;
                foreach (DataRow dr in dtKar.Rows)
                {
                    // Numbered from 1 in the query's order: by date, then zmk_zestawParagon
                    // descending.
                    dr["lp"] = i;
                    i++;
                    dr["NrPelny"] = dr["zmk_NrPelny"].ToString();
                    dr["data"] = DateTime.Parse(dr["zmk_data"].ToString()).ToShortDateString();
                }

                decimal suma = 0;
                decimal sumaWyp = 0;
                foreach (DataRow dr in dtBut.Rows)
                {
                    decimal kwota = (decimal)dr["kwota"];
                    int user = int.Parse(dr["user_id"].ToString());
                    int typ = int.Parse(dr["typ"].ToString());

                    if (typ == 1)
                    {
                        gotowka += kwota;
                        if (user == zmiana.dzm_user_id)
                            gotowkaOsob += kwota;
                    }
                    else if (typ == 2)
                    {
                        bezgotowka += kwota;
                        if (user == zmiana.dzm_user_id)
                            bezgotowkaOsob += kwota;
                    }
                    else if (typ == 3)
                    {
                        int typNr = int.Parse(dr["typNr"].ToString());
                        if (typNr == 3)
                            sumaWyp += kwota;
                        else
                            suma += kwota;
                    }
                }

                // Rows with a positive amount are dropped, leaving those at or below zero and
                // those with a NULL amount; walking backwards keeps the indexes of unvisited rows
                // valid even if Delete removes a row at once.
                for (int x = dtBut.Rows.Count - 1; x >= 0; x--)
                {
                    if (dtBut.Rows[x]["kwota"] != System.DBNull.Value && decimal.Parse(dtBut.Rows[x]["kwota"].ToString()) > 0)
                    {
                        dtBut.Rows[x].Delete();
                    }
                }

                dtBut.Columns.Add("lp");
                // AcceptChanges removes rows marked deleted, so the numbering below sees only the
                // remaining ones.
                dtBut.AcceptChanges();

                for (int x = 0; x < dtBut.Rows.Count; x++)
                {
                    dtBut.Rows[x]["lp"] =  (x+1).ToString();
                }

                // Matched by name to the report's parameters; Pracownik is left empty and the
                // cashier name goes into Kasjer. The three shift amounts go out unformatted, while
                // the sums use currency format.
                ReportParameter[] rp = new ReportParameter[14];
                rp[0] = new ReportParameter("Pracownik", "");
                rp[1] = new ReportParameter("Data", DateTime.Now.ToShortDateString());
                rp[2] = new ReportParameter("OkresOd", zmiana.dzm_dataS.ToString());
                // For an open shift this is the time the record was loaded.
                rp[3] = new ReportParameter("OkresDo", zmiana.dzm_dataE.ToString());
                rp[4] = new ReportParameter("Kasjer", pracownik.ToString());
                rp[5] = new ReportParameter("kwotaZ", zmiana.dzm_kwotaZ.ToString());
                rp[6] = new ReportParameter("kwotaS", zmiana.dzm_kwotaS.ToString());
                rp[7] = new ReportParameter("kwotaE", zmiana.dzm_kwotaE.ToString());
                rp[8] = new ReportParameter("psgotowka", gotowka.ToString("c"));
                rp[9] = new ReportParameter("uzytkownikgotowka", gotowkaOsob.ToString("c"));
                rp[10] = new ReportParameter("psbezgotowka", bezgotowka.ToString("c"));
                rp[11] = new ReportParameter("uzytkownikbezgotowka", bezgotowkaOsob.ToString("c"));
                rp[12] = new ReportParameter("Wyplaty", sumaWyp.ToString("c"));
                rp[13] = new ReportParameter("Wydania", suma.ToString("c"));

                // RaportForm receives the five tables in this order, and the dialog blocks until
                // it is closed.
                mod_statystyki.RaportForm form = new mod_statystyki.RaportForm(rp, dtKartyPokoj, dtKartyEvent, dtKas, dtKar, dtBut);
                form.ShowDialog();

                return;
            }
        }

        /// <summary>
        /// Reports on the user's most recent shift at this hotel, the one just closed included. The
        /// bool only selects this overload.
        /// </summary>
        public static void RaportZmianowy(int user_id, bool b)
        {
            while (true)
            {
                // Overwritten by both branches below.
                string sql = "SELECT TOP(1) COALESCE(dzm_id, 0) as dzm_id FROM dzm_zmiana WHERE dzm_user_id = @user_id AND dzm_hotel_id = @hotel_id ORDER BY dzm_dataS DESC";
                // When the connection's text equals this local integrated-security string, the
                // query drops TOP and ORDER BY, so the scalar is the first row the server returns
                // rather than the newest.
                if(DataBase.Basic.ToString() == "User Id=;Password=;Data Source=(local);Initial Catalog=;Integrated Security=True;")
                {
                    sql = "SELECT dzm_id FROM dzm_zmiana WHERE dzm_user_id = @user_id AND dzm_hotel_id = @hotel_id"; 
                }
                else
                {
                    sql = "SELECT TOP(1) COALESCE(dzm_id, 0) as dzm_id FROM dzm_zmiana WHERE dzm_user_id = @user_id AND dzm_hotel_id = @hotel_id ORDER BY dzm_dataS DESC";
                }
                Command command = new Command(sql);
                command.AddParameter("@user_id", SqlDbType.Int, user_id);
                command.AddParameter("@hotel_id", SqlDbType.TinyInt, CDaneObiektu.HotelID);

                // A null result converts to 0, so a user with no shift gets a report built on an
                // empty record.
                int zmianaid = Convert.ToInt32(DataBase.Basic.ExecuteScalar(command));

                RaportZmianowy(zmianaid);

                return;
            }
        }

        public static string Translate(string nazwa)
        {
            while (true)
            {
                // The loop returns on its first pass; GetString resolves the key for the current
                // UI culture, falling back to the neutral resources, and gives null when the key
                // has no entry.
                return resources.GetString(nazwa);
            }
        }
    }
}
