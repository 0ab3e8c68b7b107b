/*
 * Reads, writes and deletes rows of the pole_historia_wjazdu table through KwSql commands run on
 * DataBase.Basic, and prepares grids that list those rows. A nonzero id given to the constructor
 * loads that row into the public fields. Zapis then either inserts or updates from those fields,
 * and after an insert it stores the new identity back in pole_his_id. The static helpers wrap this
 * cycle. Zapis(int, ...) saves a new record stamped with the current time, Popraw reloads a record
 * and changes its note and Data2, and Usun deletes by id. GetTable reads a view filtered by
 * pole_rez_id, whose columns MeakDataGridView expects to find on the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

using KwSql;

namespace IxvaTo.mod_camping
{
    class CPoleHisWjazd
    {
        public int pole_his_id;
        public int pole_rez_id;
        public int pole_sam_id;
        /// <summary>
        /// Null here is written as a database NULL by Zapis, and it stays null after loading when
        /// the column holds NULL.
        /// </summary>
        public int? pole_wjaz_nr = null;
        /// <summary>
        /// Defaults to the moment the object is created, so a record that is neither loaded nor set
        /// is saved with that time.
        /// </summary>
        public DateTime pole_his_Data1 = DateTime.Now;
        public DateTime? pole_his_Data2 = null;
        public string pole_his_uwagi = string.Empty;

        /// <summary>
        /// An id of 0 skips the database read, so every field keeps its default and pole_his_id
        /// stays 0, which later makes Zapis insert.
        /// </summary>
        public CPoleHisWjazd(int pole_his_id)
        {
            if (pole_his_id != 0)
            {
                dwm(pole_his_id);
            }
        }
        private void dwm(int pole_his_id)
        {
            // Fills the fields from the row whose pole_his_id matches, using one parameterised
            // SELECT.
            Command cmd = new Command("SELECT * FROM pole_historia_wjazdu where pole_his_id=@pole_his_id");
            cmd.AddParameter("@pole_his_id", SqlDbType.Int, pole_his_id);
            DataTable dt = DataBase.Basic.ExecuteDataTable(cmd);
            // Any count other than one, including no matching row, shows a message and leaves the
            // field defaults as they are.
            if (dt.Rows.Count == 1)
            {
                this.pole_his_id = (int)dt.Rows[0]["pole_his_id"];
                this.pole_rez_id = (int)dt.Rows[0]["pole_rez_id"];
                this.pole_sam_id = (int)dt.Rows[0]["pole_sam_id"];
                // A NULL column comes back as DBNull, whose ToString is empty, so the nullable
                // field stays null instead of failing the int cast.
                if (dt.Rows[0]["pole_wjaz_nr"].ToString() != "")
                {
                    this.pole_wjaz_nr = (int)dt.Rows[0]["pole_wjaz_nr"];
                }
                this.pole_his_Data1 = (DateTime)dt.Rows[0]["pole_his_Data1"];
                if (dt.Rows[0]["pole_his_Data2"].ToString() != "")
                {
                    this.pole_his_Data2 = (DateTime)dt.Rows[0]["pole_his_Data2"];
                }
                this.pole_his_uwagi = dt.Rows[0]["pole_his_uwagi"].ToString();
            }
            else
            {
                MessageBox.Show("Wystąpił nieznany błąd przy pobierani historii wjazdu do pozycji cennika!");
            }
        }
        public bool Zapis()
        {
            // The UPDATE text is the default, and it is replaced by INSERT when pole_his_id is
            // zero or negative.
            string sqlQuery = "UPDATE pole_historia_wjazdu SET pole_rez_id=@pole_rez_id,pole_sam_id=@pole_sam_id," +
                "pole_wjaz_nr=@pole_wjaz_nr,pole_his_Data1=@pole_his_Data1,pole_his_Data2=@pole_his_Data2,pole_his_uwagi=@pole_his_uwagi " +
                "WHERE pole_his_id=@pole_his_id";
            if (this.pole_his_id <= 0)
            {
                sqlQuery = "INSERT INTO pole_historia_wjazdu (pole_rez_id,pole_sam_id,pole_wjaz_nr,pole_his_Data1,pole_his_Data2,pole_his_uwagi )" +
                    "VALUES (@pole_rez_id,@pole_sam_id,@pole_wjaz_nr,@pole_his_Data1,@pole_his_Data2,@pole_his_uwagi)";
            }
            Command Commanda = new Command(sqlQuery);
            // The INSERT text has no @pole_his_id placeholder, so this parameter only matters for
            // the UPDATE.
            Commanda.AddParameter("@pole_his_id", SqlDbType.Int, this.pole_his_id);
            Commanda.AddParameter("@pole_rez_id", SqlDbType.Int, this.pole_rez_id);
            Commanda.AddParameter("@pole_sam_id", SqlDbType.Int, this.pole_sam_id);
            if (this.pole_wjaz_nr != null)
            {
                Commanda.AddParameter("@pole_wjaz_nr", SqlDbType.Int, this.pole_wjaz_nr);
            }
            else
            {
                // The NULL value passed depends on the name DataBase.Basic reports: DBNull.Value
                // when it is "MSSQLDbLib", and SqlInt32.Null otherwise.
                if (DataBase.Basic.ToString() == "MSSQLDbLib")
                {
                    Commanda.AddParameter("@pole_wjaz_nr", SqlDbType.Int, DBNull.Value);
                }
                else
                {
                    Commanda.AddParameter("@pole_wjaz_nr", SqlDbType.Int, System.Data.SqlTypes.SqlInt32.Null);
                }
            }
            Commanda.AddParameter("@pole_his_Data1", SqlDbType.DateTime, this.pole_his_Data1);
            if (this.pole_his_Data2 != null)
            {
                Commanda.AddParameter("@pole_his_Data2", SqlDbType.DateTime, this.pole_his_Data2);
            }
            else
            {
                // The same provider check as for pole_wjaz_nr, here choosing DBNull.Value or
                // SqlDateTime.Null.
                if (DataBase.Basic.ToString() == "MSSQLDbLib")
                {
                    Commanda.AddParameter("@pole_his_Data2", SqlDbType.DateTime, DBNull.Value);
                }
                else
                {
                    Commanda.AddParameter("@pole_his_Data2", SqlDbType.DateTime, System.Data.SqlTypes.SqlDateTime.Null);
                }
            }
            Commanda.AddParameter("@pole_his_uwagi", SqlDbType.NVarChar, this.pole_his_uwagi);
            // Success means exactly one affected row. An UPDATE whose id matches no row affects 0
            // rows, so it returns false and no identity is read.
            if (DataBase.Basic.ExecuteNonQuery(Commanda) == 1)
            {
                if (this.pole_his_id == 0)
                {
                    // Runs only after an INSERT, since pole_his_id is still 0 here. @@IDENTITY
                    // is the identity this connection's insert made, so an insert by another
                    // session in between is not returned instead. The @pole_rez_id parameter is
                    // not used by this query.
                    sqlQuery = "SELECT @@IDENTITY";
                    Commanda = new Command(sqlQuery);
                    Commanda.AddParameter("@pole_rez_id", SqlDbType.Int, this.pole_rez_id);
                    // The scalar is turned to text and parsed, so an identity of 57 is stored in
                    // pole_his_id as 57.
                    this.pole_his_id = int.Parse(DataBase.Basic.ExecuteScalar(Commanda).ToString());
                }
                return true;
            }
            return false;
        }
        public static bool Zapis(int pole_rez_id, int pole_sam_id, int? pole_wjaz_nr, string pole_his_uwagi)
        {
            // Passing 0 skips the load, so pole_his_id is 0 and the following Zapis call takes the
            // INSERT path.
            CPoleHisWjazd his = new CPoleHisWjazd(0);
            his.pole_rez_id = pole_rez_id;
            his.pole_sam_id = pole_sam_id;
            his.pole_wjaz_nr = pole_wjaz_nr;
            his.pole_his_Data1 = DateTime.Now;
            // A new record is saved with Data2 as NULL; Popraw is what sets it later.
            his.pole_his_Data2 = null;
            his.pole_his_uwagi = pole_his_uwagi;
            return his.Zapis();
        }
        public static bool Popraw(int pole_his_id, string pole_his_uwagi)
        {
            CPoleHisWjazd his = new CPoleHisWjazd(pole_his_id);
            // Setting the id again keeps the UPDATE path even when the load found no row. In that
            // case the fields keep their defaults, the UPDATE matches nothing, and false is
            // returned.
            his.pole_his_id = pole_his_id;
            // Goes through the UPDATE branch of Zapis on an object loaded from the stored row, so
            // the other columns are written back with their stored values and only the note and
            // Data2 change.
            his.pole_his_Data2 = DateTime.Now;
            his.pole_his_uwagi = pole_his_uwagi;
            return his.Zapis();

        }
        public static bool Usun(int pole_his_id)
        {
            string sqlQuery = "DELETE FROM pole_historia_wjazdu WHERE pole_his_id=@pole_his_id";
            Command Commanda = new Command(sqlQuery);
            Commanda.AddParameter("@pole_his_id", SqlDbType.Int, pole_his_id);
            // An id that matches no row deletes nothing and returns false.
            if (DataBase.Basic.ExecuteNonQuery(Commanda) == 1)
            {
                return true;
            }
            return false;
        }
        public static DataTable GetTable(int rez_id)
        {
            // Reads the view, not the base table. The result may be empty, and its columns are the
            // ones MeakDataGridView refers to.
            string sqlQuery = "SELECT * FROM V_pole_historia_wjazdu_cennik WHERE pole_rez_id=@pole_rez_id";
            Command cmd = new Command(sqlQuery);
            cmd.AddParameter("@pole_rez_id", SqlDbType.Int, rez_id);
            return DataBase.Basic.ExecuteDataTable(cmd);
        }
        /// <summary>
        /// Each column named below must exist on the grid, so call this after the grid is bound to
        /// the table from GetTable.
        /// </summary>
        public static void MeakDataGridView(DataGridView view)
        {
            view.Columns["pole_wjaz_nr"].Visible = false;
            view.Columns["pole_sam_id"].Visible = false;
            view.Columns["pole_sam_okres_ddmmyyyy"].HeaderText = "Okres pozycji";
            view.Columns["sam_kod"].HeaderText = "Kod Art.";
            view.Columns["pole_his_Data1"].HeaderText = "Wjazd od";
            view.Columns["pole_his_Data2"].HeaderText = "Zapis Historyczny";
            view.Columns["sam_nazwa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Shows both dates to the minute, without seconds.
            view.Columns["pole_his_Data1"].DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            view.Columns["pole_his_Data2"].DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
        }
    }

}
