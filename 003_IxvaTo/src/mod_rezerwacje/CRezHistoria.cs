/*
 * Records snapshots of single and group reservations in the RezHistoria table, reads one snapshot
 * back, and reports stored snapshots for a chosen period. Comapre checks whether a reservation's
 * tracked fields still match an earlier copy and whether the paid total has not dropped. Zapis
 * returns the newest existing snapshot id when del is false. Otherwise it writes a fresh snapshot
 * and returns its identity. RaportUsunietych queries two disjoint sets of rows, one with a room
 * and one without, and adds a translated status text to each row before showing them. GridView and
 * Translate supply the grid layout and the resource-based labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using KwSql;
using static IxvaTo.DataBase;
using IxvaTo.mod_rezerwacje;
using System.Windows.Forms;
using System.Text;
using IxvaTo.mod_statystyki;
using System.Resources;
namespace IxvaTo.mod_rezerwacje
{
    /// <summary>
    /// One snapshot row of RezHistoria; the public fields mirror its columns, and four extra
    /// strings hold joined display values.
    /// </summary>
    internal class CRezHistoria
    {
        //mod_rezerwacje
        public int rhi_id;  //[rhi_id] [int] IDENTITY (1, 1) NOT NULL ,
        public int rhi_rez_id;  //[rhi_rez_id] [int] NULL ,
        public int rhi_reg_id;  //[rhi_reg_id] [int] NULL ,
        public int rhi_pok_id;  //[rhi_pok_id] [int] NULL ,
        public int rhi_kli_id;  //[rhi_kli_id] [int] NULL ,
        public int rhi_pak_id; //[rhi_pak_id] [int] NULL ,
        public int rhi_usr_id;// [rhi_usr_id] [int] NOT NULL ,
        /// <summary>
        /// Stored as byte although the column is smallint; Odczyt uses Convert.ToByte, which throws
        /// OverflowException for any value above 255. The same applies to rhi_sposob and the
        /// rhi_osob fields.
        /// </summary>
        public byte rhi_sta_id; //[rhi_sta_id] [smallint] NOT NULL ,
        public byte rhi_sposob; //[rhi_sposob] [int] NULL ,
        public DateTime rhi_dataF; //[rhi_dataF] [datetime] NOT NULL ,
        public DateTime rhi_dataT; //[rhi_dataT] [datetime] NOT NULL ,
        public Decimal rhi_cena; //[rhi_cena] [decimal](18, 2) NOT NULL ,
        public Decimal rhi_wplata; //[rhi_wplata] [decimal](18, 2) NOT NULL ,
        public byte rhi_osob0; //[rhi_osob0] [int] NULL ,
        public byte rhi_osob1;//[rhi_osob1] [int] NULL ,
        public byte rhi_osob2; //[rhi_osob2] [int] NULL ,
        public byte rhi_osob3;//[rhi_osob3] [int] NULL ,
        public string rhi_uwagi; //[rhi_uwagi] [nvarchar] (128) NULL 
        //przydatne dla DG
        public string symbol = "";
        /// <summary>
        /// Odczyt fills these from result columns named symbol, userName, pakiet and klient; until
        /// then they stay empty strings.
        /// </summary>
        public string userName = "";
        public string pakiet = "";
        public string klient = "";

        /// <summary>
        /// Resource lookups use the class's full name as base name, in this class's own assembly;
        /// Translate is the only reader.
        /// </summary>
        private static ResourceManager rm = new ResourceManager(typeof(CRezHistoria).FullName, typeof(CRezHistoria).Assembly);

        /// <summary>
        /// Chooses the column Odczyt filters on: rhi_id, rhi_rez_id or rhi_reg_id.
        /// </summary>
        public enum TypID
        {
            historiaID,
            rezerwID,
            grupaID
        }

        /// <summary>Wpis historii odczytany od razu; typID to wartość TypID (historiaID, rezerwID, grupaID).</summary>
        public CRezHistoria(int id, int typID)
        {
            // The int is cast without a range check; a value such as 7 matches neither rezerwID
            // nor grupaID, so Odczyt falls through to the rhi_id filter.
            Odczyt(id, (TypID)typID);
        }

        /// <summary>
        /// Loads the first matching RezHistoria row into this object's fields.
        /// </summary>
        public void Odczyt(int id, TypID typID)
        {
            string sql = "SELECT * FROM RezHistoria ";

            // Any TypID other than rezerwID and grupaID, historiaID included, filters on the
            // primary key rhi_id.
            if (typID == TypID.rezerwID)
                sql += "WHERE rhi_rez_id=@id";
            else if (typID == TypID.grupaID)
                sql += "WHERE rhi_reg_id=@id";
            else sql += "WHERE rhi_id=@id";

            Command com = new Command(sql);
            com.AddParameter("@id", SqlDbType.Int, id);
            DataTable dt = Basic.ExecuteDataTable2(com);
            // Only the first row is read, and the query has no ORDER BY, so for a reservation or
            // group with several rows the row taken is whichever the server returns first. With no
            // row, rhi_id becomes 0 and the other fields keep their earlier values.
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                rhi_id = (int)dr["rhi_id"];
                // For nullable id columns a NULL leaves the field unchanged, which is 0 on a
                // freshly built object.
                if (!(dr["rhi_rez_id"] is DBNull))
                    rhi_rez_id = (int)dr["rhi_rez_id"];
                if (!(dr["rhi_reg_id"] is DBNull))
                    rhi_reg_id = (int)dr["rhi_reg_id"];
                if (!(dr["rhi_pok_id"] is DBNull))
                    rhi_pok_id = (int)dr["rhi_pok_id"];
                rhi_kli_id = (int)dr["rhi_kli_id"];
                if (!(dr["rhi_pak_id"] is DBNull))
                    rhi_pak_id = (int)dr["rhi_pak_id"];
                rhi_usr_id = (int)dr["rhi_usr_id"];
                rhi_sta_id = System.Convert.ToByte(dr["rhi_sta_id"]);
                rhi_sposob = System.Convert.ToByte(dr["rhi_sposob"]);
                rhi_dataF = (DateTime)dr["rhi_dataF"];
                rhi_dataT = (DateTime)dr["rhi_dataT"];
                rhi_cena = (decimal)dr["rhi_cena"];
                rhi_wplata = (decimal)dr["rhi_wplata"];
                rhi_osob0 = System.Convert.ToByte(dr["rhi_osob0"]);
                rhi_osob1 = System.Convert.ToByte(dr["rhi_osob1"]);
                rhi_osob2 = System.Convert.ToByte(dr["rhi_osob2"]);
                rhi_osob3 = System.Convert.ToByte(dr["rhi_osob3"]);
                // DBNull.ToString() yields an empty string, so a NULL note or display column
                // becomes "" here.
                rhi_uwagi = dr["rhi_uwagi"].ToString();
                symbol = dr["symbol"].ToString();
                userName = dr["userName"].ToString();
                pakiet = dr["pakiet"].ToString();
                klient = dr["klient"].ToString();
            }
            else rhi_id = 0;
        }

        /// <summary>
        /// Returns the id of the newest history entry for this reservation when one exists and del
        /// is false, writing nothing. With del true, it first removes every entry for the
        /// reservation, then inserts a new snapshot whose rhi_del is set. A null reservation
        /// returns 0 without touching the database.
        /// </summary>
        public static int Zapis(CRezerwacja cRezOld, string uwagi, bool del)
        {
            if (cRezOld == null) return 0;
            int rhi_id = 0;
            // Finds the highest rhi_id for this reservation, so the latest snapshot is the one
            // reused.
            Command com = new Command("SELECT TOP 1 rhi_id FROM RezHistoria WHERE rhi_rez_id=@rez_id ORDER BY rhi_id DESC");
            com.AddParameter("@rez_id", SqlDbType.Int, cRezOld.RezerwacjaID);
            object ID = Basic.ExecuteScalar(com);
            // ExecuteScalar gives null when no row matches, which leaves rhi_id at 0 and leads to
            // an insert.
            if (ID != null && ID.ToString() != "System.DBNull")
                rhi_id = System.Convert.ToInt32(ID);
            //usługi obciążają rezerwację. W przypadku anulowania usługi nie wychodzi z historii
            if (rhi_id > 0 && !del)
                return rhi_id;
            //usunięcie rezerwacji jeśli istnieje
            if (del && rhi_id != 0)
            {
                // Deletes all rows for the reservation, not only the latest one, so after a delete
                // exactly one snapshot row remains, the one inserted below.
                com = new Command("DELETE FROM RezHistoria WHERE rhi_rez_id=@rez_id");
                com.AddParameter("@rez_id", SqlDbType.Int, cRezOld.RezerwacjaID);

                Basic.ExecuteNonQuery(com);
            }
            // Trace: found id 7 with del false returned above; found id 7 with del true removed
            // the rows and resets rhi_id to 0 here. The identity INSERT is then used and a new id
            // is generated.
            if (del) rhi_id = 0;

            //nowy wpis
            string sql;
            if (rhi_id == 0)
                sql = "INSERT INTO RezHistoria(rhi_rez_id, rhi_reg_id, rhi_pok_id, rhi_kli_id, rhi_pak_id, rhi_usr_id,rhi_sta_id,rhi_sposob,rhi_dataF,rhi_dataT,rhi_cena,rhi_wplata,rhi_osob0,rhi_osob1,rhi_osob2,rhi_osob3,rhi_uwagi,rhi_del) VALUES (@rez_id,NULL,@pok_id,@kli_id,@pak_id,@usr_id,@sta_id,@sposob,@dataF,@dataT,@cena,@wplata,@osob0,@osob1,@osob2,@osob3,@uwagi,@del)";
            else sql = "INSERT INTO RezHistoria(rhi_id,rhi_rez_id, rhi_reg_id, rhi_pok_id, rhi_kli_id, rhi_pak_id, rhi_usr_id,rhi_sta_id,rhi_sposob,rhi_dataF,rhi_dataT,rhi_cena,rhi_wplata,rhi_osob0,rhi_osob1,rhi_osob2,rhi_osob3,rhi_uwagi,rhi_del) VALUES (@rhi_id,@rez_id,@pok_id,@kli_id,@pak_id,@usr_id,@sta_id,@sposob,@dataF,@dataT,@cena,@wplata,@osob0,@osob1,@osob2,@osob3,@uwagi,@del)";
            // rhi_reg_id is written as NULL for single reservations; that NULL is what separates
            // them from group snapshots.
            com = new Command(sql);
            com.AddParameter("@rhi_id", SqlDbType.Int, rhi_id);
            com.AddParameter("@rez_id", SqlDbType.Int, cRezOld.RezerwacjaID);
            com.AddParameter("@pok_id", SqlDbType.Int, cRezOld.PokojID);

            // A client id of 0 is stored as NULL. The null value form depends on whether Basic
            // reports the DB_MSSQL2005 provider: DBNull.Value for that one, SqlInt32.Null
            // otherwise.
            if (cRezOld.KlientID == 0)
            {
                if (Basic.ToString() == IxvaTo.mod_user.UserLoginForm.DB_MSSQL2005)
                    com.AddParameter("@kli_id", SqlDbType.Int, DBNull.Value);
                else com.AddParameter("@kli_id", SqlDbType.Int, System.Data.SqlTypes.SqlInt32.Null);
            }
            else com.AddParameter("@kli_id", SqlDbType.Int, cRezOld.KlientID);
            // Any package id of 0 or below is stored as NULL, using the same provider-dependent
            // null form.
            if (cRezOld._pakiet_id <= 0)
            {
                if (Basic.ToString() == IxvaTo.mod_user.UserLoginForm.DB_MSSQL2005)
                    com.AddParameter("@pak_id", SqlDbType.Int, DBNull.Value);
                else com.AddParameter("@pak_id", SqlDbType.Int, System.Data.SqlTypes.SqlInt32.Null);
            }
            else com.AddParameter("@pak_id", SqlDbType.Int, cRezOld._pakiet_id);
            // Writes 1 into the shared static UserID itself, so every later reader in the session
            // also sees 1, not only this insert.
            if (IxvaTo.mod_user.UserLoginForm.UserID == 0) IxvaTo.mod_user.UserLoginForm.UserID = 1;

            com.AddParameter("@usr_id", SqlDbType.Int, IxvaTo.mod_user.UserLoginForm.UserID);
            // status_id is written as SmallInt; Odczyt and the report read it back with
            // Convert.ToByte.
            com.AddParameter("@sta_id", SqlDbType.SmallInt, cRezOld.status_id);
            com.AddParameter("@sposob", SqlDbType.SmallInt, cRezOld._SposRozlicz);
            com.AddParameter("@dataF", SqlDbType.DateTime, cRezOld.DataOd);
            com.AddParameter("@dataT", SqlDbType.DateTime, cRezOld.DataDo);
            com.AddParameter("@cena", SqlDbType.Decimal, cRezOld._Cena);
            // The stored payment is the sum of the payment and the advance; for example, 200 paid
            // plus 50 advance is written as 250.
            com.AddParameter("@wplata", SqlDbType.Decimal, cRezOld._Wplata + cRezOld._WplataZaliczka);
            com.AddParameter("@osob0", SqlDbType.SmallInt, cRezOld.Osob);
            com.AddParameter("@osob1", SqlDbType.SmallInt, cRezOld.Dzieci1);
            com.AddParameter("@osob2", SqlDbType.SmallInt, cRezOld.Dzieci2);
            com.AddParameter("@osob3", SqlDbType.SmallInt, cRezOld.Dzieci3);
            // uwagi must not be null, since its Length is read. Longer text is cut to its first
            // 128 characters to fit the column.
            if (uwagi.Length > 128) uwagi = uwagi.Remove(128);
            com.AddParameter("@uwagi", SqlDbType.NVarChar, uwagi);
            // Marks the snapshot with the del argument in the rhi_del bit column.
            com.AddParameter("@del", SqlDbType.Bit, del);

            // Uses ExecuteNonQueryTry here, while the group overload uses ExecuteNonQuery.
            Basic.ExecuteNonQueryTry(com);
            //odczyt id wpisu
            if (rhi_id == 0)
            {
                // In SQL Server, @@IDENTITY is scoped to the session. It returns this insert's id
                // only if Basic runs both commands on the same session.
                string sql2 = "SELECT @@IDENTITY AS rhi_id;";
                rhi_id = int.Parse(Basic.ExecuteScalar(sql2).ToString());
            }

            return rhi_id;
        }

        /// <summary>
        /// Same flow as the single-reservation overload, but keyed on rhi_reg_id with GrupaID.
        /// </summary>
        public static int Zapis(CGrupowa cRezOld, string uwagi, bool del)
        {
            if (cRezOld == null) return 0;
            int rhi_id = 0;
            // Picks the newest history entry for the group, so it can be reused when del is false.
            Command com = new Command("SELECT TOP 1 rhi_id FROM RezHistoria WHERE rhi_reg_id = @rez_id ORDER BY rhi_id DESC");
            com.AddParameter("@rez_id", SqlDbType.Int, cRezOld.GrupaID);
            object ID = Basic.ExecuteScalar(com);
            if (ID != null && ID.ToString() != "System.DBNull")
                rhi_id = System.Convert.ToInt32(ID);
            //usługi obciążają rezerwację. W przypadku anulowania usługi nie wychodzi z historii
            if (rhi_id > 0 && !del)
                return rhi_id;
            //usunięcie rezerwacji jeśli istnieje
            if (del && rhi_id != 0)
            {
                // Removes every snapshot of the group before the new one is written.
                com = new Command("DELETE FROM RezHistoria WHERE rhi_reg_id=@rez_id");
                com.AddParameter("@rez_id", SqlDbType.Int, cRezOld.GrupaID);

                Basic.ExecuteNonQuery(com);
            }
            if (del) rhi_id = 0;
            string sql;
            // With rhi_id at 0, the VALUES list puts @rhi_id (0) into rhi_rez_id and the group id
            // into rhi_reg_id. rhi_pok_id is written as NULL, which is the condition the report's
            // second query selects on.
            if (rhi_id == 0)
                sql = "INSERT INTO RezHistoria(rhi_rez_id, rhi_reg_id, rhi_pok_id, rhi_kli_id, rhi_pak_id, rhi_usr_id,rhi_sta_id,rhi_sposob,rhi_dataF,rhi_dataT,rhi_cena,rhi_wplata,rhi_osob0,rhi_osob1,rhi_osob2,rhi_osob3,rhi_uwagi,rhi_del) VALUES (@rhi_id,@rez_id,NULL,@kli_id,@pak_id,@usr_id,@sta_id,@sposob,@dataF,@dataT,@cena,@wplata,@osob0,@osob1,@osob2,@osob3,@uwagi,@del)";
            else sql = "INSERT INTO RezHistoria(rhi_id,rhi_rez_id, rhi_reg_id, rhi_pok_id, rhi_kli_id, rhi_pak_id, rhi_usr_id,rhi_sta_id,rhi_sposob,rhi_dataF,rhi_dataT,rhi_cena,rhi_wplata,rhi_osob0,rhi_osob1,rhi_osob2,rhi_osob3,rhi_uwagi,rhi_del) VALUES (@rhi_id,@rez_id,@reg_id,@kli_id,@pak_id,@usr_id,@sta_id,@sposob,@dataF,@dataT,@cena,@wplata,@osob0,@osob1,@osob2,@osob3,@uwagi,@del)";

            com = new Command(sql);
            // In the insert used here, @rhi_id is the value written to rhi_rez_id, which is 0
            // after the steps above.
            com.AddParameter("@rhi_id", SqlDbType.Int, rhi_id);
            com.AddParameter("@rez_id", SqlDbType.Int, cRezOld.GrupaID);

            if (cRezOld.KlientID == 0)
            {
                if (Basic.ToString() == IxvaTo.mod_user.UserLoginForm.DB_MSSQL2005)
                    com.AddParameter("@kli_id", SqlDbType.Int, DBNull.Value);
                else com.AddParameter("@kli_id", SqlDbType.Int, System.Data.SqlTypes.SqlInt32.Null);
            }
            else com.AddParameter("@kli_id", SqlDbType.Int, cRezOld.KlientID);
            // Only exactly 0 maps to NULL here; a negative pakiet_id is written as given, unlike
            // the <= 0 test in the single overload.
            if (cRezOld.pakiet_id == 0)
            {
                if (Basic.ToString() == IxvaTo.mod_user.UserLoginForm.DB_MSSQL2005)
                    com.AddParameter("@pak_id", SqlDbType.Int, DBNull.Value);
                else com.AddParameter("@pak_id", SqlDbType.Int, System.Data.SqlTypes.SqlInt32.Null);
            }
            else com.AddParameter("@pak_id", SqlDbType.Int, cRezOld.pakiet_id);

            // Unlike the single overload, UserID is sent as SmallInt and is not replaced when it
            // is 0.
            com.AddParameter("@usr_id", SqlDbType.SmallInt, IxvaTo.mod_user.UserLoginForm.UserID);
            com.AddParameter("@sta_id", SqlDbType.SmallInt, cRezOld.status_id);
            com.AddParameter("@sposob", SqlDbType.SmallInt, cRezOld._SposRozlicz);
            // The group's date range comes from _DataOd and _DataDo rather than the DataOd and
            // DataDo properties used for single reservations.
            com.AddParameter("@dataF", SqlDbType.DateTime, cRezOld._DataOd);
            com.AddParameter("@dataT", SqlDbType.DateTime, cRezOld._DataDo);
            com.AddParameter("@cena", SqlDbType.Decimal, cRezOld._Cena);
            // The paid total again combines payment and advance, here through the WplataZaliczka
            // member.
            com.AddParameter("@wplata", SqlDbType.Decimal, cRezOld._Wplata + cRezOld.WplataZaliczka);
            com.AddParameter("@osob0", SqlDbType.Int, cRezOld.Osob);
            com.AddParameter("@osob1", SqlDbType.SmallInt, cRezOld.Dzieci1);
            com.AddParameter("@osob2", SqlDbType.SmallInt, cRezOld.Dzieci2);
            com.AddParameter("@osob3", SqlDbType.SmallInt, cRezOld.Dzieci3);
            if (uwagi.Length > 128) uwagi = uwagi.Remove(128);
            com.AddParameter("@uwagi", SqlDbType.NVarChar, uwagi);
            com.AddParameter("@del", SqlDbType.Bit, del);

            // Uses plain ExecuteNonQuery rather than the Try variant used in the single overload.
            Basic.ExecuteNonQuery(com);
            //odczyt id wpisu
            if (rhi_id == 0)
            {
                string sql2 = "SELECT @@IDENTITY AS rhi_id;";
                // Reads the new identity the same way as the single overload, with the same
                // same-session requirement.
                rhi_id = int.Parse(Basic.ExecuteScalar(sql2).ToString());
            }

            return rhi_id;
        }

        /// <summary>
        /// Returns true when there is no earlier copy, or when room, client, package, settlement
        /// mode, dates, price and head counts all match and the paid total has not fallen. Example:
        /// old 100+0 and new 150+0 gives true; new 80+0 gives false. status_id is not compared, and
        /// cRez must not be null.
        /// </summary>
        public static bool Comapre(CRezerwacja cRez, CRezerwacja cRezOld)
        {
            if (cRezOld == null) return true;
            if (cRez.PokojID == cRezOld.PokojID && cRez.KlientID == cRezOld.KlientID && cRez._pakiet_id == cRezOld._pakiet_id &&
                cRez._SposRozlicz == cRezOld._SposRozlicz && cRez.DataOd == cRezOld.DataOd && cRez.DataDo == cRezOld.DataDo &&
                cRez._Cena == cRezOld._Cena && cRez._Wplata + cRez._WplataZaliczka >= cRezOld._Wplata + cRezOld._WplataZaliczka &&
                cRez.Osob == cRezOld.Osob && cRez.Dzieci1 == cRezOld.Dzieci1 && cRez.Dzieci2 == cRezOld.Dzieci2 &&
                cRez.Dzieci3 == cRezOld.Dzieci3)
                return true;
            return false;
        }

        /// <summary>
        /// Same test as the single version without the room, using the group's _DataOd, _DataDo and
        /// WplataZaliczka members.
        /// </summary>
        public static bool Comapre(CGrupowa cRez, CGrupowa cRezOld)
        {
            if (cRezOld == null) return true;
            if (cRez.KlientID == cRezOld.KlientID && cRez.pakiet_id == cRezOld.pakiet_id &&
                cRez._SposRozlicz == cRezOld._SposRozlicz && cRez._DataOd == cRezOld._DataOd && cRez._DataDo == cRezOld._DataDo &&
                cRez._Cena == cRezOld._Cena && cRez._Wplata + cRez.WplataZaliczka >= cRezOld._Wplata + cRezOld.WplataZaliczka &&
                cRez.Osob == cRezOld.Osob && cRez.Dzieci1 == cRezOld.Dzieci1 && cRez.Dzieci2 == cRezOld.Dzieci2 &&
                cRez.Dzieci3 == cRezOld.Dzieci3)
                return true;
            return false;
        }

        /// <summary>
        /// Shows a period dialog and returns at once on anything but OK. It then loads snapshots
        /// whose rhi_dataF falls in that period and opens them in RezUsunieteForm.
        /// </summary>
        public static void RaportUsunietych()
        {
            //wybor okresu
            UstawieniaForm form = new UstawieniaForm(false, false);
            if (form.ShowDialog() != DialogResult.OK) return;
            DateTime dtPocz = form.dtStart;
            // One day is added so that the strict < bound still includes the whole last day; a
            // period ending on the 10th queries up to midnight at the start of the 11th.
            DateTime dtKon = form.dtEnd.AddDays(1);
            // The wait form is shown and repainted before the blocking queries run, so it is
            // visible while they execute.
            InfoWczytujeForm frmInf = new InfoWczytujeForm();
            frmInf.Show(); frmInf.Update();

            //rezerwacje
            string sql = "SELECT RezHistoria.* " +
                         ",Pokoje.pok_symbol as symbol, Users.usr_name AS userName" +
                         ",PakietyCeny.pakc_nazwa as pakiet" +
                         ",Klienci.kli_nazwisko SUP_nazwisko +' '+ Klienci.kli_imie as klient" +
                         " FROM (RezHistoria INNER JOIN Pokoje ON RezHistoria.rhi_pok_id=Pokoje.pok_id)" +
                         " INNER JOIN Users ON RezHistoria.rhi_usr_id=Users.usr_id" +
                         " LEFT JOIN Klienci ON RezHistoria.rhi_kli_id=Klienci.kli_id" +
                         " LEFT JOIN PakietyCeny ON RezHistoria.rhi_pak_id=PakietyCeny.pakc_id" +
                         " WHERE rhi_mod IS null AND rhi_dataF>=@dtPocz AND rhi_dataF<@dtKoniec" +
                         " ORDER BY rhi_id";
            // The INNER JOIN on Pokoje keeps only rows with a matching room, and only rows with a
            // NULL rhi_mod are taken. Both dates go through Helper.ToShortDateString before being
            // bound as DateTime.
            Command com = new Command(sql);
            com.AddParameter("@dtPocz", SqlDbType.DateTime, Helper.ToShortDateString(dtPocz));
            com.AddParameter("@dtKoniec", SqlDbType.DateTime, Helper.ToShortDateString(dtKon));
            DataTable dt = Basic.ExecuteDataTable2(com);
            // Adds a string column that exists only in memory, filled row by row from the status
            // code.
            dt.Columns.Add("status", System.Type.GetType("System.String"));
            //wypełnija statusu
            foreach (DataRow dr in dt.Rows)
            {
                byte sta_id = System.Convert.ToByte(dr["rhi_sta_id"]);
                // Codes 0 to 5 map to the translated status names, with 2 giving the stay status
                // and 3 the work status. Any other code gives "Błąd", and a code above 255 throws
                // in Convert.ToByte.
                switch (sta_id)
                {
                    case 0:
                        dr["status"] = CRezerwacja.Translate(M.sta_tempor);
                        break;
                    case 1:
                        dr["status"] = CRezerwacja.Translate(M.sta_potwierdz);
                        break;
                    case 3:
                        dr["status"] = CRezerwacja.Translate(M.sta_praca);
                        break;
                    case 2:
                        dr["status"] = CRezerwacja.Translate(M.sta_pobyt);
                        break;
                    case 4:
                        dr["status"] = CRezerwacja.Translate(M.sta_anulow);
                        break;
                    case 5:
                        dr["status"] = CRezerwacja.Translate(M.sta_wymeldow);
                        break;
                    default:
                        dr["status"] = "Błąd";
                        break;
                }
            }

            //grupowe
            sql = "SELECT RezHistoria.* " +
                         ",Pokoje.pok_symbol as symbol, Users.usr_name AS userName" +
                         ",PakietyCeny.pakc_nazwa as pakiet" +
                         ",Klienci.kli_nazwisko SUP_nazwisko +' '+ Klienci.kli_imie as klient" +
                         " FROM (RezHistoria LEFT JOIN Pokoje ON RezHistoria.rhi_pok_id=Pokoje.pok_id)" +
                         " INNER JOIN Users ON RezHistoria.rhi_usr_id=Users.usr_id" +
                         " LEFT JOIN Klienci ON RezHistoria.rhi_kli_id=Klienci.kli_id" +
                         " LEFT JOIN PakietyCeny ON RezHistoria.rhi_pak_id=PakietyCeny.pakc_id" +
                         " WHERE rhi_mod IS NULL AND rhi_pok_id IS NULL AND rhi_dataF>=@dtPocz AND rhi_dataF<@dtKoniec" +
                         " ORDER BY rhi_id";
            // The LEFT JOIN together with rhi_pok_id IS NULL selects only room-less rows. The
            // first query's INNER JOIN drops exactly those rows, so the two tables never share a
            // row.
            com = new Command(sql);
            com.AddParameter("@dtPocz", SqlDbType.DateTime, Helper.ToShortDateString(dtPocz));
            com.AddParameter("@dtKoniec", SqlDbType.DateTime, Helper.ToShortDateString(dtKon));
            DataTable dtGrupa = Basic.ExecuteDataTable2(com);
            dtGrupa.Columns.Add("status", System.Type.GetType("System.String"));
            //wypełnija statusu
            foreach (DataRow dr in dtGrupa.Rows)
            {
                // Same status mapping as for single reservations, including "Błąd" for unknown
                // codes.
                byte sta_id = System.Convert.ToByte(dr["rhi_sta_id"]);
                switch (sta_id)
                {
                    case 0:
                        dr["status"] = CRezerwacja.Translate(M.sta_tempor);
                        break;
                    case 1:
                        dr["status"] = CRezerwacja.Translate(M.sta_potwierdz);
                        break;
                    case 3:
                        dr["status"] = CRezerwacja.Translate(M.sta_praca);
                        break;
                    case 2:
                        dr["status"] = CRezerwacja.Translate(M.sta_pobyt);
                        break;
                    case 4:
                        dr["status"] = CRezerwacja.Translate(M.sta_anulow);
                        break;
                    case 5:
                        dr["status"] = CRezerwacja.Translate(M.sta_wymeldow);
                        break;
                    default:
                        dr["status"] = "Błąd";
                        break;
                }
            }
            // Marks the status values of dt as unchanged; dtGrupa is passed on with its added
            // values still pending.
            dt.AcceptChanges();
            //open form
            RezUsunieteForm frm = new RezUsunieteForm(dt, dtGrupa, dtPocz, dtKon);
            // The wait form is removed before the report form opens, so it does not stay up behind
            // the modal dialog.
            frmInf.Dispose(); frmInf.Close();
            // Blocks until the user closes the report.
            frm.ShowDialog();
        }

        /// <summary>
        /// Defines a fixed set of columns and their bindings; with AutoGenerateColumns off, no
        /// other source column appears. Each column must be added before it can be looked up by
        /// name below.
        /// </summary>
        public static void GridView(DataGridView dgv)
        {
            dgv.AutoGenerateColumns = false;
            // Columns.Add takes the column name first and the translated header text second; the
            // names are what the assignments below look up.
            dgv.Columns.Add("rhi_id", CRezHistoria.Translate("ID"));
            dgv.Columns.Add("rez_id", CRezerwacja.Translate("ID"));
            dgv.Columns.Add("kli_nazwisko", IxvaTo.mod_klienci.CKlient.Translate("Nazwisko"));
            dgv.Columns.Add("kli_imie", IxvaTo.mod_klienci.CKlient.Translate("Imię"));
            dgv.Columns.Add("pok_symbol", IxvaTo.mod_pokoje.CPokoje.GetText("Pokój"));
            dgv.Columns.Add("daty", CRezHistoria.Translate("Daty rezerwacji"));
            dgv.Columns.Add("rhi_osob0", CRezHistoria.Translate("Osób"));
            dgv.Columns.Add("rhi_osob1", CRezHistoria.Translate("Dzieci"));
            dgv.Columns.Add("rhi_cena", CRezHistoria.Translate("Cena"));
            dgv.Columns.Add("pakiet", CRezerwacja.Translate("Pakiet"));
            dgv.Columns.Add("user2", IxvaTo.mod_user.CUser.Translate("Zmień/Wykon"));
            //przypisanie danych
            dgv.Columns["rhi_id"].DataPropertyName = "rhi_id";
            dgv.Columns["rez_id"].DataPropertyName = "rhi_rez_id";
            dgv.Columns["kli_nazwisko"].DataPropertyName = "SUP_nazwisko";
            dgv.Columns["kli_imie"].DataPropertyName = "SUP_imie";
            dgv.Columns["pok_symbol"].DataPropertyName = "symbol";
            dgv.Columns["rhi_osob0"].DataPropertyName = "rhi_osob0";
            dgv.Columns["rhi_osob1"].DataPropertyName = "rhi_osob1";
            dgv.Columns["rhi_cena"].DataPropertyName = "rhi_cena";
            dgv.Columns["pakiet"].DataPropertyName = "pakiet";
            dgv.Columns["user2"].DataPropertyName = "userName"; //zmienił/wykon
            // The unbound date column takes up whatever width the other columns leave.
            dgv.Columns["daty"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
        /// <summary>
        /// Returns the resource string for the given key; ResourceManager.GetString returns null
        /// when the key is absent.
        /// </summary>
        public static string Translate(string nazwa)
        {
            return rm.GetString(nazwa);
        }
    }
}
