/*
 * Loads, saves, activates and deactivates rate plans in api_rate_plan, together with the plan's
 * date periods from api_rate_plan_date held in tabOkers. The constructor either loads a plan by id
 * or prepares a period table. In both cases the object returned by FillDataTable is kept in
 * adapterOkresow, so that Zapis can push edits in tabOkers back through UpdateDataTable after the
 * plan row has been written. Static GetTable caches the list of active plans in cacheTabeli, and
 * GetArpId searches that list by plan number. GetTableView binds grid columns to that list's
 * column names, GetTableViewKolor colours the active cell from arp_active and arp_till, and
 * Translate reads column headers from this class's resource set.
 */
namespace IxvaTo.mod_api {
    using System;

    using System.Data;

    using System.Windows.Forms;
    using DataGridView = System.Windows.Forms.DataGridView;
    using System.Resources;
    using KwSql;

    public class CApiRatePlan
    {
        public int arp_id;
        public int arp_api_id;
        public string arp_nr;
        public string arp_name;
        public byte arp_minstay;
        public byte arp_week;
        public bool arp_default;
        public bool arp_active;

        /// <summary>
        /// Object returned by FillDataTable when tabOkers was filled; Zapis hands it back with
        /// tabOkers to UpdateDataTable, so the two must come from the same fill.
        /// </summary>
        private object adapterOkresow;

        /// <summary>
        /// Periods of this plan, ordered by arpd_since when loaded by id; for id 0 it is filled
        /// from the rows with arpd_arp_id=0, which gives it the api_rate_plan_date columns.
        /// </summary>
        public DataTable tabOkers;

        /// <summary>
        /// Shared by every caller of GetTable and reused until a call with wymus set to true
        /// replaces it.
        /// </summary>
        private static DataTable cacheTabeli;

        private static ResourceManager resources;

        static CApiRatePlan()
        {
            // Starting from null makes the first GetTable call query the database whatever wymus
            // is.
            cacheTabeli = null;
            resources =
                new ResourceManager("mod_api.CApiRatePlan", typeof (CApiRatePlan).Assembly);
        }

        // Id 0 daje nowy plan z pustą tabelą okresów (do dopisania przy zapisie).
        public CApiRatePlan(int arp_id)
        {
            // Any non-zero id, negative ones included, goes to Wczytaj, which also loads the
            // periods.
            if (arp_id != 0)
            {
                Wczytaj(arp_id);
                return;
            }
            tabOkers = new DataTable();
            adapterOkresow = DataBase.Basic.FillDataTable("SELECT * FROM api_rate_plan_date WHERE arpd_arp_id=0", tabOkers);
        }

        private void Wczytaj(int arp_id)
        {
            String a = "";
            // tu_uzywane counts the api_book rows that point at this plan; it comes back with the
            // row, but only the fields listed below are copied.
            a = "SELECT *,(SELECT COUNT(*) FROM api_book WHERE ab_arp_id=arp_id) as tu_uzywane FROM api_rate_plan WHERE arp_id=@arp_id";
            Command zapytanie = new Command(a);
            zapytanie.AddParameter("@arp_id", SqlDbType.Int, arp_id);
            DataTable tabela = DataBase.Basic.ExecuteDataTable(zapytanie);
            // Any count other than exactly one row leaves the fields at their defaults and shows a
            // message box; the period table below is still loaded.
            if (tabela.Rows.Count == 1)
            {
                this.arp_id = (int) tabela.Rows[0]["arp_id"];
                arp_api_id = (int) tabela.Rows[0]["arp_api_id"];
                arp_nr = tabela.Rows[0]["arp_nr"].ToString();
                arp_name = tabela.Rows[0]["arp_name"].ToString();
                // Convert.ToByte throws if the stored value is outside 0–255.
                arp_minstay = Convert.ToByte(tabela.Rows[0]["arp_minstay"]);
                arp_week = Convert.ToByte(tabela.Rows[0]["arp_week"]);
                arp_default = Convert.ToBoolean(tabela.Rows[0]["arp_default"]);
                arp_active = Convert.ToBoolean(tabela.Rows[0]["arp_active"]);
            }
            else
            {
                MessageBox.Show("Error");
            }

            tabOkers = new DataTable();
            // The int id is appended as a number, and rows come back with the earliest start
            // first.
            a = "SELECT * FROM api_rate_plan_date WHERE arpd_arp_id="+arp_id;
            a+= " ORDER BY arpd_since";
            adapterOkresow = DataBase.Basic.FillDataTable(a, tabOkers);
        }

