/*
 * Reads, writes and deletes single rows of api_rate_plan_date and supplies a list of all periods
 * for a grid. Zapis chooses UPDATE or INSERT from arpd_id and, after an insert, takes the highest
 * arpd_id for the same arpd_arpd_id as the new id; Usun deletes a period by id. GetTable returns
 * every period with a count of the api_book rows that refer to it, and GetTableView binds four
 * grid columns to that result by column name, translating two headers through this class's
 * resources.
 */
using System;
using System.Data;
using KwSql;
using System.Windows.Forms;
using System.Resources;

namespace IxvaTo.mod_api
{
    public class CApiRatePlanDate
    {
        public int arpd_id;
        /// <summary>
        /// Zapis uses this value both as stored data and as the filter when it looks up a newly
        /// inserted id.
        /// </summary>
        public int arpd_arpd_id;
        public DateTime arpd_since;
        public DateTime arpd_till;

        private static ResourceManager resources;

        // Kolumny api_rate_plan_date (tabOkers planu); ich daty mają te same nazwy w tabeli SQLSetAllotment.
        public const string Db_ID_ARP_DAT = "arpd_id";
        public const string Db_ID_ARP = "arpd_arp_id";
        public const string Db_DatOd = "arpd_since";
        public const string Db_DatDo = "arpd_till";
        /// <summary>
        /// Db_Min and Db_Max name period columns that none of the queries here read or write.
        /// </summary>
        public const string Db_Min = "arpd_min";
        public const string Db_Max = "arpd_max";

        static CApiRatePlanDate()
        {
            resources =
                new ResourceManager("mod_api.CApiRatePlanDate", typeof (CApiRatePlanDate).Assembly);
        }

        private void Wczytaj(int arpd_id)
        {
            String a = "";
             // The tu_uzywane count comes back with the row, but only the four fields below are
             // copied.
             a = "SELECT *,(SELECT COUNT(*) FROM api_book WHERE ab_arpd_arpd_id=arpd_id) as tu_uzywane FROM api_rate_plan_date WHERE arpd_id=@arpd_id";
            Command zapytanie = new Command(a);
            zapytanie.AddParameter("@arpd_id", SqlDbType.Int, arpd_id);

            DataTable tabela =
                DataBase.Basic.ExecuteDataTable(zapytanie);
            // Any count other than one row leaves the fields unchanged and shows a message box.
            if (tabela.Rows.Count == 1)
            {
                this.arpd_id = (int) tabela.Rows[0]["arpd_id"];
                arpd_arpd_id = (int) tabela.Rows[0]["arpd_arpd_id"];
                // These direct casts throw if the column holds DBNull.
                arpd_since = (DateTime) tabela.Rows[0]["arpd_since"];
                arpd_till = (DateTime) tabela.Rows[0]["arpd_till"];
            }
            else
            {
                MessageBox.Show("Error");
            }
        }

