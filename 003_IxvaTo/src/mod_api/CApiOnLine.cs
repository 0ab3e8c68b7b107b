/*
 * Loads, saves and deletes rows of the api_OnLine table, each describing one online API
 * connection, and shows them in a DataGridView. An instance either reads its row from the database
 * in the constructor, or is built by Odczyt2 from a static copy of the whole table. GetTable fills
 * that copy on first use and Zapis clears it. Zapis inserts when api_id is zero or less and
 * updates otherwise, then finds a new row's id by name and passes the record to ZapiszRatePlany,
 * which stores rate plans through CApiRatePlan. Column headers come from Translate, which reads a
 * culture-specific resource set.
 */
using System;
using System.Text;
using System.Windows.Forms;
using KwSql;

namespace IxvaTo.mod_api
{
    public partial class CApiOnLine
    {
        #region Deklaracje Parametrow
        /// <summary>
        /// Zero or less marks a record not yet in the table, so Zapis inserts it; after a
        /// successful insert Zapis replaces the 0 with the new row's id.
        /// </summary>
        public int api_id;
        public string api_dll;
        public string api_name;
        public string api_note;
        public string api_version;
        public string api_url;
        public string api_user;
        public string api_pass;
        public string api_hotel;
        /// <summary>
        /// Both readers store 0 here when the column is NULL, so a loaded record never has null;
        /// only a fresh instance does.
        /// </summary>
        public int? api_int;
        public string api_str;
        public bool api_bool;
        public bool api_enable;
        public bool api_getorder;

        /// <summary>
        /// Left null when the column is NULL, unlike api_int; Zapis then writes the null back as
        /// the parameter value.
        /// </summary>
        public int? api_hotelID;
        public string api_rate;
        public int? api_rateID;


        #endregion
        #region Zmienne Prywatne
        /// <summary>
        /// Whole-table cache shared by every instance: GetTable fills it on first call, Zapis sets
        /// it back to null so the next GetTable call queries again.
        /// </summary>
        private static System.Data.DataTable tab = null;
        /// <summary>
        /// The resource name is built from the assembly name, the current culture name and
        /// ApiOnLine; for culture pl-PL it becomes &lt;assembly&gt;.Resources.pl-PL.ApiOnLine.
        /// </summary>
        private static System.Resources.ResourceManager res = new System.Resources.ResourceManager(typeof(CApiOnLine).Assembly.GetName().Name + ".Resources." + Application.CurrentCulture.Name + ".ApiOnLine", typeof(CApiOnLine).Assembly);

        #endregion
        #region Konstruktor
        public const string DB = "api_OnLine";
        public const string ID = "api_id";

