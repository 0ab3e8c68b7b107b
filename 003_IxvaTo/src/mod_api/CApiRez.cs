/*
 * Maps one row of the ApiRez table to an object and writes it back, and adds static helpers that
 * set a single flag, delete a row, load the whole table and lay out a DataGridView over it. The
 * constructor fills in defaults and, for a non-zero id, loads the row through ToForm. Zapis then
 * inserts or updates depending on Id, and after an insert it reads back the new key. Empty strings
 * and a zero customer id stand for database NULL in both directions, so a loaded object saves the
 * same NULLs back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using KwSql;
using IxvaTo.mod_klienci;
using IxvaTo.mod_rezerwacje;
namespace IxvaTo.mod_api
{
    public class CApiRez
    {
        /// <summary>
        /// Primary key apr_id. A value of 0 means the row is not stored yet, which makes Zapis
        /// insert and then fill this field in.
        /// </summary>
        public int Id;
        public int apr_api_id;
        public DateTime apr_order;
        public DateTime apr_book;
        public int apr_night;
        public decimal apr_paid;
        public decimal apr_cost;
        public string apr_currency;
        /// <summary>
        /// Zero means no customer. ToForm leaves it at 0 for a NULL column, and Zapis writes 0 back
        /// as NULL.
        /// </summary>
        public int apr_cust_id;
        public string apr_notefrom;
        public string apr_other;
        public string apr_note;
        public string apr_orderid;
        public bool apr_enable;
        /// <summary>
        /// Neither ToForm nor Zapis reads or writes this field; only the static ZapisUpdate changes
        /// the column in the database.
        /// </summary>
        public bool apr_update;
        /// <summary>
        /// Shared by every instance and created once in the static constructor. Translate reads
        /// header texts from it.
        /// </summary>
        private static ResourceManager dor;
        /// <summary>
        /// Defaults keep every string field non-null, so the string.Empty comparisons in Zapis
        /// hold. With apr_id 0 the object starts as a new, enabled record dated today.
        /// </summary>
        public CApiRez(int apr_id)
        {
            apr_order = DateTime.Today;
            apr_book = DateTime.Today;
            apr_currency = string.Empty;
            apr_notefrom = string.Empty;
            apr_other = string.Empty;
            apr_note = string.Empty;
            apr_orderid = string.Empty;
            apr_enable = true;

            if (apr_id != 0) ToForm(apr_id);
        }
        static CApiRez()
        {
            // Resource base name matches this class's full name in this assembly. GetString
            // therefore looks up the CApiRez resources.
            dor = new ResourceManager("IxvaTo.mod_api.CApiRez", typeof(CApiRez).Assembly);
        }
        private void ToForm(int api_id)
        {
            string sql = string.Empty;
            sql = "SELECT apr_id,apr_api_id,apr_order,apr_book,apr_night,apr_paid,apr_cost,apr_currency,apr_cust_id,apr_notefrom,apr_other,apr_note,apr_orderid,apr_enable  FROM ApiRez WHERE apr_id=@ap_id";
            Command cmd = new Command(sql);
            cmd.AddParameter("@ap_id", SqlDbType.Int, api_id);
            DataTable dt = DataBase.Basic.ExecuteDataTable(cmd);
            // Only a single matching row is accepted. For an unknown id the message box is shown
            // and every default stays, including Id 0, so a later Zapis would insert a new row.
            if (dt.Rows.Count == 1)
            {
                this.Id = (int)dt.Rows[0]["apr_id"];
                apr_api_id = (int)dt.Rows[0]["apr_api_id"];
                apr_order = (DateTime)dt.Rows[0]["apr_order"];
                apr_book = (DateTime)dt.Rows[0]["apr_book"];
                apr_night = (int)dt.Rows[0]["apr_night"];
                apr_paid = (decimal)dt.Rows[0]["apr_paid"];
                apr_cost = (decimal)dt.Rows[0]["apr_cost"];
                apr_currency = dt.Rows[0]["apr_currency"].ToString();
                // DBNull.ToString() returns an empty string, so a NULL in these nullable columns
                // skips the assignment and keeps the constructor default of 0 or empty.
                if (dt.Rows[0]["apr_cust_id"].ToString() != string.Empty)
                {
                    apr_cust_id = (int)dt.Rows[0]["apr_cust_id"];
                }
                if (dt.Rows[0]["apr_notefrom"].ToString() != string.Empty)
                {
                    apr_notefrom = dt.Rows[0]["apr_notefrom"].ToString();
                }
                if (dt.Rows[0]["apr_other"].ToString() != string.Empty)
                {
                    apr_other = dt.Rows[0]["apr_other"].ToString();
                }
                if (dt.Rows[0]["apr_note"].ToString() != string.Empty)
                {
                    apr_note = dt.Rows[0]["apr_note"].ToString();
                }
                // Currency and order id go through ToString without a test, so a NULL becomes an
                // empty string, and Zapis later writes it back as an empty string rather than
                // NULL.
                apr_orderid = dt.Rows[0]["apr_orderid"].ToString();
                apr_enable = Convert.ToBoolean(dt.Rows[0]["apr_enable"]);
            }
            else
            {
                MessageBox.Show("Problem z odczytaniem zlecenia z api");
            }
        }
        public bool Zapis()
        {
            string sql = string.Empty;
            if (Id <= 0)
            {
                sql = @"INSERT INTO ApiRez (apr_api_id,apr_order,apr_book,apr_night,apr_paid,apr_cost,apr_currency,apr_cust_id,apr_notefrom,apr_other,apr_note,apr_orderid,apr_enable)
							VALUES (@apr_api_id,@apr_order,@apr_book,@apr_night,@apr_paid,@apr_cost,@apr_currency,@apr_cust_id,@apr_notefrom,@apr_other,@apr_note,@apr_orderid,@apr_enable)";
            }
            else
            {
                sql = "UPDATE ApiRez SET apr_api_id=@apr_api_id,apr_order=@apr_order,apr_book=@apr_book,apr_night=@apr_night,apr_paid=@apr_paid,apr_cost=@apr_cost,apr_currency=@apr_currency,apr_cust_id=@apr_cust_id,apr_notefrom=@apr_notefrom,apr_other=@apr_other,apr_note=@apr_note,apr_orderid=@apr_orderid,apr_enable=@apr_enable WHERE apr_id=@apr_id";
            }
            Command cmd = new Command(sql);
            // Added on both paths; only the UPDATE text refers to @apr_id, and the INSERT ignores
            // it.
            cmd.AddParameter("@apr_id", SqlDbType.Int, Id);
            cmd.AddParameter("@apr_api_id", SqlDbType.Int, apr_api_id);
            cmd.AddParameter("@apr_order", SqlDbType.DateTime, apr_order);
            cmd.AddParameter("@apr_book", SqlDbType.DateTime, apr_book);
            cmd.AddParameter("@apr_night", SqlDbType.Int, apr_night);
            cmd.AddParameter("@apr_paid", SqlDbType.Decimal, apr_paid);
            cmd.AddParameter("@apr_cost", SqlDbType.Decimal, apr_cost);
            cmd.AddParameter("@apr_currency", SqlDbType.NVarChar, apr_currency);
            // Mirrors ToForm: zero and empty values are sent as DBNull so the columns are stored
            // as NULL instead of 0 or an empty string.
            if (apr_cust_id != 0)
            {
                cmd.AddParameter("@apr_cust_id", SqlDbType.Int, apr_cust_id);
            }
            else
            {
                cmd.AddParameter("@apr_cust_id", SqlDbType.Int, DBNull.Value);
            }
            if (apr_notefrom != string.Empty)
            {
                cmd.AddParameter("@apr_notefrom", SqlDbType.NVarChar, apr_notefrom);
            }
            else
            {
                cmd.AddParameter("@apr_notefrom", SqlDbType.NVarChar, DBNull.Value);
            }
            if (apr_other != string.Empty)
            {
                cmd.AddParameter("@apr_other", SqlDbType.NVarChar, apr_other);
            }
            else
            {
                cmd.AddParameter("@apr_other", SqlDbType.NVarChar, DBNull.Value);
            }
            if (apr_note != string.Empty)
            {
                cmd.AddParameter("@apr_note", SqlDbType.NVarChar, apr_note);
            }
            else
            {
                cmd.AddParameter("@apr_note", SqlDbType.NVarChar, DBNull.Value);
            }
            cmd.AddParameter("@apr_orderid", SqlDbType.NVarChar, apr_orderid);
            cmd.AddParameter("@apr_enable", SqlDbType.Bit, apr_enable);

            // Success means the command reports exactly one row. An UPDATE whose Id matches no row
            // therefore returns false.
            if (DataBase.Basic.ExecuteNonQuery(cmd) == 1)
            {
                // The new key is found by searching on apr_api_id, so that value is expected to
                // identify one row. For example, inserting with apr_api_id 57 sets Id to the
                // apr_id of the row whose apr_api_id is 57.
                if (Id == 0)
                {
                    sql = "SELECT apr_id FROM ApiRez WHERE apr_api_id=@apr_api_id";
                    Command cmd2 = new Command(sql);
                    cmd2.AddParameter("@apr_api_id", SqlDbType.Int, apr_api_id);
                    Id = int.Parse(DataBase.Basic.ExecuteScalar(cmd2).ToString());
                }
                return true;
            }
            else return false;
        }
        //zmiana flagi aktywności
        public static bool ZapisEnablee(int apr_id, bool apr_enable)
        {
            string sql = "UPDATE ApiRez SET apr_enable=@apr_enable WHERE apr_id=@apr_id";
            Command cmd = new Command(sql);
            cmd.AddParameter("@apr_id", SqlDbType.Int, apr_id);
            cmd.AddParameter("@apr_enable", SqlDbType.Bit, apr_enable);
            // Only apr_enable is touched. The result is true just when one row has this apr_id, so
            // an unknown id gives false.
            if (DataBase.Basic.ExecuteNonQuery(cmd) == 1) return true;
            else return false;
        }
        //zmiana flagi update
        public static bool ZapisUpdate(int apr_id, bool apr_update)
        {
            // Sets only apr_update, the one column that the instance load and save paths leave
            // alone.
            string sql = "UPDATE ApiRez SET apr_update=@apr_update WHERE apr_id=@apr_id";
            Command cmd = new Command(sql);
            cmd.AddParameter("@apr_id", SqlDbType.Int, apr_id);
            cmd.AddParameter("@apr_update", SqlDbType.Bit, apr_update);
            if (DataBase.Basic.ExecuteNonQuery(cmd) == 1) return true;
            else return false;
        }
        //usunięcie wpisu z tabeli ApiRez
        public static bool Usun(int apr_id)
        {
            string sql = "DELETE FROM ApiRez WHERE apr_id=@apr_id";
            Command cmd = new Command(sql);
            cmd.AddParameter("@apr_id", SqlDbType.Int, apr_id);
            // Deletes by key alone; false means no row, or more than one row, was affected.
            if (DataBase.Basic.ExecuteNonQuery(cmd) == 1) return true;
            return false;
        }
        //pobranie tabeli ApiRez
        public static DataTable GetTable()
        {
            // apr_cost and apr_update are not selected, so the grid and any other caller of this
            // table cannot see them.
            string sql = "SELECT apr_id,apr_api_id,apr_order,apr_book,apr_night,apr_paid,apr_currency,apr_cust_id,apr_notefrom,apr_other,apr_note,apr_orderid,apr_enable FROM ApiRez";
            Command cmd = new Command(sql);
            DataTable dt = DataBase.Basic.ExecuteDataTable(cmd);
            return dt;
        }
        //konfigurowanie view tabeli ApiRez
        public static void GetTableView(DataGridView dgv)
        {
            int i = 0;
            // Exactly ten unbound columns are created, one for each assignment below. With
            // AutoGenerateColumns off, only these columns bind to the DataTable.
            dgv.ColumnCount = 10;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgv.AutoGenerateColumns = false;
            // C# evaluates the left index before i++ on the right, so both sides refer to the same
            // column: here column 0 gets name and property apr_id, and i becomes 1 for the next
            // line.
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "apr_id";
            // Naming each column before its header line lets the header be set by column name
            // rather than by index.
            dgv.Columns["apr_id"].HeaderText = CApiOnLine.Translate("apr_id");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "apr_api_id";
            dgv.Columns["apr_api_id"].HeaderText = CApiRez.Translate("apr_api_id");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "apr_order";
            dgv.Columns["apr_order"].HeaderText = CApiRez.Translate("apr_order");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "apr_book";
            dgv.Columns["apr_book"].HeaderText = CApiRez.Translate("apr_book");
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "apr_night";
            dgv.Columns["apr_night"].HeaderText = CApiRez.Translate("apr_night");

            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "apr_cust_id";
            // Header texts come from other classes' resources where those classes already hold a
            // matching label.
            dgv.Columns["apr_cust_id"].HeaderText = CKlient.Translate("lblKlient");
            dgv.Columns["apr_cust_id"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "apr_paid";
            dgv.Columns["apr_paid"].HeaderText = CApiRez.Translate("paid");

            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "apr_orderid";
            dgv.Columns["apr_orderid"].HeaderText = CRezerwacja.Translate("rez_order");
            dgv.Columns["apr_orderid"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "apr_currency";
            dgv.Columns["apr_currency"].HeaderText = CApiRez.Translate("apr_currency");

            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "apr_note";
            dgv.Columns["apr_note"].HeaderText = CApiRez.Translate("note");


            // i is reused as a loop counter, and sorting is switched off for all ten columns.
            for (i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dgv.Update();
            dgv.Refresh();
        }
        public static string Translate(string nazwa)
        {
            // ResourceManager.GetString returns null when the key is absent, which leaves the
            // header text empty.
            return dor.GetString(nazwa);
        }
    }
}
