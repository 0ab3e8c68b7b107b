using System;
using System.Data;
using System.Windows.Forms;
using KwSql;

namespace KSzkolaApplication
{
    /// <summary>
    /// Customer record with its database operations and the binding of customers to a drop-down
    /// list.
    /// </summary>
    public class CKlient
    {
        /// <summary>
        /// zmienna przechowuje ID klienta
        /// </summary>
        public int klientID;
        /// <summary>
        /// zmienna przechowuje ID firmy klienta
        /// </summary>
        public int firmaID;
        /// <summary>
        /// zmienna przechowuje nazwisko klienta
        /// </summary>
        public string nazwisko = "";

        /// <summary>
        /// Konstruktor klienta.
        /// </summary>
        /// <param name="klientID">ID klienta.</param>
        public CKlient(int klientID)
        {
            // An ID of 0 means a new customer, so nothing is loaded.
            if (klientID != 0)
            {
                inicjujKlienta(klientID);
            }
        }

        #region inicjuj klienta

        private void inicjujKlienta(int klientID)
        {
            Command c = new Command(@"SELECT klient_id,nazwisko FROM dbo.[klient] WHERE klient_id = @klientID");
            c.AddParameter("@klientID", System.Data.SqlDbType.Int, klientID);
            DataTable dt = IxvaTo.DataBase.Basic.ExecuteDataTable(c);
            // Only an exact single match fills the fields. Otherwise the user gets a message and
            // the fields keep their defaults.
            if (dt.Rows.Count == 1)
            {
                // wypełnij dane dla okna
                this.klientID = (int)dt.Rows[0]["klient_id"];
                nazwisko = dt.Rows[0]["nazwisko"].ToString();
            }
            else
            {
                MessageBox.Show("Nie znaleziono klienta w bazie danych.");
            }
        }
        #endregion

        #region Zapis
        public bool Zapis()
        {
            
            string cmdString = @"SELECT 'TEST'";
            // Zero or a negative ID is saved as a new row; a positive one updates the existing
            // row.
            if (klientID <= 0)
            {
                cmdString = @"INSERT INTO [klient] (nazwisko) VALUES (@nazwisko)";
            }
            else
            {
                cmdString = @"UPDATE [klient] SET nazwisko = @nazwisko WHERE klient_id = @klientID";
            }

            Command cmd = new Command(cmdString);
            cmd.AddParameter("@klientID", System.Data.SqlDbType.Int, klientID);
            cmd.AddParameter("@nazwisko", System.Data.SqlDbType.NVarChar, nazwisko);
            // @firmaID is added only for a nonzero firm; 0 means no firm.
            if (firmaID != 0)
            {
                cmd.AddParameter("@firmaID", System.Data.SqlDbType.Int, firmaID);
            }

            // The NULL value for @os_id depends on the active database provider, chosen by its
            // type name.
            if (IxvaTo.DataBase.Basic.ToString() == "CKWSQL.CKWSQLDataBaseProvider")
            {
                cmd.AddParameter("@os_id", System.Data.SqlDbType.Int, DBNull.Value);
            }
            else
            {
                cmd.AddParameter("@os_id", System.Data.SqlDbType.Int, System.Data.SqlTypes.SqlInt32.Null);
            }

            // Succeeds only when exactly one row was affected.
            if (IxvaTo.DataBase.Basic.ExecuteNonQuery(cmd) == 1)
            {
                // A new row's ID is read back by surname, taking the highest matching ID as the
                // row just added.
                if (klientID == 0)
                {
                    // pobierz ID dodanego klienta i zapisz
                    cmdString = @"select max(klient_id) from dbo.[klient] where nazwisko = @nazwisko";
                    cmd = new Command(cmdString);
                    cmd.AddParameter("@nazwisko", System.Data.SqlDbType.NVarChar, nazwisko);
                    klientID = int.Parse(IxvaTo.DataBase.Basic.ExecuteScalar(cmd).ToString());
                }
                return true;
            }
            return false;
        }

        #endregion

        #region static services
        /// <summary>
        /// funkcja usuwa rekord z bazy danych
        /// </summary>
        /// <param name="klientID">ID klienta do usunięcia</param>
        /// <returns></returns>
        public static bool Usun(int klientID)
        {
            Command cmd = new Command(@"DELETE dbo.[klient] WHERE klient_id = @klientID");
            cmd.AddParameter("@klientID", System.Data.SqlDbType.Int, klientID);
            // Returns true only when exactly one row was deleted; a missing ID gives false.
            if (IxvaTo.DataBase.Basic.ExecuteNonQuery(cmd) == 1)
            {
                return true;
            }
            return false;
        }

		/// <summary>
        /// funkcja pobiera informacje o wszystkich klientach z bazy danych
		/// </summary>
		/// <returns>DataTable</returns>
		public static DataTable GetTable()
		{
			DataTable dt = IxvaTo.DataBase.Basic.ExecuteDataTable(@"select * from klient WITH (NOLOCK)");
			return dt;
		}
        #endregion

        #region user controls services

        /// <summary>
        /// funkcja wypełnia ComboBox danymi z bazy danych
        /// </summary>
        /// <param name="cbKlient"></param>
        public static BindingSource FillComboBox(ComboBox cbKlient)
        {
			// The list shows surnames and yields klient_id as the selected value. The
			// BindingSource is returned so the caller can work with the same binding.
			BindingSource b = new BindingSource();
			b.DataSource = CKlient.GetTable();
			cbKlient.DataSource = b;
			cbKlient.DisplayMember = "nazwisko";
			cbKlient.ValueMember = "klient_id";
			return b;
        }
        #endregion
    }
}