        // zapis danych w bazie
        public bool Zapis(bool dodajZNieAktywnym)
        {
            String a = "";

            // The body returns on its first pass along every path.
            while (true)
            {
                a = "UPDATE api_rate_plan SET " +
                    "arp_api_id = @arp_api_id, " +
                    "arp_nr = @arp_nr, " +
                    "arp_name = @arp_name, " +
                    "arp_minstay = @arp_minstay, " +
                    "arp_week = @arp_week, " +
                    "arp_default = @arp_default, " +
                    "arp_active = @arp_active " +
                    "WHERE arp_id = @arp_id";
                // An id of zero or below means the plan has no row yet, so the update text is
                // replaced below by a reactivation or an insert.
                if (arp_id <= 0)
                {
                    // dodawanie nowego, najpierw sprawdzenie czy na pewno nie ma już takiego w bazie danego
                    Command ikea = new Command("SELECT arp_id FROM api_rate_plan WHERE arp_api_id=@arp_api_id AND arp_nr=@arp_nr");
                    ikea.AddParameter("@arp_api_id", SqlDbType.Int, this.arp_api_id);
                    ikea.AddParameter("@arp_nr", 12, this.arp_nr);
                    // A result above zero means a row with this api id and number already exists.
                    int b = Convert.ToInt32(DataBase.Basic.ExecuteScalar(ikea));
                    if (b>0)
                    {
                        // The existing match is reactivated and renamed in place. Minstay, week
                        // and default are not written, tabOkers is not saved, and arp_id keeps its
                        // current value.
                        a = "UPDATE api_rate_plan SET " +
                             "arp_active=1, arp_api_id = @arp_api_id, " +
                             "arp_nr = @arp_nr, " +
                             "arp_name = @arp_name  " +
                             "WHERE arp_api_id = @arp_api_id AND arp_nr = @arp_nr";
                        ikea = new Command(a);
                        ikea.AddParameter("@arp_api_id", SqlDbType.Int, this.arp_api_id);
                        ikea.AddParameter("@arp_nr", 12, this.arp_nr);
                        ikea.AddParameter("@arp_name", 64, this.arp_name);
                        DataBase.Basic.ExecuteNonQuery(ikea);
                        return true;
                    }
                    a = "INSERT INTO api_rate_plan (" +
                        "arp_api_id, " +
                        "arp_nr, " +
                        "arp_name, " +
                        "arp_minstay, " +
                        "arp_week, " +
                        "arp_default, " +
                        "arp_active " +
                        ") VALUES (" +
                        "@arp_api_id, " +
                        "@arp_nr, " +
                        "@arp_name, " +
                        "@arp_minstay, " +
                        "@arp_week, " +
                        "@arp_default, " +
                        "@arp_active " +
                        ")";
                    // Only the insert path clears the field; an update keeps it as it is.
                    if (dodajZNieAktywnym)
                    {
                        arp_active = false;
                    }
                }
                // One parameter set serves both the UPDATE and the INSERT; @arp_id is bound even
                // though the INSERT text does not use it.
                Command abc = new Command(a);
                abc.AddParameter("@arp_id", SqlDbType.Int, this.arp_id);
                abc.AddParameter("@arp_api_id", SqlDbType.Int, this.arp_api_id);
                abc.AddParameter("@arp_minstay", SqlDbType.TinyInt, this.arp_minstay);
                abc.AddParameter("@arp_week", SqlDbType.TinyInt, this.arp_week);
                abc.AddParameter("@arp_default", SqlDbType.Bit, this.arp_default);
                abc.AddParameter("@arp_name", 64, this.arp_name);
                abc.AddParameter("@arp_nr", 12, this.arp_nr);
                // @arp_active is bound to false instead of to the field, so both statements store
                // the plan as inactive until ZapisActive sets it to 1.
                abc.AddParameter("@arp_active", SqlDbType.Bit, false);
                // Success requires exactly one affected row; on any other count the method returns
                // false and the periods are not saved.
                if (DataBase.Basic.ExecuteNonQuery(abc) == 1)
                {
                    // Only an id of exactly 0 is refreshed; a negative id takes the insert path
                    // but keeps its value.
                    if (arp_id == 0)
                    {
                        // pobranie nowego id

                        a = "SELECT MAX(arp_id) FROM api_rate_plan WHERE arp_api_id=@arp_api_id";
                        Command q = new Command(a);
                        q.AddParameter("@arp_api_id", SqlDbType.Int, this.arp_api_id);
                        // For example, if the rows for api 3 hold ids 5 and 9 after the insert,
                        // arp_id becomes 9.
                        arp_id = int.Parse(DataBase.Basic.ExecuteScalar(q).ToString());
                    }
                    
                    // Periods are written only after the plan row succeeded; nothing in this
                    // method copies arp_id into new period rows, so the caller must set their
                    // arpd_arp_id.
                    DataBase.Basic.UpdateDataTable(tabOkers, adapterOkresow);
                    return true;
                }
                return false;
            }
        }

