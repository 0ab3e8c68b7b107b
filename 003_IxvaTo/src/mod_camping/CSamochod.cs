/*
 * Reads and writes single car records for the camping module through stored procedures and one
 * inline query, keeping the row's columns in public fields that callers edit directly. An instance
 * is filled by the id constructors, which call Wczytaj, and persisted by Zapisz, which inserts
 * when samochod_id is 0 and updates otherwise, then reads the new id back by registration. The
 * cached client in dwt is kept in step with klient_id by the CKlient property and by the load
 * paths. Static helpers cover saving without an instance, listing cars for a reservation, building
 * an empty in-memory table and formatting a grid.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Resources;

namespace IxvaTo.mod_camping
{
    /// <summary>
    /// Klasa dostepu do tabeli samochody w bazie danych
    /// </summary>
    public class CSamochod
    {
        /// <summary>
        /// Napisy jezykowe
        /// </summary>
        private static ResourceManager rm = new ResourceManager(typeof(CSamochod));

        /// <summary>
        /// Identyfikator samochodu
        /// </summary>
        public int samochod_id;
        /// <summary>
        /// Identyfikator typu pojazdu
        /// </summary>
        public int typ_id;
        /// <summary>
        /// Identyfikator klienta
        /// </summary>
        public int klient_id;

        /// <summary>
        /// Ustawia wlasciwosc "Marka" - marka samochodu
        /// </summary>
        public string marka = string.Empty;
        /// <summary>
        /// Ustawia wlasciwosc "Rejestracja" - numer rejestracyjny samochodu
        /// </summary>
        public string rejestracja = string.Empty;

        /// <summary>
        /// Klasa dostepu do tabeli samochody w bazie danych
        /// </summary>
        public CSamochod()
        {

        }

        /// <summary>
        /// Klasa dostepu do tabeli samochody w bazie danych
        /// </summary>
        /// <param name="samochod_id">Samochod_id</param>
        public CSamochod(int samochod_id)
        {
            // An id of 0 skips loading, so the instance stays empty with every id field at 0 and
            // both strings empty, ready for an insert through Zapisz.
            if (samochod_id != 0)
                Wczytaj(samochod_id);
        }

        /// <summary>
        /// Klasa dostepu do tabeli samochody w bazie danych
        /// </summary>
        /// <param name="samochod_id">Samochod_id</param>
        /// <param name="cKlient">Klient</param>
        public CSamochod(int samochod_id, mod_klienci.CKlient cKlient)
        {
            marka = string.Empty;
            rejestracja = string.Empty;
            // The client passed in is cached and its id copied before loading; if a row is then
            // read, Wczytaj overwrites klient_id with the stored value and swaps the cached client
            // when the ids differ.
            dwt = cKlient;
            if (cKlient != null)
                klient_id = cKlient.KlientID;
            if (samochod_id != 0)
                Wczytaj(samochod_id);
        }

        /// <summary>
        /// Private CKlient member
        /// </summary>
        private mod_klienci.CKlient dwt;

        /// <summary>
        /// Gets or sets the C klient.
        /// </summary>
        /// <value>
        /// The C klient.
        /// </value>
        public mod_klienci.CKlient CKlient
        {
            get
            {
                // Lazily builds the client from klient_id and rebuilds it whenever the field has
                // been changed to another id, so assigning klient_id directly is enough to switch
                // the client on the next read.
                if (dwt == null || dwt.KlientID != klient_id)
                    dwt = new mod_klienci.CKlient(klient_id);
                return dwt;
            }
            set
            {
                // The setter reads value.KlientID, so it needs a non-null client; it also
                // overwrites klient_id so the getter's id check matches.
                dwt = value;
                klient_id = dwt.KlientID;
            }
        }

        /// <summary>
        /// Wczytuje z bazy danych dane samochodu
        /// </summary>
        /// <param name="samochod_id">Samochod_id</param>
        private void Wczytaj(int samochod_id)
        {
            // Loads one car by id; only the first row of the result is read.
            KwSql.Command command = new KwSql.Command("pSelectSamochod");
            command.AddParameter("@samochod_id", System.Data.SqlDbType.Int, samochod_id);

            DataTable tabela = DataBase.Basic.ExecuteDataTable(command);

            // When no row is found, a translated message is shown and the fields keep whatever
            // they held before, so a new instance keeps samochod_id at 0 and a later Zapisz would
            // insert.
            if (tabela.Rows.Count == 0)
            {
                MessageBox.Show(Translate("Nie znaleziono wybranego samochodu w bazie danych"));
                return;
            }

            this.samochod_id = Convert.ToInt32(tabela.Rows[0]["samochod_id"]);
            typ_id = Convert.ToInt32(tabela.Rows[0]["typ_id"]);
            klient_id = Convert.ToInt32(tabela.Rows[0]["klient_id"]);
            // The cached client is only replaced when its id differs from the stored one, so a
            // client passed to the constructor is kept when it matches. For example, with a cached
            // client id 7 and a stored klient_id of 7 nothing is rebuilt; with a stored 9 a
            // CKlient(9) replaces it.
            if (dwt == null || dwt.KlientID != Convert.ToInt32(tabela.Rows[0]["klient_id"]))
                dwt = new mod_klienci.CKlient(Convert.ToInt32(tabela.Rows[0]["klient_id"]));

            // ToString on a DBNull column gives an empty string, which Zapisz would then reject.
            marka = tabela.Rows[0]["marka"].ToString();
            rejestracja = tabela.Rows[0]["rejestracja"].ToString();
        }

        /// <summary>
        /// Wczytuje napis jezykowy
        /// </summary>
        /// <param name="nazwa">Nazwa</param>
        /// <returns>string</returns>
        public static string Translate(string nazwa)
        {
            // ResourceManager.GetString returns null when there is no resource of that name, so
            // callers may receive null.
            return rm.GetString(nazwa);
        }

        /// <summary>
        /// Zapisuje samocho do bazy danych
        /// </summary>
        /// <returns>True, gdy dane zostaly pomyslnie zapisane</returns>
        public bool Zapisz()
        {
            // Both make and registration must be non-empty; otherwise nothing is written and false
            // is returned.
            if (marka.Length == 0 || rejestracja.Length == 0)
                return false;

            KwSql.Command command;
            DataTable tabela;

            // Only a new record is checked for an existing car with the same registration.
            // Answering Yes adopts the stored row into this instance and returns false without
            // writing; answering No falls through and inserts another row with the same
            // registration.
            if (samochod_id == 0)
            {
                command = new KwSql.Command("select samochod_id, typ_id, klient_id, marka, rejestracja from samochod where rejestracja=@rejestracja");
                command.AddParameter("@rejestracja", System.Data.SqlDbType.NVarChar, rejestracja);
                tabela = DataBase.Basic.ExecuteDataTable(command);
                if (tabela.Rows.Count > 0)
                {
                    if (MessageBox.Show(rm.GetString("jest_wpisany_samochod_czy_zmienic_dane"), 
                                        rm.GetString("opis_dialog_title_samochod_istnieje"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        samochod_id = Convert.ToInt32(tabela.Rows[0]["samochod_id"]);
                        typ_id = Convert.ToInt32(tabela.Rows[0]["typ_id"]);
                        // The stored client wins over the current one here: klient_id is taken
                        // from the kept or rebuilt client, which matches the stored row either
                        // way.
                        if (dwt == null || dwt.KlientID != Convert.ToInt32(tabela.Rows[0]["klient_id"]))
                            dwt = new mod_klienci.CKlient(Convert.ToInt32(tabela.Rows[0]["klient_id"]));
                        klient_id = dwt.KlientID;

                        marka = tabela.Rows[0]["marka"].ToString();
                        rejestracja = tabela.Rows[0]["rejestracja"].ToString();
                        return false;
                    }
                }
            }

            string command_text;
            // samochod_id picks the procedure: 0 inserts, any other value updates that row; the
            // same five parameters are sent in both cases.
            if (samochod_id == 0)
                command_text = "pInsertSamochod";
            else command_text = "pUpdateSamochod";

            command = new KwSql.Command(command_text);
            command.AddParameter("@samochod_id", System.Data.SqlDbType.Int, samochod_id);
            command.AddParameter("@typ_id", System.Data.SqlDbType.Int, typ_id);
            command.AddParameter("@klient_id", System.Data.SqlDbType.Int, klient_id);
            command.AddParameter("@marka", System.Data.SqlDbType.NVarChar, marka);
            command.AddParameter("@rejestracja", System.Data.SqlDbType.NVarChar, rejestracja);
            DataBase.Basic.ExecuteNonQuery(command);

            // After an insert the new id is read back by registration and stored, so a second
            // Zapisz on the same instance updates rather than inserts. The scalar is converted
            // through its text form, so its ToString must parse as an int.
            if (samochod_id == 0)
            {
                command_text = "pSelectNewSamochodId";
                command = new KwSql.Command(command_text);
                command.AddParameter("@rejestracja", System.Data.SqlDbType.NVarChar, rejestracja);
                samochod_id = int.Parse(DataBase.Basic.ExecuteScalar(command).ToString());
            }

            return true;
        }

        /// <summary>
        /// Dodaje do bazy danych samochod
        /// </summary>
        /// <param name="typ_id">Typ ID</param>
        /// <param name="klient_id">Id klienta</param>
        /// <param name="marka">Marka</param>
        /// <param name="rejestracja">Rejestracja</param>
        /// <returns>Id nowego samochodu, gdy operacja przebiegla pomyslnie</returns>
        public static int Zapis(int typ_id, int klient_id, string marka, string rejestracja)
        {
            // Same empty-input rule as Zapisz, but the failure value is 0 instead of false.
            if (marka.Length == 0 || rejestracja.Length == 0)
                return 0;

            var samochod_id = 0;

            KwSql.Command command;

            // Unlike Zapisz, an existing registration is updated in place with the given values
            // without any prompt, and the row is found through a stored procedure rather than
            // inline SQL.
            if (samochod_id == 0)
            {
                command = new KwSql.Command("pSelectSamochodByRejestracja");
                command.AddParameter("@rejestracja", System.Data.SqlDbType.NVarChar, rejestracja);
                DataTable tabela = DataBase.Basic.ExecuteDataTable(command);
                if (tabela.Rows.Count > 0)
                {
                    samochod_id = (int)tabela.Rows[0]["samochod_id"];
                }
            }

            string command_text;
            if (samochod_id == 0)
                command_text = "pInsertSamochod";
            else command_text = "pUpdateSamochod";            

            command = new KwSql.Command(command_text);
            command.AddParameter("@samochod_id", System.Data.SqlDbType.Int, samochod_id);
            command.AddParameter("@typ_id", System.Data.SqlDbType.Int, typ_id);
            command.AddParameter("@klient_id", System.Data.SqlDbType.Int, klient_id);
            command.AddParameter("@marka", System.Data.SqlDbType.NVarChar, marka);
            command.AddParameter("@rejestracja", System.Data.SqlDbType.NVarChar, rejestracja);            
            DataBase.Basic.ExecuteNonQuery(command);

            if (samochod_id == 0)
            {
                command_text = "pSelectNewSamochodId";
                command = new KwSql.Command(command_text);
                command.AddParameter("@rejestracja",System.Data.SqlDbType.NVarChar,rejestracja);
                samochod_id = int.Parse(DataBase.Basic.ExecuteScalar(command).ToString());
            }
            // Returns the updated row's id, or the new id read back after an insert; for example a
            // registration already stored under id 12 sends pUpdateSamochod and yields 12.
            return samochod_id;
        }

        /// <summary>
        /// Wczytuje samochody
        /// </summary>
        ///<param name="rez_id">Rezerwacja_id</param>
        /// <returns>Zwraca tabele samochodow powiazanych z rez_id</returns>
        public static DataTable WczytajSamochody(int rez_id)
        {
            // Uses pSelectSamochodForRezById; GetSamochodList below runs a different procedure for
            // the same reservation id.
            KwSql.Command command = new KwSql.Command("pSelectSamochodForRezById");
            command.AddParameter("@rez_id", System.Data.SqlDbType.Int, rez_id);

            return DataBase.Basic.ExecuteDataTable(command);
        }


        /// <summary>
        /// Tworzy DataTable na potrzeby cennika i GridView
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable MakeTableSamochod()
        {
            // Builds an empty table whose columns match this class's fields plus a typ text
            // column; nothing is read from the database.
            DataTable tabela = new DataTable("Samochod");

            DataColumn kolumna;

            // samochod_id is required, unique and read-only, and is made the primary key below, so
            // adding a second row with the same id raises a constraint error and rows can be
            // looked up with Rows.Find.
            kolumna = new DataColumn("samochod_id", Type.GetType("System.Int32"));
            kolumna.ReadOnly = true;
            kolumna.AllowDBNull = false;
            kolumna.Unique = true;
            tabela.Columns.Add(kolumna);

            kolumna = new DataColumn("typ_id", Type.GetType("System.Int32"));
            tabela.Columns.Add(kolumna);

            kolumna = new DataColumn("klient_id", Type.GetType("System.Int32"));
            tabela.Columns.Add(kolumna);

            kolumna = new DataColumn("marka", Type.GetType("System.String"));
            kolumna.AllowDBNull = true;
            tabela.Columns.Add(kolumna);

            kolumna = new DataColumn("rejestracja", Type.GetType("System.String"));
            kolumna.AllowDBNull = true;
            tabela.Columns.Add(kolumna);

            // typ has no matching field in this class and is left for callers to fill.
            kolumna = new DataColumn("typ", Type.GetType("System.String"));
            kolumna.AllowDBNull = true;
            tabela.Columns.Add(kolumna);


            DataColumn dc = tabela.Columns["samochod_id"];
            tabela.PrimaryKey = new DataColumn[] { dc };

            return tabela;
        }


        /// <summary>
        /// Wczytuje liste wszystkich samochodow zwiazanych z rezerwacja
        /// </summary>
        /// <param name="rez_id">Rezerwacja ID</param>
        /// <returns>DataTable</returns>
        public static DataTable GetSamochodList(int rez_id)
        {
            // Returns the procedure's result unchanged; MeakDataGridView expects it to hold
            // samochod_id, marka and rejestracja columns.
            KwSql.Command command = new KwSql.Command("pSelectAllSamochodForRez");
            command.AddParameter("@rez_id", System.Data.SqlDbType.Int, rez_id);

            return DataBase.Basic.ExecuteDataTable(command);
        }

        /// <summary>
        /// Formatuje DataGridView automatyczne wygenerowany przez GetSamochodList, ustawia 
        /// naglowki, ukrywa kolumne identyfikatora
        /// </summary>
        /// <param name="view">DataGridView</param>
        public static void MeakDataGridView(DataGridView view)
        {
            // Column lookups by name need a grid bound to a table with these columns, as produced
            // by GetSamochodList; the id column is hidden and the make column fills the remaining
            // width.
            view.Columns["samochod_id"].Visible = false;
            view.Columns["marka"].HeaderText = "marka";
            view.Columns["rejestracja"].HeaderText = "rejestracja";
            view.Columns["Marka"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
    }
}
