/*
 * Reads and updates hotel room data: it marks rooms dirty by setting status 1, loads and caches
 * the room list, and builds per-day price tables. CPokoje keeps a static room table keyed by
 * PokojId. The first read fills it, GetRow looks rooms up in it, and CPokojeCeny.GetDataTable
 * takes its default prices from it. CPokojeCeny keeps a second static cache of price periods and
 * lays them over the room's list prices for each day, filtered by a weekday bitmask. The SQL text
 * is chosen by the runtime type name of DataBase.Basic, so each backend gets its own query.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Resources;
using System.Windows.Forms;

using KwSql;

namespace IxvaTo.mod_pokoje
{
    /// <summary>
    /// Static helper for resource texts, room status updates and the cached room list keyed by
    /// PokojId.
    /// </summary>
    class CPokoje
    {
        /// <summary>
        /// Column names of the room list (GetDataTableL) that the room editor reads.
        /// </summary>
        public static class DBF
        {
            public const string POKOJE_ID = "PokojId";
            public const string STATUS = "Status";
        }

        private static ResourceManager rm;
        /// <summary>
        /// Loads the resource set once, before GetText can first run.
        /// </summary>
        static CPokoje()
        {
            rm = new ResourceManager("IxvaTo.Properties.Resources", typeof(CPokoje).Assembly);
        }
        private int pokojId;
        private string pokojNazwa;
        private string pokojNazwa2;
        private byte typId;
        private byte kategoria;
        private bool zajety;
        private decimal ostatniaCena;
        private byte standard;
        private byte status;
        private bool zameldowanie;
        private bool wymeldowanie;
        private bool statusyses;
        private bool wywolany2;
        private decimal cenaBezSniadania;
        private decimal cenaZeSniadaniem;
        private decimal cenaZObiadem;
        private decimal cenaZKolacja;
        private byte typpokojuCenaId;
        private int pokojGrupaId;
        private byte pokojStatus;
        private bool nakolejceDoSprzatania;
        private string pokojStatusNazwa;
        private static DataTable dtLic;

        public static string GetText(string nazwa)
        {
            // ResourceManager.GetString returns null when the name is not found in the resource
            // set.
            return rm.GetString(nazwa);
        }

        /////Funkcja procedura ustawia jeden pokój na "brudny"
        /////zwraca true jeżeli wykonał zmiany oraz false jeżeli nie zmienił nic
        /////PokójID - id pokoju który ma zmienić status na brudny
        public static bool MarkRoomDirty(int PokojID)
        {
            // Status 1 is the same value the group variant writes and treats as already set.
            Command cmd = new Command("UPDATE Pokoj SET Status = 1 WHERE PokojId = @PokojId");
            cmd.AddParameter("PokojId", System.Data.SqlDbType.Int, PokojID);
            int i = DataBase.Basic.ExecuteNonQuery(cmd);
            // Zero affected rows means no room has that id. A room already at status 1 still
            // counts, since the WHERE clause does not exclude it.
            if (i == 0)
                return false;
            return true;
        }
        /////Funkcja procedura ustawia grupe pokoi na "brudny"
        /////zwraca true jeżeli wykonał zmiany oraz false jeżeli nie zmienił nic
        /////GrupaID - id grupy którą ma zmienić status na brudne
        public static bool MarkGroupDirty(int GrupaID)
        {
            int IllosPokZmieniony = 0;
            // The backend is chosen by the exact runtime type name of the connection object. This
            // first branch marks rooms one at a time and returns true even when none qualify.
            if (DataBase.Basic.ToString() == "KaWaSys.DataBase.CDataBase")
            {
                Command cmd2 = new Command("SELECT Pokoj.PokojId FROM Pokoj INNER JOIN Status ON Pokoj.Status = Status.StatusId WHERE Pokoj.PokojGrupaId = @grupaId AND Status.Wymeldowanie <= @data");
                cmd2.AddParameter("grupaId", System.Data.SqlDbType.Int, GrupaID);
                // The cutoff is midnight of yesterday: a room qualifies when the Wymeldowanie of
                // its joined Status row is at or before that moment.
                cmd2.AddParameter("data", System.Data.SqlDbType.DateTime, DateTime.Today.AddDays(-1));
                DataTable dt = DataBase.Basic.ExecuteDataTable(cmd2);
                foreach (DataRow row in dt.Rows)
                    MarkRoomDirty((int)row[0]);
                return true;
            }
            else if (DataBase.Basic.ToString() == "IxvaTo.DataBase.SQLite.CDataBase")
            {
                // Rooms already at status 1 are excluded, so the affected count covers only rooms
                // that actually changed. The subquery applies the same group and Wymeldowanie
                // cutoff as the first branch.
                Command cmd = new Command("UPDATE Pokoj SET Status = 1 WHERE PokojGrupaId = @grupaId AND Status <> 1 " +
                      "AND PokojId IN (SELECT Pokoj.PokojId FROM Pokoj INNER JOIN Status ON Pokoj.Status = Status.StatusId WHERE PokojGrupaId = @grupaId AND Wymeldowanie <= @data)");
                cmd.AddParameter("grupaId", System.Data.SqlDbType.Int, GrupaID);
                cmd.AddParameter("data", System.Data.SqlDbType.DateTime, DateTime.Today.AddDays(-1));
                IllosPokZmieniony += DataBase.Basic.ExecuteNonQuery(cmd);

            }
            else //MS SQL
            {
                // Same statement and parameters as the SQLite branch.
                Command cmd = new Command("UPDATE Pokoj SET Status = 1 WHERE PokojGrupaId = @grupaId AND Status <> 1 " +
                    "AND PokojId IN (SELECT Pokoj.PokojId FROM Pokoj INNER JOIN Status ON Pokoj.Status = Status.StatusId WHERE PokojGrupaId = @grupaId AND Wymeldowanie <= @data)");
                cmd.AddParameter("grupaId", System.Data.SqlDbType.Int, GrupaID);
                cmd.AddParameter("data", System.Data.SqlDbType.DateTime, DateTime.Today.AddDays(-1));
                IllosPokZmieniony += DataBase.Basic.ExecuteNonQuery(cmd);
            }
            // False means no room in the group changed: either none passed the cutoff or all were
            // already at status 1.
            if (IllosPokZmieniony == 0)
                return false;
            return true;

        }



        /// <summary>
        /// Lazy accessor: the first read queries the database. Later reads return the same table
        /// object until GetDataTableL runs again or fails.
        /// </summary>
        public static DataTable GetDataTableLic
        {
            get
            {
                if (dtLic == null)
                    dtLic = GetDataTableL();
                return dtLic;
            }
        }

        /// <summary>
        /// Always queries the database and replaces the shared cache, even when a table is already
        /// loaded.
        /// </summary>
        public static DataTable GetDataTableL()
        {
            string hotelID = "";
            // Rooms are read for hotel id 1.
            hotelID = "1";
            if (hotelID == "" || hotelID == null)
            {
                hotelID = "1";
                MessageBox.Show("Brak identyfikatora hotelu, przyjęto wartość 1.");
            }
            string cmdText = "";
            if (DataBase.Basic.ToString() == "IxvaTo.DataBase.CDataBase")
            {
                // Filtering on the dictionary's columns in WHERE drops rooms whose Standard has no
                // entry in that dictionary, despite the outer join.
                cmdText = "SELECT Pokoj.PokojId, "
                 + "Pokoj.PokojNazwa AS Pokój, Pokoj.PokojNazwa2 AS Pokój2, PokojTyp.TypNazwa AS Typ, Pokoj.Zajety AS Zajęty, "
                 + "Pokoj.OstatniaCena AS [Ostatnia Cena], Pokoj.Standard AS Standard, PokojTyp.TypId, PokojKategoria.Kategoria AS KategoriaId,  "
                 + "Pokoj.Status AS Status, Status.Zameldowanie AS Zameldowanie, Status.Wymeldowanie AS Wymeldowanie, Status.Sesja AS StatusSes, Status.Wywolany2 AS Wywolany2, Pokoj.CenaBezSniadania AS [Cena Bez Śniadania], "
                 + "Pokoj.CenaZeSniadaniem AS [Cena Ze Śniadaniem], Pokoj.CenaZObiadem AS [Cena Z Obiadem], Pokoj.CenaZKolacja AS [Cena z Kolacją] "
                 + ", sl_katpokoj.NazwaSlownika AS [Kategoria Pokoju] "
                 + ",Pokoj.TypPokojuCenaId, Pokoj.PokojGrupaId, Pokoj.PokojStatus, Pokoj.NaKolejceDoSprzatania,Pokoj.PokojStatusNazwa  FROM Pokoj "
                 + "LEFT OUTER JOIN PokojTyp ON Pokoj.TypId = PokojTyp.TypId "
                 + "LEFT OUTER JOIN PokojKategoria ON Pokoj.Kategoria = PokojKategoria.Kategoria "
                 + "LEFT OUTER JOIN Status ON Pokoj.Status = Status.StatusId "
                 + "LEFT OUTER JOIN KaWaSyS.dbo.Slownik as sl_katpokoj ON Pokoj.Standard = sl_katpokoj.Wartosc "
                 +"WHERE sl_katpokoj.Numer_Slownika = 10010 "
                 + "AND Pokoj.HotelID = @HotelID "
                 + "ORDER BY Pokoj.PokojNazwa";
            }
            else
            {
                // Other backends convert the category and status to int, name the category from
                // KategoriaPokoju and also return PokojGrupaKWID. The price aliases must match the
                // names GetDataTable reads in both queries.
                cmdText = "SELECT "
                 + "Pokoj.PokojId, "
                 + "Pokoj.PokojNazwa AS Pokój, "
                 + "Pokoj.PokojNazwa2 AS Pokój2, "
                 + "PokojTyp.TypNazwa AS Typ, "
                 + "Pokoj.Zajety AS Zajęty, "
                 + "Pokoj.OstatniaCena AS [Ostatnia Cena], "
                 + "Pokoj.Standard AS Standard, "
                 + "PokojTyp.TypId, "
                 + "CONVERT(int, PokojKategoria.Kategoria) AS KategoriaId, "
                 + "CONVERT(int, Pokoj.Status) AS Status, "
                 + "Status.Zameldowanie AS Zameldowanie, "
                 + "Status.Wymeldowanie AS Wymeldowanie, "
                 + "Status.Sesja AS StatusSes, "
                 + "Status.Wywolany2 AS Wywolany2, "
                 + "Pokoj.CenaBezSniadania AS [Cena Bez Śniadania], "
                 + "Pokoj.CenaZeSniadaniem AS [Cena Ze Śniadaniem], "
                 + "Pokoj.CenaZObiadem AS [Cena Z Obiadem], "
                 + "Pokoj.CenaZKolacja AS [Cena z Kolacją], "
                 + "KategoriaPokoju.Nazwa AS [Kategoria Pokoju], "
                 + "Pokoj.TypPokojuCenaId, "
                 + "Pokoj.PokojGrupaId, "
                 + "Pokoj.PokojGrupaKWID, "
                 + "Pokoj.PokojStatus, "
                 + "Pokoj.NaKolejceDoSprzatania,"
                 + "Pokoj.PokojStatusNazwa "
                 + "FROM Pokoj "
                 + "LEFT OUTER JOIN PokojTyp ON Pokoj.TypId = PokojTyp.TypId "
                 + "LEFT OUTER JOIN PokojKategoria ON Pokoj.Kategoria = PokojKategoria.Kategoria "
                 + "LEFT OUTER JOIN Status ON Pokoj.Status = Status.StatusId "
                 + "LEFT OUTER JOIN KategoriaPokoju ON Pokoj.Standard = KategoriaPokoju.KategoriaPokojuId "
                 + "WHERE Pokoj.HotelID = @HotelID ORDER BY Pokoj.PokojNazwa;";
            }
            KwSql.Command cmd = new KwSql.Command(cmdText);
              
            cmd.AddParameter("HotelID",System.Data.SqlDbType.Int, Int32.Parse(hotelID));
            // A failed query drops the cached table, so GetDataTableLic asks again, and is passed
            // on to the caller.
            try 
            { 
                dtLic = DataBase.Basic.ExecuteDataTable(cmd); 
            } 
            catch 
            {
                dtLic = null;
                throw;
            }
            // PokojId becomes the primary key so GetRow can use Rows.Find. Duplicate ids in the
            // result would make this assignment throw.
            System.Data.DataColumn[] clines2 = new System.Data.DataColumn[1];
            clines2[0] = dtLic.Columns["PokojId"];
            dtLic.PrimaryKey = clines2;
            return dtLic;
        }

        public static DataRow GetRow(int pokojID)
        {
            // Find returns null when the id is not in the list. The first call also triggers the
            // database load.
            return GetDataTableLic.Rows.Find(pokojID);
        }
    }

    /// <summary>
    /// Builds per-day room prices from the room's list prices, overridden by dated price periods.
    /// </summary>
    class CPokojeCeny
    {
        /// <summary>
        /// Shared cache of PokojTypCeny rows. Each query branch replaces it, and the row filter
        /// below reads it.
        /// </summary>
        private static DataTable tabelaCen = null;
        /// <summary>
        /// wymus forces a reload. Whichever query branch runs, the filter afterwards reads
        /// tabelaCen, which that branch has just replaced.
        /// </summary>
        private static DataTable CenyFromDT(int pokojID, DateTime dtS, DateTime dtE, bool wymus)
        {
            DataTable dtLic;
            // A range starting within the last 14 days, an empty cache or a forced reload always
            // refetches every price period ending on or after today minus 14 days, or on or after
            // an older start. The else-if below is reached only for older starts, so the cached
            // branch after it never runs.
            if (dtS >= DateTime.Today.AddDays(-14) || tabelaCen == null || wymus)
            {
                KwSql.Command cmd = new KwSql.Command("SELECT * FROM PokojTypCeny WHERE DataCenyDo >= @Data");
                // The lower bound is the earlier of dtS and today minus 14. With an empty cache
                // and a start 30 days ago, the start itself is the bound; a start 3 days ago gives
                // today minus 14.
                cmd.AddParameter("Data", System.Data.SqlDbType.DateTime, dtS < DateTime.Today.AddDays(-14) ? dtS : DateTime.Today.AddDays(-14));
                tabelaCen = dtLic = DataBase.Basic.ExecuteDataTable(cmd);
            }
            else if (dtS < DateTime.Today.AddDays(-14))
            {
                // Older ranges fetch periods containing either end of the range or starting
                // inside it.
                KwSql.Command cmd = new KwSql.Command("SELECT * FROM PokojTypCeny WHERE ((@DataOd BETWEEN DataCenyOd AND DataCenyDo) OR (@DataDo BETWEEN DataCenyOd AND DataCenyDo) OR (DataCenyOd BETWEEN @DataOd AND @DataDo))");
                cmd.AddParameter("DataOd", System.Data.SqlDbType.DateTime, dtS);
                cmd.AddParameter("DataDo", System.Data.SqlDbType.DateTime, dtE);
                tabelaCen = dtLic = DataBase.Basic.ExecuteDataTable(cmd);
            }
            else// w innym przypadku pobieram z pamięci
            {
                dtLic = tabelaCen;
            }

            // Rows matching the room's price type and containing either range end or starting
            // inside the range are copied into an empty table of the same columns, so only the
            // room's own periods are returned. Dates are formatted into the filter with the
            // current culture.
            DataRow[] dataRows = tabelaCen.Select(String.Format("TypCenyId = {0} AND ((DataCenyOd <= '{1}' AND DataCenyDo >= '{1}') OR (DataCenyOd <= '{2}' AND DataCenyDo >= '{2}') OR (DataCenyOd >= '{1}' AND DataCenyOd <= '{2}'))", pokojID, dtS, dtE));
            dtLic = tabelaCen.Clone();
            foreach (DataRow dr in dataRows)
            {
                // ItemArray hands over copied values, so the rows added here are separate from the
                // cache rows.
                dtLic.Rows.Add(dr.ItemArray);
            }
            return dtLic;
        }
        /// <summary>
        /// Returns one row per calendar day from dtS to dtE inclusive; an end before the start
        /// yields an empty table. The room must be in the room list, since its row supplies the
        /// default prices.
        /// </summary>
        public static DataTable GetDataTable(int pokojID, DateTime dtS, DateTime dtE)
        {
            DataTable dt = CreateHistoryCenTable();
            DataRow pokoj = CPokoje.GetRow(pokojID);
            // Periods are fetched with the original times, before both ends are cut to midnight
            // below.
            DataTable cenyPokoju = CenyFromDT(pokojID, dtS, dtE, false);
            dtS = dtS.Date;
            dtE = dtE.Date;
            for (DateTime day = dtS; day <= dtE; day = day.AddDays(1))
            {
                DataRow row = dt.NewRow();
                row["Date"] = day;
                // List prices from the room row are the defaults for each day that no matching
                // period overrides.
                row["CenaBezSniadania"] = pokoj["Cena Bez Śniadania"];
                row["CenaZeSniadaniem"] = pokoj["Cena Ze Śniadaniem"];
                row["CenaZObiadem"] = pokoj["Cena Z Obiadem"];
                row["CenaZKolacja"] = pokoj["Cena z Kolacją"];
                row["OstatniaCena"] = pokoj["Ostatnia Cena"];
                // day is at midnight, so a period matches when it starts at or before that
                // midnight and ends at or after it.
                DataRow[] ceny = cenyPokoju.Select(String.Format("(DataCenyOd <= '{0}' AND DataCenyDo >= '{0}')", day));
                if (ceny.Length > 0)
                {
                    foreach (DataRow pok in ceny)
                    {
                        // DniTyg is a weekday bitmask. Bit 0 is the lowest bit and maps to Sunday,
                        // following DayOfWeek numbering from 0 to 6. For example, DniTyg 65 sets
                        // bits 0 and 6, so the period applies only on Sundays and Saturdays.
                        byte[] ar = { Convert.ToByte(pok["DniTyg"]) };
                        BitArray ba = new BitArray(ar);
                        byte dayofweek = (byte)day.DayOfWeek;

                        // When several periods cover the day and its weekday, the last one in
                        // Select order wins, because each one overwrites all five prices.
                        // CenaZaPokoj goes into OstatniaCena.
                        if (ba[dayofweek])
                        {
                            row["OstatniaCena"] = pok["CenaZaPokoj"];
                            row["CenaBezSniadania"] = pok["CenaBezSniadania"];
                            row["CenaZeSniadaniem"] = pok["CenaZeSniadaniem"];
                            row["CenaZObiadem"] = pok["CenaZObiadem"];
                            row["CenaZKolacja"] = pok["CenaZKolacja"];
                        }
                    }
                }
                // Date is the key, and each loop day is distinct, so adding a row never collides.
                dt.Rows.Add(row);
            }
            return dt;
        }
        /// <summary>
        /// Result table: a Date key plus five decimal price columns, named as GetDataTable writes
        /// them.
        /// </summary>
        private static DataTable CreateHistoryCenTable()
        {
            DataTable tabledl = new DataTable("dl");
            DataColumn row;
            row = new DataColumn("Date", System.Type.GetType("System.DateTime"));
            tabledl.Columns.Add(row);
            row = new DataColumn("OstatniaCena", System.Type.GetType("System.Decimal"));
            tabledl.Columns.Add(row);
            row = new DataColumn("CenaBezSniadania", System.Type.GetType("System.Decimal"));
            tabledl.Columns.Add(row);
            row = new DataColumn("CenaZeSniadaniem", System.Type.GetType("System.Decimal"));
            tabledl.Columns.Add(row);
            row = new DataColumn("CenaZObiadem", System.Type.GetType("System.Decimal"));
            tabledl.Columns.Add(row);
            row = new DataColumn("CenaZKolacja", System.Type.GetType("System.Decimal"));
            tabledl.Columns.Add(row);
            DataColumn[] PrimaryKeyColumns = new DataColumn[1];
            PrimaryKeyColumns[0] = tabledl.Columns["Date"];
            tabledl.PrimaryKey = PrimaryKeyColumns;
            return tabledl;
        }
    }
}