        // aktywacja planu cenowego
        public static bool ZapisActive(int arp_id)
        {
            String a = "";

            while (true)
            {
                a = "UPDATE api_rate_plan SET " +
                    "arp_active=1 " +
                    "WHERE arp_id=@arp_id";

                Command abc = new Command(a);
                abc.AddParameter("@arp_id", SqlDbType.Int, arp_id);
                // Returns true only when exactly one row changed, so an unknown id gives false.
                if (DataBase.Basic.ExecuteNonQuery(abc) == 1)
                {
                    return true;
                }
                return false;
            }
        }

        // dezaktywacja planu cenowego
        public static bool Usun(int arp_id)
        {
            String a = "";

            while (true)
            {
                // The row is kept with arp_active=0 rather than deleted, so GetTable's filter
                // leaves it out.
                a = "UPDATE api_rate_plan SET " +
                    "arp_active=0 " +
                    "WHERE arp_id=@arp_id";

                Command abc = new Command(a);
                abc.AddParameter("@arp_id", SqlDbType.Int, arp_id);
                // The result comes from ExecuteNonQueryTry's bool, not from a row count as in
                // ZapisActive.
                if (DataBase.Basic.ExecuteNonQueryTry(abc))
                {
                    return true;
                }
                return false;
            }
        }

        // pobranie tabeli z aktywnymi planami cenowymi
        public static DataTable GetTable(bool wymus)
        {
            // The cache is returned unless wymus is true or nothing is cached yet; changes made by
            // Zapis, ZapisActive or Usun show up only after a forced reload.
            if (!wymus && cacheTabeli !=null) return cacheTabeli;

            String a = "";

            while (true)
            {
                // arp_till is the latest period end of each plan and is null when the plan has no
                // periods, which GetTableViewKolor treats as expired. Only active plans with
                // arp_api_id above 0 are listed, sorted by number.
                a = "SELECT *,(SELECT COUNT(*) FROM api_book WHERE ab_arp_id=arp_id) as tu_uzywane, " +
                    "(SELECT MAX(arpd_till) FROM api_rate_plan_date WHERE arpd_arp_id=arp_id) as arp_till " +
                    "FROM api_rate_plan " +
                    "WHERE arp_active=1 AND arp_api_id>0 ORDER BY arp_nr";

                Command abc = new Command(a);
                cacheTabeli = DataBase.Basic.ExecuteDataTable2(abc);
                return cacheTabeli;
            }
        }
        public static int GetArpId(int arp_api_id, string RatePlanID)
        {
            // Searches the cached list without forcing a reload. {1} takes the int api id and {0}
            // the number with single quotes doubled for DataTable.Select syntax; for example, api
            // 3 and number O'K give arp_api_id=3 and arp_nr='O''K'.
            DataRow[] a= GetTable(false).Select(String.Format("arp_api_id={1} and arp_nr='{0}'", 
                RatePlanID.Replace("'", "''"), arp_api_id));
            if (a.Length > 0)
            {
                return (int)a[0]["arp_id"];
            }
            // No match, including a plan that is inactive and so not cached, gives 0.
            return 0;
        }

