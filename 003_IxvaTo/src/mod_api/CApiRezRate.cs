/*
 * Reads, saves and deletes per-night rate rows of an API reservation, lists them for a grid, and
 * builds room availability tables for a date range. An instance holds one row of api_rez_rate in
 * public fields. LoadData fills those fields by id, Zapis inserts or updates them through stored
 * procedures, and Usun deletes a row by id. GetTable joins rate rows with their reservation and
 * rate records and merges rows of the same reservation, and GetTableView shapes a grid for that
 * table. The FreeRoom overloads flag rooms a procedure did not return, GetTableViewFree1 and
 * GetTableViewFree2 lay out grids for such tables, and header texts come from a resource set
 * loaded once by the static constructor.
 */
using System;
using System.Text;
using KwSql;
using System.Windows.Forms;
using IxvaTo.mod_pokoje;
using System.Data;
using System.Resources;

namespace IxvaTo.mod_api
{
    /// <summary>
    /// Each public field maps to the api_rez_rate column of the same name; aprr_id 0 means the row
    /// has not been stored yet.
    /// </summary>
    public class CApiRezRate
    {
        public int aprr_id;
        public int aprr_apr_id;
        public int aprr_arp_id;
        public DateTime aprr_book;
        public int aprr_night;

        public string aprr_goods;

        public Boolean appr_room;
        public int aprr_count;
        public byte aprr_adults;
        public decimal aprr_cost;

        /// <summary>
        /// Lazily loads the owning reservation and caches it. A new CApiRez is built when nothing
        /// is cached or when the cached one's Id no longer matches aprr_apr_id. For example, after
        /// aprr_apr_id changes from 5 to 7, the next read loads reservation 7.
        /// </summary>
        public CApiRez cApiRez
        {
            get
            {
                if (cApiRez1 == null || cApiRez1.Id != aprr_apr_id)
                {
                    cApiRez1 = new CApiRez(aprr_apr_id);
                }
                return cApiRez1;
            }
        }

        private CApiRez cApiRez1;

        /// <summary>
        /// Fills the fields only when the id matches exactly one row; otherwise it shows a message
        /// box and leaves every field as it was.
        /// </summary>
        void LoadData(int aprr_id)
        {
            string sql = "SELECT * FROM [api_rez_rate]";
            sql += " WHERE aprr_id=@aprr_id";

            Command s_cmd = new Command(sql);
            s_cmd.AddParameter("@aprr_id", SqlDbType.Int, aprr_id);

            DataTable dane = DataBase.Basic.ExecuteDataTable(s_cmd);
            if (dane.Rows.Count == 1)
            {
                this.aprr_id = (int)dane.Rows[0]["aprr_id"];
                this.aprr_apr_id = (int)dane.Rows[0]["aprr_apr_id"];
                this.aprr_arp_id = (int)dane.Rows[0]["aprr_arp_id"];
                this.aprr_book = (DateTime)dane.Rows[0]["aprr_book"];
                this.aprr_goods = dane.Rows[0]["aprr_goods"].ToString(); ;
                this.aprr_count = (int)dane.Rows[0]["aprr_count"];
                this.aprr_cost = (decimal)dane.Rows[0]["aprr_cost"];
                // Convert.ToByte accepts whatever numeric type the column comes back as, where a
                // direct (byte) cast would throw for a boxed short or int.
                this.aprr_adults = Convert.ToByte(dane.Rows[0]["aprr_adults"]);
             }
            else
            {
                MessageBox.Show("Brak w bazie danych");
            }
        }