        // zapis danych w bazie
        public bool Zapis()
        {
            String a = "";

            // A positive id updates the existing row; zero or a negative id inserts a new one.
            if (arpd_id > 0)
            {
                // edycja
                a = "UPDATE api_rate_plan_date SET " +
                    "arpd_arpd_id = @arpd_arpd_id, " +
                    "arpd_since = @arpd_since, " +
                    "arpd_till = @arpd_till " +
                    "WHERE arpd_id = @arpd_id";
            }
            else
            {
                // dodanie nowego okresu
                a = "INSERT INTO api_rate_plan_date (" +
                    "arpd_arpd_id, " +
                    "arpd_since, " +
                    "arpd_till " +
                    ") VALUES (" +
                    "@arpd_arpd_id, " +
                    "@arpd_since, " +
                    "@arpd_till " +
                    ")";
            }
            Command abc = new Command(a);
            // @arpd_id is bound for both statements, although only the UPDATE uses it.
            abc.AddParameter("@arpd_id", SqlDbType.Int, arpd_id);
            abc.AddParameter("@arpd_arpd_id", SqlDbType.Int, arpd_arpd_id);
            abc.AddParameter("@arpd_since", SqlDbType.DateTime, arpd_since);
            abc.AddParameter("@arpd_till", SqlDbType.DateTime, arpd_till);

            // Success requires exactly one affected row.
            if (DataBase.Basic.ExecuteNonQuery(abc) == 1)
            {
                // Only an id of exactly 0 is refreshed after an insert.
                if (arpd_id == 0)
                {
                    // pobranie nowego id
                    a = "SELECT MAX(arpd_id) FROM api_rate_plan_date WHERE arpd_arpd_id=@arpd_arpd_id";

                    Command q = new Command(a);
                    q.AddParameter("@arpd_arpd_id", SqlDbType.Int, this.arpd_arpd_id);
                    // For example, if the periods with arpd_arpd_id 4 hold ids 12 and 17 after the
                    // insert, arpd_id becomes 17.
                    arpd_id = int.Parse(DataBase.Basic.ExecuteScalar(q).ToString());
                }
                return true;
            }
            return false;
        }

        // usuwanie okresu
        public static bool Usun(int arpd_id)
        {
            String a = "";
             // This removes the row outright, unlike CApiRatePlan.Usun, which only clears
             // arp_active.
             a = "DELETE FROM api_rate_plan_date WHERE arpd_id=@arpd_id";

            Command abc = new Command(a);
            abc.AddParameter("@arpd_id", SqlDbType.Int, arpd_id);
            // Returns false when no row, or more than one, was deleted.
            if (DataBase.Basic.ExecuteNonQuery(abc) == 1)
            {
                return true;
            }
            return false;
        }

        // pobranie tabeli ze wszystkimi okresami planów cenowych
        public static DataTable GetTable()
        {
            String a = "";

            // Lists every period, earliest start first, with tu_uzywane counting the api_book rows
            // that point at it.
            a = "SELECT *,(SELECT COUNT(*) FROM api_book WHERE ab_arpd_arpd_id=arpd_id) as tu_uzywane " +
                              "FROM api_rate_plan_date ORDER BY arpd_since";

            Command abc = new Command(a);
            DataTable tabl = DataBase.Basic.ExecuteDataTable(abc);
            return tabl;
        }

        // przygotowanie kolumn w tabeli
        public static void GetTableView(DataGridView dgv)
        {
            int licznik = 0;
            dgv.ColumnCount = 4;
            dgv.AutoGenerateColumns = false;
            // Fill mode spreads the four columns across the grid's width.
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            // Name reads licznik before the post-increment on the right, so both properties are
            // set on the same column.
            dgv.Columns[licznik].Name = dgv.Columns[licznik++].DataPropertyName = "arpd_arpd_id";
            dgv.Columns["arpd_arpd_id"].HeaderText = Translate("ID");
            

            dgv.Columns[licznik].Name = dgv.Columns[licznik++].DataPropertyName = "arpd_since";
            dgv.Columns["arpd_since"].HeaderText = Translate("Since");

            dgv.Columns[licznik].Name = dgv.Columns[licznik++].DataPropertyName = "arpd_till";
            // Only the ID and Since headers go through Translate; Do and U are fixed.
            dgv.Columns["arpd_till"].HeaderText = "Do";
            dgv.Columns["arpd_till"].Width = 20;

            dgv.Columns[licznik].Name = dgv.Columns[licznik++].DataPropertyName = "tu_uzywane";
            dgv.Columns["tu_uzywane"].HeaderText = "U";
            dgv.Columns["tu_uzywane"].Width = 20;

            dgv.Update();
            dgv.Refresh();
        }

        // tłumaczy nazwy kolumn
        public static string Translate(String nazwa)
        {
            while (true)
            {
                // Returns null when the key is missing from this class's resource set.
                return resources.GetString(nazwa);
            }
        }
    }
}