        static CApiOnLine()
        {
            tab = null;
        }
        public CApiOnLine()
        {
        }
        // Id 0 daje puste połączenie (nowy rekord); inne wczytuje wiersz z api_OnLine.
        public CApiOnLine(int api_id)
        {
            if (api_id != 0) Odczyt(api_id);
        }
        #endregion
        #region Procedura Odczyt
        /// <summary>
        /// odczyt z bazy danych do zmiennych
        /// </summary>
        /// <param name="api_id"></param>
        private void Odczyt(int api_id)
        {
            // The loop runs only once; break serves as an early exit when no row matches.
            while (true)
            {
                KwSql.Command cmd = new KwSql.Command("SELECT * FROM `api_OnLine` WHERE (`api_id` = ?)");
                cmd.AddParameter("@api_id", System.Data.SqlDbType.Int, api_id);

                System.Data.DataTable wynik = DataBase.Basic.ExecuteDataTable(cmd);
                // With no match, a message box is shown and every field keeps its default value,
                // so api_id stays 0 and a later Zapis would insert.
                if (wynik.Rows.Count == 0)
                {
                    MessageBox.Show("Nie znaleziono rekordu.");
                    break;
                }

                this.api_id = (int)wynik.Rows[0]["api_id"];
                this.api_dll = wynik.Rows[0]["api_dll"].ToString();
                this.api_name = wynik.Rows[0]["api_name"].ToString();
                this.api_note = wynik.Rows[0]["api_note"].ToString();
                this.api_version = wynik.Rows[0]["api_version"].ToString();
                this.api_url = wynik.Rows[0]["api_url"].ToString();
                this.api_user = wynik.Rows[0]["api_user"].ToString();
                this.api_pass = wynik.Rows[0]["api_pass"].ToString();
                this.api_hotel = wynik.Rows[0]["api_hotel"].ToString();

                if (wynik.Rows[0]["api_int"] != DBNull.Value)
                    this.api_int = (int)wynik.Rows[0]["api_int"];
                else
                    this.api_int = 0;
                
                this.api_str = wynik.Rows[0]["api_str"].ToString();
                // This column, api_bool and api_getorder must be non-NULL, because
                // Convert.ToBoolean throws on DBNull.Value.
                this.api_enable = Convert.ToBoolean(wynik.Rows[0]["api_enable"]);

                // With no else branch, a NULL leaves the field unchanged, which for a newly built
                // instance means null.
                if (wynik.Rows[0]["api_hotelID"] != DBNull.Value)
                    this.api_hotelID = (int)wynik.Rows[0]["api_hotelID"];

                this.api_rate = wynik.Rows[0]["api_rate"].ToString();

                if (wynik.Rows[0]["api_rateID"] != DBNull.Value)
                    this.api_rateID = (int)wynik.Rows[0]["api_rateID"];

                this.api_bool = Convert.ToBoolean(wynik.Rows[0]["api_bool"]);
                this.api_getorder = Convert.ToBoolean(wynik.Rows[0]["api_getorder"]);

                break;
            }
        }
        #endregion
        #region Procedura Zapis
        /// <summary>
        /// zapis rekordu do bazy danych
        /// wykorzystuje parametry
        /// </summary>
        public bool Zapis(System.Data.DataTable tabRatePlan)
        {
            // The loop runs once; each path leaves through return.
            while (true)
            {
                KwSql.Command cmd;
                // The same parameter set serves both statements; the INSERT simply has no
                // placeholder for api_id.
                if (this.api_id <= 0)
                {
                    cmd = new KwSql.Command("INSERT INTO `api_OnLine` (`api_dll`, `api_name`, `api_note`, `api_version`, `api_url`, `api_user`, `api_pass`, `api_hotel`, `api_int`, `api_str`, `api_enable`,`api_bool`,`api_getorder`,api_hotelID, api_rate, api_rateID, `sync_userid`, `sync_status`, `sync_id`)" +
                                " VALUES (?api_dll, ?api_name, ?api_note, ?api_version, ?api_url, ?api_user, ?api_pass, ?api_hotel, ?api_int, ?api_str, ?api_enable,?api_bool,?api_getorder,?api_hotelID, ?api_rate, ?api_rateID, ?sync_userid, ?sync_status, ?sync_id);");
                }
                else
                {
                    cmd = new KwSql.Command("UPDATE `api_OnLine` SET `api_dll` = ?api_dll, `api_name` = ?api_name, `api_note` = ?api_note, `api_version` = ?api_version, `api_url` = ?api_url, `api_user` = ?api_user, `api_pass` = ?api_pass, `api_hotel` = ?api_hotel, `api_int` = ?api_int, `api_str` = ?api_str, `api_enable` = ?api_enable, `api_bool` = ?api_bool,`api_getorder` = ?api_getorder, api_hotelID = ?api_hotelID, api_rate = ?api_rate, api_rateID=?api_rateID, `sync_userid` = ?sync_userid, `sync_status` = ?sync_status, `sync_id` = ?sync_id WHERE (`api_id` = ?api_id);");
                }
                //id
                cmd.AddParameter("@api_id", System.Data.SqlDbType.Int, this.api_id);
                cmd.AddParameter("@api_dll", 64, this.api_dll);
                cmd.AddParameter("@api_name", 24, this.api_name);
                cmd.AddParameter("@api_note", 127, this.api_note);
                cmd.AddParameter("@api_version", 7, this.api_version);
                cmd.AddParameter("@api_url", 127, this.api_url);
                cmd.AddParameter("@api_user", 64, this.api_user);
                cmd.AddParameter("@api_pass", 64, this.api_pass);

                cmd.AddParameter("@api_hotel", 64, this.api_hotel);
                cmd.AddParameter("@api_int", System.Data.SqlDbType.Int, this.api_int);
                cmd.AddParameter("@api_str", 64, this.api_str);
                cmd.AddParameter("@api_enable", System.Data.SqlDbType.Bit, this.api_enable);
                cmd.AddParameter("@api_bool", System.Data.SqlDbType.Bit, this.api_bool);
                cmd.AddParameter("@api_getorder", System.Data.SqlDbType.Bit, this.api_getorder);
                cmd.AddParameter("@api_hotelID", System.Data.SqlDbType.Int, this.api_hotelID);
                cmd.AddParameter("@api_rate", 64, this.api_rate);
                cmd.AddParameter("@api_rateID", System.Data.SqlDbType.Int, this.api_rateID);
                // The sync columns record the logged-in user's id together with fixed status and
                // id values on every save.
                cmd.AddParameter("@sync_userid", System.Data.SqlDbType.Int, mod_user.UserLoginForm.UserID);
                cmd.AddParameter("@sync_status", System.Data.SqlDbType.Int, 12);
                cmd.AddParameter("@sync_id", System.Data.SqlDbType.Int, 0);
                int wynik = DataBase.Basic.ExecuteNonQuery(cmd);

                // Success means exactly one affected row; any other count returns false and skips
                // the rate-plan step.
                if (wynik == 1)
                {
                    // After an insert, the new id is read back as the highest api_id with this
                    // name. Example: rows named X with ids 3 and 7 exist, the insert creates 8,
                    // and the query returns 8.
                    if( api_id==0 )
                    {
                        cmd = new KwSql.Command("SELECT api_id FROM `api_OnLine` WHERE (`api_name` = ?api_name) ORDER BY api_id DESC LIMIT 1;");
                        cmd.AddParameter("@api_name", 24, this.api_name);
                        api_id = Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmd));
                    }
                    // Drops the cached table so that GetTable and Odczyt2 see the saved values.
                    tab = null;
                    // The result of the rate-plan save is ignored; Zapis reports true once the row
                    // itself is written.
                    ZapiszRatePlany( this, tabRatePlan );
                    return true;
                }
                return false;
            }
        }
        #endregion
        #region Procedura Delete
        /// <summary>
        /// Does nothing for a disabled connection and returns false. With a table, it saves one
        /// inactive plan per row from RPCode and RPName and returns true whatever each save
        /// returns. Without a table, it saves a single plan coded RPMAIN named after the connection
        /// and returns that save's result.
        /// </summary>
        public static bool ZapiszRatePlany(CApiOnLine cApi, System.Data.DataTable tabRatePlan)
        {
            if( tabRatePlan!=null && cApi.api_enable)
            {
                foreach ( System.Data.DataRow row in tabRatePlan.Rows )
                {
                    // Id 0 gives a new plan record, so each pass adds a plan rather than updating
                    // an existing one.
                    CApiRatePlan cRatPlan = new CApiRatePlan(0);
                    cRatPlan.arp_api_id = cApi.api_id;
                    cRatPlan.arp_nr = row["RPCode"].ToString();
                    cRatPlan.arp_name = row["RPName"].ToString();
                    cRatPlan.arp_active = false;
                    cRatPlan.Zapis( false );
                }
                return true;
            }
            else if (cApi.api_enable)
            {
                CApiRatePlan cRatPlan = new CApiRatePlan(0);
                cRatPlan.arp_api_id = cApi.api_id;
                cRatPlan.arp_nr = "RPMAIN";
                cRatPlan.arp_name = cApi.api_name;
                return cRatPlan.Zapis(false);
            }
            return false;
        }

        /// <summary>
        /// Returns true only when exactly one row is deleted. The cached table is not touched here,
        /// so GetTable keeps serving its earlier copy until Zapis clears it.
        /// </summary>
        public static bool Usun(int api_id)
        {
            while (true)
            {
                KwSql.Command cmd = new KwSql.Command("DELETE FROM `api_OnLine` WHERE (`api_id` = ?api_id);");
                cmd.AddParameter("@api_id",System.Data.SqlDbType.Int, api_id);
                if (DataBase.Basic.ExecuteNonQuery(cmd) == 1)
                    return true;
                return false;
            }
        }
        #endregion
        #region Tabela WIDOK
        /// <summary>
        /// informacje o tabeli np., ile kolumn, zakres szerokosci itp.
        /// </summary>
        /// <param name="dgv"></param>
        public static void GetTableView(DataGridView dgv)
        {
            while (true)
            {
                int co = 0;
                // Three text columns are created here; the check-box column added below brings the
                // total to four.
                dgv.ColumnCount = 3;
                dgv.AutoGenerateColumns = false;
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

                // C# evaluates the left Columns[co] before co++ on the right, so both sides refer
                // to the same column; for example with co at 0 column 0 gets Name and
                // DataPropertyName api_id, and co becomes 1.
                dgv.Columns[co].Name = dgv.Columns[co++].DataPropertyName = "api_id";
                dgv.Columns["api_id"].HeaderText = Translate("id");
                dgv.Columns["api_id"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                dgv.Columns[co].Name = dgv.Columns[co++].DataPropertyName = "api_name";
                dgv.Columns["api_name"].HeaderText = Translate("nazwa");
                dgv.Columns["api_name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                dgv.Columns[co].Name = dgv.Columns[co++].DataPropertyName = "api_version";
                dgv.Columns["api_version"].HeaderText = Translate("wersja");
                dgv.Columns["api_version"].Width = 70;

                // Added separately because a check box needs its own column type, which setting
                // ColumnCount cannot give.
                dgv.Columns.Add(new DataGridViewCheckBoxColumn {Name = "api_enable"}  );
                dgv.Columns["api_enable"].DataPropertyName = "api_enable";
                dgv.Columns["api_enable"].HeaderText = Translate("On/Off");
                dgv.Columns["api_enable"].Width =60;
                dgv.Columns["api_enable"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv.Columns["api_enable"].ValueType = typeof(bool);
                dgv.Columns["api_enable"].DefaultCellStyle.NullValue = "0";

                dgv.Update();
                dgv.Refresh();
                break;
            }
        }
        /// <summary>
        /// do connect z tabela
        /// </summary>
        /// <param name="view"></param>
        /// <param name="cApi"></param>
        public static void FillBind(System.Data.DataRowView view, CApiOnLine cApi)
        {
            view["api_id"] = cApi.api_id;
            view["api_name"] = cApi.api_name;
            view["api_note"] = cApi.api_note;
            view["api_version"] = cApi.api_version;
            view["api_enable"] = cApi.api_enable;
            view["api_getorder"] = cApi.api_getorder;
        }
        #endregion
        #region Tabela Kolumny
        /// <summary>
        /// czytanie zawartosci tabeli
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable GetTable()
        {
            // The loop runs once; both paths return.
            while (true)
            {
                // Returns the cached table when present, so repeated calls share one DataTable
                // object.
                if( tab!=null )
                    return tab;

                KwSql.Command cmd = new KwSql.Command("SELECT * FROM `api_OnLine` ORDER BY api_id;");
                tab = DataBase.Basic.ExecuteDataTable(cmd);
                
                return tab;
            }
        }
        #endregion
        #region Procedura Odczyt
        /// <summary>
        /// Looks up a record in the cached table instead of querying by id, and returns null when
        /// no row has that id.
        /// </summary>
        public static CApiOnLine Odczyt2(int api_id)
        {
            while (true)
            {
                System.Data.DataTable tabela = CApiOnLine.GetTable();
                foreach (System.Data.DataRow wiersz in tabela.Rows)
                {
                    if (api_id == (int)wiersz["api_id"])
                    {
                        // Id 0 makes the constructor skip its own database read; the fields are
                        // filled from the cached row below.
                        CApiOnLine c = new CApiOnLine(0);
                        c.api_id = (int)wiersz["api_id"];
                        c.api_dll = wiersz["api_dll"].ToString();
                        c.api_name = wiersz["api_name"].ToString();
                        c.api_note = wiersz["api_note"].ToString();
                        c.api_version = wiersz["api_version"].ToString();
                        c.api_url = wiersz["api_url"].ToString();
                        c.api_user = wiersz["api_user"].ToString();
                        c.api_pass = wiersz["api_pass"].ToString();
                        c.api_hotel = wiersz["api_hotel"].ToString();

                        if (wiersz["api_int"] != DBNull.Value)
                            c.api_int = (int)wiersz["api_int"];
                        else
                            c.api_int = 0;
                      
                        c.api_str = wiersz["api_str"].ToString();
                        c.api_enable = Convert.ToBoolean(wiersz["api_enable"]);

                        if (wiersz["api_hotelID"] != DBNull.Value)
                            c.api_hotelID = (int)wiersz["api_hotelID"];

                        c.api_rate = wiersz["api_rate"].ToString();

                        if (wiersz["api_rateID"] != DBNull.Value)
                            c.api_rateID = (int)wiersz["api_rateID"];

                        c.api_bool = Convert.ToBoolean(wiersz["api_bool"]);
                        c.api_getorder = Convert.ToBoolean(wiersz["api_getorder"]);

                        return c;
                    }
                }
                return null;
            }
        }
        #endregion
        #region Resource Tekstu
        /// <summary>
        /// ResourceManager.GetString returns null for a key that is missing from the resource set,
        /// so a header can end up empty.
        /// </summary>
        public static string Translate(string nazwa)
        {
            while (true)
            {
                return res.GetString(nazwa);
            }
        }
        #endregion
    }
}