        // przygotowanie kolumn w tabeli
        public static void GetTableView(DataGridView dgv)
        {
            int licznik = 0;
            // Eight columns are created and then named in order. In each assignment, Name reads
            // licznik before the post-increment on the right moves it on, so Name and
            // DataPropertyName land on the same column.
            dgv.ColumnCount = 8;
            dgv.AutoGenerateColumns = false;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            dgv.Columns[licznik].Name = dgv.Columns[licznik++].DataPropertyName = "arp_nr";
            // ID and Nazwa are translated through CApiOnLine.Translate; the other headers use this
            // class's own resources.
            dgv.Columns["arp_nr"].HeaderText = CApiOnLine.Translate("ID");
            dgv.Columns["arp_nr"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dgv.Columns[licznik].Name = dgv.Columns[licznik++].DataPropertyName = "arp_name";
            dgv.Columns["arp_name"].HeaderText = CApiOnLine.Translate("Nazwa");
            dgv.Columns["arp_name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dgv.Columns[licznik].Name = dgv.Columns[licznik++].DataPropertyName = "arp_minstay";
            dgv.Columns["arp_minstay"].HeaderText = Translate("MinStay");
            dgv.Columns["arp_minstay"].Width = 120;

             dgv.Columns[licznik].Name = dgv.Columns[licznik++].DataPropertyName = "arp_week";
             dgv.Columns["arp_week"].HeaderText = Translate("Weekday");
             dgv.Columns["arp_week"].Width = 60;

             dgv.Columns[licznik].Name = dgv.Columns[licznik++].DataPropertyName = "arp_default";
             dgv.Columns["arp_default"].HeaderText = Translate("Default");
             dgv.Columns["arp_default"].Width = 60;

             // The column stays bound but hidden, so its value remains in each row.
             dgv.Columns[licznik].Name = dgv.Columns[licznik++].DataPropertyName = "tu_uzywane";
             dgv.Columns["tu_uzywane"].Visible = false;

             dgv.Columns[licznik].Name = dgv.Columns[licznik++].DataPropertyName = "arp_active";
             dgv.Columns["arp_active"].HeaderText = "Aktywny";
             dgv.Columns["arp_active"].Width = 60;

             // arp_till is hidden but must stay bound, because GetTableViewKolor reads it by
             // column name.
             dgv.Columns[licznik].Name = dgv.Columns[licznik++].DataPropertyName = "arp_till";
             dgv.Columns["arp_till"].Visible = false;

            dgv.Update();
            dgv.Refresh();
        }

        // przygotowanie kolorów w tabeli
        public static void GetTableViewKolor(DataGridView dgv)
        {
            // Needs the column names set by GetTableView and a grid that is already bound.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Green only when the plan is active and its latest period ends today or later; an
                // arp_till of yesterday, or null, gives MistyRose.
                if (Convert.ToBoolean(row.Cells["arp_active"].Value) &&
                    row.Cells["arp_till"].Value != DBNull.Value &&
                    Convert.ToDateTime(row.Cells["arp_till"].Value) >= DateTime.Today)
                {
                    row.Cells["arp_active"].Style.BackColor = row.Cells["arp_active"].Style.SelectionBackColor = System.Drawing.Color.LightGreen;
                }
                else
                {
                    row.Cells["arp_active"].Style.BackColor = row.Cells["arp_active"].Style.SelectionBackColor = System.Drawing.Color.MistyRose;
                }
                // The selection colours match the state colours, so a selected row still shows its
                // state.
                row.Cells["arp_active"].Style.SelectionForeColor = System.Drawing.Color.Black;
            }
        }

        // tłumaczy nazwy kolumn
        public static string Translate(String nazwa)
        {
            while (true)
            {
                // ResourceManager.GetString returns null for a key missing from the resource set.
                return resources.GetString(nazwa);
            }
        }
    }
}
