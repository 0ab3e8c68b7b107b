/*
 * Maintains the list of reservation sources, each an id and a name, in table
 * recepcja_rezerwacje_skad. An instance loads one row and Zapis inserts or updates it. GetTable,
 * the name-based Zapis and FillComboBox share one cached DataTable of all sources. Zamien moves
 * client and group-reservation references from one source id to another.
 */
using System.Data;
using IxvaTo.mod_start;
using System.Windows.Forms;

namespace IxvaTo.mod_rezerwacje
{
    public partial class CRezSkad 
    {
        int rsk_id;
        string rsk_nazwa;

        /// <summary>
        /// Cache shared by all callers; null means the next GetTable reads the table again.
        /// </summary>
        static DataTable dtSkad;

        /// <summary>rsk_id 0 oznacza nowe źródło, bez odczytu z bazy.</summary>
        public CRezSkad(int rsk_id)
        {
            if (rsk_id != 0)
                Load(rsk_id);
        }

        public void Load(int rsk_id)
        {
            // isnull turns missing values into 0 and an empty name.
            string query = "select rsk_id=isnull(rsk_id,0),rsk_nazwa=isnull(rsk_nazwa,'') from recepcja_rezerwacje_skad where rsk_id=@rsk_id";

            KwSql.Command comm = new KwSql.Command(query);
            comm.AddParameter("@rsk_id", SqlDbType.Int, rsk_id);

            DataTable dt = DataBase.Basic.ExecuteDataTable2(comm);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                this.rsk_id = rsk_id;
                this.rsk_nazwa = dr["rsk_nazwa"].ToString();
            }
            else
            {
                // With no row the id becomes 0, so the next Zapis inserts a new row; the name
                // keeps its earlier value.
                this.rsk_id = 0;
            }
        }

        /// <summary>
        /// Jeżeli rsk_id==0 zapisze jako nowy/// 
        /// </summary>
        public int Zapis()
        {
            string query="";
            // Id 0 inserts a row and returns the new id; any other id updates that row and also
            // resets rsk_utworzony to the current time. The cache is not cleared here.
            if (rsk_id == 0)
            {
                query = "insert into recepcja_rezerwacje_skad (rsk_utworzony,rsk_nazwa) values (getdate(),@rsk_nazwa); SELECT SCOPE_IDENTITY()";
            }
            else
            {
                query = "update recepcja_rezerwacje_skad set rsk_utworzony=getdate(), rsk_nazwa=@rsk_nazwa where rsk_id=@rsk_id";
            }

            KwSql.Command comm = new KwSql.Command(query);
            comm.AddParameter("@rsk_id", SqlDbType.Int, rsk_id);
            comm.AddParameter("@rsk_nazwa", 28, rsk_nazwa);
            if (rsk_id == 0)
            {
                // SCOPE_IDENTITY returns a numeric value, so the id is read as text and parsed
                // rather than cast.
                rsk_id = int.Parse(DataBase.Basic.ExecuteDataTable2(comm).Rows[0][0].ToString());
            }
            else
            {
                DataBase.Basic.ExecuteNonQuery(comm);
            }
            return rsk_id;
        }

        /// <summary>
        /// Jeżeli rsk_id==0 zapisze jako nowy/// 
        /// </summary>
        public static int Zapis(string rsk_nazwa, int rsk_id)
        {
            // Creating with 0 skips the load; the given id and name are then used as they are,
            // without checking that the row exists.
            CRezSkad rs = new CRezSkad(0);
            rs.rsk_id = rsk_id;
            rs.rsk_nazwa = rsk_nazwa;
            return rs.Zapis();
        }

        /// <summary>
        /// Tworzy nowy wpis lub zwraca id już istniejacego
        /// </summary>
        public static int Zapis(string rsk_nazwa)
        {
            // Looks the name up in the cached table with an exact, case-sensitive match; e.g. an
            // existing "Internet" with id 3 returns 3, while "internet" adds a new row.
            DataTable dt = GetTable(false);
            foreach (DataRow dr in dt.Rows)
            {
                if (rsk_nazwa == dr["rsk_nazwa"].ToString())
                {
                    return (int)dr["rsk_id"];
                }
            }
            // The cache is cleared before the insert so the next GetTable includes the new source.
            dtSkad = null;
            return Zapis(rsk_nazwa, 0);          
        }

        /// <summary>
        /// Zamienia identyfikatory - w całej bazie
        /// </summary>       
        public static bool Zamien(int idOld, int idNew)
        {
            while (true)
            {
                // Runs two separate updates. A failed first update returns false before the second
                // runs, and a failed second one leaves the first in place. The loop returns on its
                // first pass.
                string query = "UPDATE kli_klienci SET kli_skad=@idNew WHERE kli_skad=@idOld";
                KwSql.Command comm = new KwSql.Command(query);
                comm.AddParameter("@idOld",SqlDbType.Int,idOld);
                comm.AddParameter("@idNew", SqlDbType.Int, idNew);
                if (DataBase.Basic.ExecuteNonQueryTry(comm) == false)
                {
                    return false;
                }

                query = "UPDATE recepcja_rezerwacje_grupowe SET gru_skad=@idNew WHERE gru_skad=@idOld";
                comm = new KwSql.Command(query);
                comm.AddParameter("@idOld", SqlDbType.Int, idOld);
                comm.AddParameter("@idNew", SqlDbType.Int, idNew);
                return DataBase.Basic.ExecuteNonQueryTry(comm);
            }
        }

        /// <summary>
        /// wymus true forces a fresh read even when the cache is filled.
        /// </summary>
        public static DataTable GetTable(bool wymus)
        {
            if (!wymus && dtSkad != null)
            {
                return dtSkad;
            }

            string query = "select rsk_id=isnull(rsk_id,0),rsk_nazwa=isnull(rsk_nazwa,'') from recepcja_rezerwacje_skad";
            dtSkad = DataBase.Basic.ExecuteDataTable(query);
            
            return dtSkad;
        }


        /// <summary>
        /// wypełnia combo
        /// </summary>
        public static void FillComboBox(LookupComboBox cbForma,bool pierwszyPusty)
        {
            // A copy is used so the added placeholder row never reaches the shared cache.
            DataTable dtZrodlo = GetTable(false).Copy();

            if (pierwszyPusty)
            {
                // The placeholder has id 0; sorting by name places it among the names, not
                // necessarily first.
                dtZrodlo.Rows.Add(new object[] { 0, Helper.Translate("Nie podano") });
                dtZrodlo.DefaultView.Sort = "rsk_nazwa";
            }

            cbForma.DisplayMember = "rsk_nazwa";
            cbForma.ValueMember = "rsk_id";
            cbForma.DataSource = dtZrodlo.DefaultView;
            if (pierwszyPusty)
            {
                // Selects the placeholder; without one, the first row is chosen when any rows
                // exist.
                cbForma.SelectedValue = 0;
            }
            else if (dtZrodlo.Rows.Count > 0)
            {
                cbForma.SelectedIndex = 0;
            }
        }


    }
}