        /// <summary>
        /// Runs the add procedure when aprr_id is 0 or less and the update procedure when it is
        /// positive. Success means exactly one affected row; any other count returns false and
        /// leaves aprr_id unchanged.
        /// </summary>
        public bool Zapis() //wpisanie do bazy danych
        {
            string sql = "EXEC API_AddRezRate";
            if (aprr_id > 0)
            {
                sql = "EXEC API_UpdateRezRate";
            }
            
            Command s_cmd = new Command(sql);
            s_cmd.AddParameter("@aprr_id", SqlDbType.Int, aprr_id);
            s_cmd.AddParameter("@aprr_apr_id", SqlDbType.Int, aprr_apr_id);
            s_cmd.AddParameter("@aprr_arp_id", SqlDbType.Int, aprr_arp_id);
            s_cmd.AddParameter("@aprr_book", SqlDbType.DateTime, aprr_book);
            s_cmd.AddParameter("@aprr_goods", SqlDbType.NVarChar, aprr_goods);
            s_cmd.AddParameter("@aprr_count", SqlDbType.Int, aprr_count);
            s_cmd.AddParameter("@aprr_adults", SqlDbType.SmallInt, aprr_adults);
            s_cmd.AddParameter("@aprr_cost", SqlDbType.Decimal, aprr_cost);
            if (DataBase.Basic.ExecuteNonQuery(s_cmd) == 1)
            {
                // Only a fresh insert with aprr_id 0 reads back the identity. @@IDENTITY gives the
                // last identity value generated in the session, so a later call to Zapis on the
                // same object runs the update procedure instead of inserting again.
                if (aprr_id == 0)
                {
                    sql = "SELECT @@IDENTITY";
                    Command sc_cmd = new Command(sql);
                    sc_cmd.AddParameter("@aprr_apr_id", SqlDbType.Int, aprr_apr_id);
                    aprr_id = int.Parse(DataBase.Basic.ExecuteScalar(sc_cmd).ToString());
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true only when exactly one row was deleted, so an id that does not exist gives
        /// false.
        /// </summary>
        public static Boolean Usun(int aprr_id)
        {
            string sql = "DELETE [api_rez_rate] WHERE aprr_id=@aprr_id";
            Command s_cmd = new Command(sql);
            s_cmd.AddParameter("@aprr_id", SqlDbType.Int, aprr_id);
            if (DataBase.Basic.ExecuteNonQuery(s_cmd) == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns one row per run of consecutive rows sharing apr_id, with their aprr_goods texts
        /// joined by spaces. The ORDER BY sorts first by reservation start date and then by apr_id,
        /// so the rate rows of one reservation sit next to each other.
        /// </summary>
        public static DataTable GetTable()
        {
            string sql = "SELECT aprr_id,t1.apr_id,apr_date_from,apr_date_to,apr_guest_name,tr_d_od,tr_d_do,aprr_night,aprr_goods,aprr_adults,aprr_book,aprr_count,aprr_cost";
            sql += " FROM api_rez_rate a";
            sql += " LEFT JOIN api_rez t1 ON a.aprr_apr_id=t1.apr_id";
            sql += " LEFT JOIN tar_rate t2 ON a.aprr_arp_id=t2.k_kod";
            sql += " ORDER BY apr_date_from,apr_id";
           
            Command s_cmd = new Command(sql);
            DataTable reservation = DataBase.Basic.ExecuteDataTable2(s_cmd);

            // The merge below writes into aprr_goods, so the column must accept edits.
            reservation.Columns["aprr_goods"].ReadOnly = false;

            DataRow wprzedniRow = null;

            // Deleted rows stay in Rows until AcceptChanges, so index i keeps pointing at the next
            // row. For example, rows with apr_id 3 "A", 3 "B" and 4 "C" become "A B" for
            // reservation 3 and "C" for reservation 4.
            for (int i = 0; i < reservation.Rows.Count; i++)
            {
                if (wprzedniRow != null && (int)wprzedniRow["apr_id"] == (int)reservation.Rows[i]["apr_id"])
                {
                    wprzedniRow["aprr_goods"] = wprzedniRow["aprr_goods"].ToString() + " " + reservation.Rows[i]["aprr_goods"].ToString();
                    reservation.Rows[i].Delete();
                }
                else
                {
                    wprzedniRow = reservation.Rows[i];
                }
            }

            // Drops the rows marked deleted and commits the merged texts, so the caller gets a
            // table without pending changes.
            reservation.AcceptChanges();
      
            return reservation;
        }

        /// <summary>
        /// Binds nine columns by name to the table from GetTable. AutoGenerateColumns is off, so no
        /// other columns of that table appear; the last three columns are bound but hidden.
        /// </summary>
        public static void GetTableView(DataGridView dgv)
        {

            int nr = 0;
            dgv.AutoGenerateColumns = false;
            dgv.ColumnCount = 9;

            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            // Both sides index the same column: C# evaluates the left Columns[nr] before the
            // right-hand nr++ runs, so each line names and binds one column and then moves nr on
            // by one.
            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "apr_date_from";
            dgv.Columns["apr_date_from"].HeaderText = Translate("apr_date_from");

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "apr_date_to";
            // These two headers come from CApiRez.Translate, while the other headers use this
            // class's own Translate.
            dgv.Columns["apr_date_to"].HeaderText =CApiRez.Translate("apr_date_to");

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "aprr_night";
            dgv.Columns["aprr_night"].HeaderText =CApiRez.Translate("aprr_night");

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "tr_d_od";
            dgv.Columns["tr_d_od"].HeaderText = Translate("tr_d_od");
            
            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "tr_d_do";
            dgv.Columns["tr_d_do"].HeaderText =Translate("tr_d_do");

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "aprr_book";
            dgv.Columns["aprr_book"].HeaderText = Translate("aprr_book");
            
            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "aprr_goods";
            dgv.Columns["aprr_goods"].Visible = false;

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "aprr_adults";
            dgv.Columns["aprr_adults"].Visible = false;

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "aprr_count";
            dgv.Columns["aprr_count"].Visible = false;


            // Turns off header-click sorting on every column, so rows stay in the order GetTable
            // produced.
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
               dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            dgv.Update();
            dgv.Refresh();
        }

        static System.Resources.ResourceManager resEN_US;
        /// <summary>
        /// Loads the appCommEN resources from this assembly once, before the first use of the
        /// class, so Translate never meets an uninitialised manager.
        /// </summary>
        static CApiRezRate()
        {
            resEN_US = new System.Resources.ResourceManager("IxvaTo.mod_api.appCommEN", typeof(CApiRezRate).Assembly);
        }

        /// <summary>
        /// ResourceManager.GetString returns null for a key that is not in the resource set, so a
        /// missing key leaves the header empty.
        /// </summary>
        public static string Translate(string nazwa)
        {
            return resEN_US.GetString(nazwa);
        }

        #region dostep do pokojow w podanym terminie
        public static DataTable FreeRoom(int api_id,string roomcode, DateTime dtF, DateTime dtT, int rezID, int grID)
        {
            string sql = "EXEC API_GetFreeRoomRoomcode";
            sql += " @api_id,";
            sql += " @roomcode,";
            sql += " @dt_od,";
            sql += " @dt_do";
            if (rezID != 0 || grID != 0)
            {
                sql += ", @rez_id";
            }

            if (grID != 0)
            {
                sql += " ,@gd_id";
            }

            Command s_cmd = new Command(sql);
            s_cmd.AddParameter("@api_id", SqlDbType.Int, api_id);
            s_cmd.AddParameter("@roomcode", SqlDbType.NVarChar, roomcode);
            s_cmd.AddParameter("@dt_od", SqlDbType.DateTime, dtF);
            s_cmd.AddParameter("@dt_do", SqlDbType.DateTime, dtT);
            s_cmd.AddParameter("@rez_id", SqlDbType.Int, rezID);
            s_cmd.AddParameter("@gd_id", SqlDbType.Int, grID);

            DataTable pokoje = DataBase.Basic.ExecuteDataTable(s_cmd);

            // Takes the rooms with the given room code from the shared table in CApiStatic. Quotes
            // are doubled to keep the filter expression valid, and a null code is treated as an
            // empty string.
            DataRow[] tabpo = CApiStatic.tabPokojeRoomcode.Select("roomcode='" + (roomcode ?? "").Replace("'", "''") + "'");
            // Clone copies only the schema. The extra "free" column is added last, which the
            // read-only loop at the end relies on.
            DataTable newtab = CApiStatic.tabPokojeRoomcode.Clone();
            newtab.Columns.Add("free", Type.GetType("System.Boolean"));
            newtab.Columns["free"].DefaultValue = 0;
            // Resets "selected" on the shared CApiStatic rows themselves, so the flags left there
            // by the previous call are cleared before recomputing.
            foreach (DataRow row in tabpo)
            {
                row["selected"] = false;
            }

            // A room is flagged selected when its k_id does not appear in the procedure's result.
            // Its values, flag included, are then copied into the new table, and "free" gets the
            // column default because the copied array is one item shorter.
            foreach (DataRow row in tabpo)
            {
                Boolean brZapisuj = false;
                foreach (DataRow dr in pokoje.Rows)
                {
                    if ((int)row["k_id"] == (int)dr["k_id"])
                    {
                        brZapisuj = true;
                        break;
                    }
                }
                if (brZapisuj == false)
                {
                    row["selected"] = true;
                }
                newtab.Rows.Add(row.ItemArray);
            }
            // Locks every column except the last one, "free", so only that checkbox stays editable
            // in a bound grid.
            for (int i = 0; i < newtab.Columns.Count - 1; i++)
            {
                newtab.Columns[i].ReadOnly = true;
            }
             return newtab;
        }

        /// <summary>
        /// Works like the overload above but over every room returned by API_GetRoomRoomcode. It
        /// matches k_id against kj_k_id in the availability result, and it changes only this fresh
        /// table, not the shared one.
        /// </summary>
        public static DataTable FreeRoom(int api_id, DateTime dtF, DateTime dtT)
        {
            string sql = "EXEC API_GetFreeRoomRoomcodeFin";
            Command s_cmd = new Command(sql);
            s_cmd.AddParameter("@api_id", SqlDbType.Int, api_id);
            s_cmd.AddParameter("@dt_od", SqlDbType.DateTime, dtF);
            s_cmd.AddParameter("@dt_do", SqlDbType.DateTime, dtT);

            DataTable pokoje = DataBase.Basic.ExecuteDataTable(s_cmd);

            sql = "EXEC API_GetRoomRoomcode";
            s_cmd = new Command(sql);
            DataTable newtab = DataBase.Basic.ExecuteDataTable(s_cmd);
     
            newtab.Columns.Add("free", Type.GetType("System.Boolean"));
            newtab.Columns["free"].DefaultValue = 0;

             
            foreach (DataRow row in newtab.Rows)
            {
                row["selected"] = false;
            }
            
            foreach (DataRow row in newtab.Rows)
            {
                bool brZapisuj = false;
                foreach (DataRow dr in pokoje.Rows)
                {
                    if ((int)row["k_id"] == (int)dr["kj_k_id"])
                    {
                        brZapisuj = true;
                        break;
                    }
                }
                if (brZapisuj == false)
                {
                   row["selected"] = true;
                }
                // Sets "free" on every row explicitly, because these rows already existed before
                // the column was added.
                row["free"] = 0;
            }

            // "free" was added after the loaded columns, so it is the only column left editable.
            for (int i = 0; i < newtab.Columns.Count - 1; i++)
            {
                newtab.Columns[i].ReadOnly = true;
            }

            return newtab;
        }

        /// <summary>
        /// Clears the old columns and data source first, so nothing remains from an earlier layout.
        /// It then defines nine bound columns and adds the "free" checkbox as a tenth, and
        /// DisplayIndex 0 shows that checkbox first.
        /// </summary>
        public static void GetTableViewFree1(DataGridView dgv)
        {
            dgv.Columns.Clear();
            dgv.DataSource = null;
            int nr = 0;
            dgv.ColumnCount = 9;

            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "k_id";
            dgv.Columns["k_id"].Visible = false;

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "ch_id";
            dgv.Columns["ch_id"].Visible = false;

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "kj_id";
            dgv.Columns["kj_id"].Visible = false;

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "nazwa";
            dgv.Columns["nazwa"].HeaderText = CPokoje.GetText("nazwa");
            dgv.Columns["nazwa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "roomcode";
            dgv.Columns["roomcode"].HeaderText = CPokoje.GetText("roomcode");
            dgv.Columns["roomcode"].Width = 60;

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "name";
            dgv.Columns["name"].HeaderText = CPokoje.GetText("name");
            dgv.Columns["name"].Width = 60;

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "maxoccupancy";
            dgv.Columns["maxoccupancy"].HeaderText = CPokoje.GetText("maxoccupancy");
            dgv.Columns["maxoccupancy"].Width = 60;

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "image";
            dgv.Columns["image"].Visible = false;

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "attrib";
            dgv.Columns["attrib"].Visible = false;

            DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn();
            checkColumn.Name = "free";
            dgv.Columns.Add(checkColumn);
            dgv.Columns["free"].DataPropertyName = "free";
            dgv.Columns["free"].HeaderText = Translate("free");
            dgv.Columns["free"].Width = 20;
            dgv.Columns["free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.Columns["free"].ValueType = typeof(bool);
            // Shows "False" for a cell whose value is null, so rows without a value in "free"
            // still appear unchecked.
            dgv.Columns["free"].DefaultCellStyle.NullValue = "False";
            dgv.Columns["free"].DisplayIndex = 0;

            dgv.Update();
            dgv.Refresh();
        }

        /// <summary>
        /// Same layout as GetTableViewFree1 without the k_id and kj_id columns: seven bound columns
        /// plus the "free" checkbox, which is shown first.
        /// </summary>
        public static void GetTableViewFree2(DataGridView dgv)
        {
            dgv.Columns.Clear();
            dgv.DataSource = null;
            int nr = 0;
            dgv.ColumnCount = 7;

            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "ch_id";
            dgv.Columns["ch_id"].Visible = false;

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "nazwa";
            dgv.Columns["nazwa"].HeaderText = CPokoje.GetText("nazwa");
            dgv.Columns["nazwa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "roomcode";
            dgv.Columns["roomcode"].HeaderText = CPokoje.GetText("roomcode");
            dgv.Columns["roomcode"].Width = 60;

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "name";
            dgv.Columns["name"].HeaderText = CPokoje.GetText("name");
            dgv.Columns["name"].Width = 60;

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "maxoccupancy";
            dgv.Columns["maxoccupancy"].HeaderText = CPokoje.GetText("maxoccupancy");
            dgv.Columns["maxoccupancy"].Width = 60;

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "image";
            dgv.Columns["image"].Visible = false;

            dgv.Columns[nr].Name = dgv.Columns[nr++].DataPropertyName = "attrib";
            dgv.Columns["attrib"].Visible = false;

            DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn();
            checkColumn.Name = "free";
            dgv.Columns.Add(checkColumn);
            dgv.Columns["free"].DataPropertyName = "free";
            dgv.Columns["free"].HeaderText = Translate("free");
            dgv.Columns["free"].Width = 20;
            dgv.Columns["free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.Columns["free"].ValueType = typeof(bool);
            dgv.Columns["free"].DefaultCellStyle.NullValue = "False";
            dgv.Columns["free"].DisplayIndex = 0;

            dgv.Update();
            dgv.Refresh();

        }
        #endregion
    }
}
