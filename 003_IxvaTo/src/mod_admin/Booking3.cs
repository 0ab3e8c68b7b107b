/*
 * Reads, saves, cancels and searches rows of the dziennik table, and sets up a DataGridView to
 * show them. A Booking3 built with a positive id fills its public fields from the matching row.
 * Zapis writes those fields back through one of two named commands, chosen by whether BookingId is
 * set, and after an insert it reads the new id back. Usun and both GetTable overloads are static
 * and work on ids and date ranges directly. MakeDataGreadViewObe binds grid columns to the same
 * column names that czy reads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KwSql;
using IxvaTo;

namespace IxvaTo.mod_admin
{
    public class Booking3
    {
        /// <summary>
        /// Values are stored as text in dzi_status and parsed back by name, ignoring case. Renaming
        /// a member therefore stops existing rows from loading.
        /// </summary>
        public enum status
        {
            Kwaterowac,
            Rezerwacja,
            Zrealizowane,
            Anulowane,
            Poczekalnia,
            W_realizacji
        }

        public int BookingId;
        public int user_id;
        public DateTime dzi_data;
        public string ResponsiblePerson;
        public DateTime From;
        public DateTime To;
        public int dzi_osob;
        public string dzi_nota;
        public string Surname;
        public string Phone;
        public string dzi_email;
        public string Remarks;
        public status dzi_status;

        /// <summary>
        /// An id of zero or less loads nothing, so every field keeps its default and BookingId
        /// stays 0. Zapis treats that as a new booking to insert.
        /// </summary>
        public Booking3(int dzi_id)
        {
            if (dzi_id > 0)
                czy(dzi_id);
        }

        /// <summary>
        /// Fills the fields only when exactly one row matches. With zero or several rows it shows a
        /// message box and leaves every field unchanged.
        /// </summary>
        void czy(int dzi_id)
        {
            Command cmd = new KwSql.Command("select * from dziennik where dzi_id=@dzi_id");
            cmd.AddParameter("@dzi_id", SqlDbType.Int, dzi_id);
            DataTable dt = DataBase.Cyrerex.ExecuteDataTable(cmd);
            if (dt.Rows.Count == 1)
            {
                // The direct casts here and below need non-null columns, so a DBNull in an id,
                // date or dzi_osob column throws InvalidCastException. Text columns go through
                // ToString, which turns DBNull into an empty string.
                this.BookingId = (int)dt.Rows[0]["dzi_id"];
                // The stored text must name a member, ignoring case: "zrealizowane" parses to
                // Zrealizowane. Any other text makes Enum.Parse throw.
                dzi_status = (status)Enum.Parse(typeof(status), dt.Rows[0]["dzi_status"].ToString(), true);
                user_id = (int)dt.Rows[0]["user_id"];
                dzi_data = (DateTime)dt.Rows[0]["dzi_data"];
                ResponsiblePerson = dt.Rows[0]["dzi_kto"].ToString();
                From = (DateTime)dt.Rows[0]["dzi_od"];
                To = (DateTime)dt.Rows[0]["dzi_do"];
                dzi_osob = (int)dt.Rows[0]["dzi_osob"];
                dzi_nota = dt.Rows[0]["dzi_nota"].ToString();
                Surname = dt.Rows[0]["dzi_nazwisko"].ToString();
                Phone = dt.Rows[0]["dzi_tel"].ToString();
                dzi_email = dt.Rows[0]["dzi_email"].ToString();
                Remarks = dt.Rows[0]["dzi_uwagi"].ToString();
            }
            else
            {
                MessageBox.Show("Coœ siê nie uda³o...", "B³¹d");
            }
        }

        public bool Zapis()
        {
            string sql = "zapisz_dziennik";
            // A BookingId of zero or less selects the insert command; a positive id selects the
            // update command.
            if (BookingId <= 0)
                sql = "dodaj_do_dziennika";
                Command cmd = new KwSql.Command(sql);
                cmd.AddParameter("@dzi_id", SqlDbType.Int, BookingId);
                cmd.AddParameter("@dzi_status", SqlDbType.NVarChar, dzi_status);
                cmd.AddParameter("@user_id", SqlDbType.Int, user_id);
                cmd.AddParameter("@dzi_data", SqlDbType.DateTime, dzi_data);
                cmd.AddParameter("@dzi_kto", SqlDbType.NVarChar, ResponsiblePerson);
                cmd.AddParameter("@dzi_od", SqlDbType.DateTime, From);
                cmd.AddParameter("@dzi_do", SqlDbType.DateTime, To);
                cmd.AddParameter("@dzi_osob", SqlDbType.Int, dzi_osob);
                cmd.AddParameter("@dzi_nota", 255, dzi_nota);
                cmd.AddParameter("@dzi_nazwisko", SqlDbType.NVarChar, Surname);
                cmd.AddParameter("@dzi_tel", SqlDbType.NVarChar, Phone);
                cmd.AddParameter("@dzi_email", SqlDbType.NVarChar, dzi_email);
                cmd.AddParameter("@dzi_uwagi", 255, Remarks);
                // Success means exactly one affected row. Any other count returns false and leaves
                // BookingId as it was.
                if (DataBase.Cyrerex.ExecuteNonQuery(cmd) == 1)
                {
                    // Storing the new id here means a later Zapis on the same object updates this
                    // row instead of inserting another one.
                    if (BookingId == 0)
                    {
                        // The new id is recovered as the highest id stored under this surname,
                        // which is the row just inserted.
                        sql = "select max(dzi_id) from dziennik where dzi_nazwisko=@dzi_nazwisko";
                        cmd = new KwSql.Command(sql);
                        cmd.AddParameter("@dzi_nazwisko", SqlDbType.NVarChar, Surname);
                        // If no row matches, int.Parse throws here.
                        BookingId = int.Parse(DataBase.Cyrerex.ExecuteScalar(cmd).ToString());
                    }
                    return true;
                }
                return false;
        }

        /// <summary>
        /// Cancels a booking instead of deleting it. The row stays in the table with status
        /// Anulowane, so searches still return it. The method returns false if the user answers No
        /// or if the update does not touch exactly one row.
        /// </summary>
        public static bool Usun(int dzi_id)
        {
            if (MessageBox.Show("Czy na pewno chcesz tak zrobiæ?", "Usuwamy z dziennika hotella ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return false;
            string sql = "update dziennik set dzi_status=@dzi_status where dzi_id=@dzi_id";
            Command cmd = new KwSql.Command(sql);
            cmd.AddParameter("@dzi_id", SqlDbType.Int, dzi_id);
            cmd.AddParameter("@dzi_status", SqlDbType.NVarChar, status.Anulowane);
            if (DataBase.Cyrerex.ExecuteNonQuery(cmd) == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns rows whose stay lies entirely between the two normalised dates. When dzi_status
        /// is 'tak', only rows with status zrealizowane or anulowane are kept. Any other value
        /// applies no status filter.
        /// </summary>
        public static DataTable GetTable(DateTime dzi_od, DateTime dzi_do, string dzi_status)
        {
            dzi_od = Helper.ToShortDateString(dzi_od);
            dzi_do = Helper.ToShortDateString(dzi_do);
            string sql = "select * from dziennik where @dzi_od<=dzi_od and dzi_do<=@dzi_do and case when @dzi_status = 'tak' then (dzi_status='zrealizowane' or dzi_status='anulowane') else true end";
            Command cmd = new KwSql.Command(sql);
            cmd.AddParameter("@dzi_od",SqlDbType.DateTime, dzi_od);
            cmd.AddParameter("@dzi_do",SqlDbType.DateTime, dzi_do);
            cmd.AddParameter("@dzi_status",SqlDbType.NVarChar, dzi_status);
            DataTable dt = DataBase.Cyrerex.ExecuteDataTable(cmd);
            return dt;
        }

        /// <summary>
        /// Widens the range to whole calendar years. A start in year Y becomes January 1 of Y, and
        /// an end in year Z becomes January 1 of Z+1. The search text may appear anywhere in the
        /// joined surname, upper-cased surname and email. The newest stays come first.
        /// </summary>
        public static DataTable GetTable(string szukany_string, DateTime dzi_od, DateTime dzi_do)
        {
            dzi_od = new DateTime(dzi_od.Year, 1, 1);
            dzi_do = new DateTime(dzi_do.Year + 1, 1, 1);
            string sql = "select * from dziennik where @dzi_od<=dzi_od and dzi_do<=@dzi_do and (dzi_nazwisko + upper(dzi_nazwisko) + dzi_email like '%'+@szukany_string+'%') order by dzi_od desc";
            Command cmd = new KwSql.Command(sql);
            cmd.AddParameter("@dzi_od", SqlDbType.DateTime, dzi_od);
            cmd.AddParameter("@dzi_do",SqlDbType.DateTime, dzi_do);
            cmd.AddParameter("@szukany_string",SqlDbType.NVarChar, szukany_string + "%");
            DataTable dt = DataBase.Cyrerex.ExecuteDataTable(cmd);
            return dt;
        }

        /// <summary>
        /// Lays out columns in a fixed order. Each one is bound to a dziennik column through
        /// DataPropertyName, so the grid can show a DataTable from GetTable directly.
        /// </summary>
        public static void MakeDataGreadViewObe(DataGridView dgv)
        {
            int i = 0;
            dgv.ColumnCount = 15;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // C# evaluates the left index before the right-hand i++, so both assignments set the
            // same column before i moves on. Giving each column a name is what allows the lookups
            // by name on the next lines.
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "dzi_id";
            dgv.Columns["dzi_id"].HeaderText = "ID";
            // Hiding the column keeps the id bound and readable from the row while not showing it.
            dgv.Columns["dzi_id"].Visible = false;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "dzi_status";
            dgv.Columns["dzi_status"].HeaderText = "STATUS";
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "user_id";
            dgv.Columns["user_id"].Visible = false;
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "dzi_data";
            dgv.Columns["dzi_data"].HeaderText = "dzi_data";
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "dzi_kto";
            dgv.Columns["dzi_kto"].HeaderText = "dzi_kto";
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "dzi_od";
            dgv.Columns["dzi_od"].HeaderText = "OD";
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "dzi_do";
            dgv.Columns["dzi_do"].HeaderText = "DO";
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "dzi_osob";
            dgv.Columns["dzi_osob"].HeaderText = "OSOBY";
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "dzi_nota";
            dgv.Columns["dzi_nota"].HeaderText = "dzi_nota";
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "dzi_nazwisko";            
            dgv.Columns["dzi_nazwisko"].HeaderText = "NAZWISKO";
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "dzi_tel";
            dgv.Columns["dzi_tel"].HeaderText = "TELEFON";
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "dzi_email";
            dgv.Columns["dzi_email"].HeaderText = "EMAIL";
            dgv.Columns[i].Name = dgv.Columns[i++].DataPropertyName = "dzi_uwagi";
            dgv.Columns["dzi_uwagi"].HeaderText = "UWAGI";
        }
    }
}
