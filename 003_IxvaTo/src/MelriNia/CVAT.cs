/*
 * Keeps the VAT rate table from dbo.KOS_VAT in a static DataTable and answers lookups against it.
 * Odczyt() must run first, because TabVat, Odczyt(int) and GetVatSymbol all read the cached table,
 * and GetVatSymbol does not check it for null. The Popraw overloads write rates back to the
 * database, one from explicit values and one from edited table rows.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using KwSql;

namespace IxvaTo.MelriNia
{
    public class CVAT
    {
        static private DataTable dtVAT;

        public CVAT()
        {
        }

        static private bool dtodczytana = false;

        public static DataTable TabVat
        {
            get { return dtVAT; }
        }


        static ResourceManager rm = new ResourceManager("IxvaTo.Dokumenty.CVAT_RES", typeof(CVAT).Assembly);

        /// <summary>
        /// metoda do odczytu stawek vat z bazy danych
        /// </summary>
        public static bool Odczyt()
        {
            Command cmd = new Command(@"select vat_id, vat_nazwa, vat_wartosc, vat_opis, vat_domyslny from dbo.KOS_VAT");
            // Replaces the cache with a fresh read on each call, and returns false only if the
            // query yields null.
            dtVAT = DataBase.Basic.ExecuteDataTable(cmd);

            if (dtVAT != null)
                return true;
            else
                return false;
            
        }


        /// <summary>
        /// metoda do zapisu stawki vat
        /// </summary>
        public static void Popraw(int vat_id, string vat_nazwa, string vat_opis, decimal vat_wartosc)
        {
            // Unlike the DataTable overload, this one also writes vat_opis and stores the rate
            // exactly as given.
            string strCMD = "update dbo.KOS_VAT set vat_nazwa = @NAZWA, vat_opis = @OPIS, vat_wartosc = @WARTOSC where vat_id = @ID";
            Command cmd = new Command(strCMD);
            cmd.AddParameter("@ID", SqlDbType.Int, vat_id);
            cmd.AddParameter("@NAZWA", SqlDbType.NVarChar, vat_nazwa);
            cmd.AddParameter("@OPIS", SqlDbType.NVarChar, vat_opis);
            cmd.AddParameter("@WARTOSC", SqlDbType.Decimal, vat_wartosc);

            DataBase.Basic.ExecuteNonQuery(cmd);
        }

        /// <summary>
        ///Metoda do zapisu wprowadzonch zmian.
        /// </summary>
        public static void Popraw(DataTable tabVat)
        {
            if (tabVat != null)
            {
                foreach (DataRow dr in tabVat.Rows)
                {

                    // Only rows edited since the table was loaded or last accepted are written;
                    // added and deleted rows are ignored.
                    if (dr.RowState == DataRowState.Modified)
                    {
                        string val = dr["vat_nazwa"].ToString();
                        string strCMD = "update dbo.KOS_VAT set vat_nazwa = @NAZWA, vat_wartosc = @WARTOSC where vat_id = @ID";
                        Command cmd = new Command(strCMD);
                        cmd.AddParameter("@ID", SqlDbType.Int, (int)dr["vat_id"]);
                        cmd.AddParameter("@NAZWA", SqlDbType.NVarChar, val);

                        // The rate is derived from the name by stripping spaces and percent signs
                        // from both ends, so " 23 %" becomes "23" and is saved as 23.
                        val = val.TrimEnd(' ', '%');
                        val = val.TrimStart(' ', '%');
                        decimal vat = 0;
                        // "zw" is stored as 101, and any name that does not parse as a number in
                        // the current culture is stored as 100.
                        if (val == "zw")
                            vat = 101;
                        else
                            try
                            {
                                vat = Convert.ToDecimal(val);
                            }
                            catch
                            {
                                vat = 100;
                            }

                        cmd.AddParameter("@WARTOSC", SqlDbType.Decimal, vat);

                        DataBase.Basic.ExecuteNonQuery(cmd);
                    }
                }
            }

        }


        /// <summary>
        ///Metoda do zwrócenia nazwy podatku VAT o podanym id
        ///z załadowanej wcześniej tabeli vat
        /// </summary>
        public static string Odczyt(int vat_id)
        {
            // Searches the cached table linearly. When the table is not loaded or has no matching
            // ID, a warning is shown and "np" is returned.
            if (dtVAT != null)
            {
                foreach (DataRow dr in dtVAT.Rows)
                {
                    if ((int)dr["vat_id"] == vat_id)
                    {
                        return dr["vat_nazwa"].ToString();
                    }
                }
            }

            MessageBox.Show(TranslateVatText("UWAGA_VAT_NO_FOUND"));
            return "np";
        }

        /// <summary>
        /// metoda do odczytu symbolu PTU na podstawie wielkości vat
        /// </summary>
        /// <param name="vat">wielkość vat</param>
        public static char GetVatSymbol(decimal vat)
        {
            foreach (DataRow dr in dtVAT.Rows)
            {
                // A zero rate also matches a row whose vat_wartosc is 100. The first matching row
                // in table order wins, and its symbol is the last character of vat_opis, so "PTU
                // B" gives 'B'.
                if ((decimal)dr["vat_wartosc"] == vat || ((vat == 0) && ((decimal)dr["vat_wartosc"] == 100)))
                {
                    return dr["vat_opis"].ToString()[dr["vat_opis"].ToString().Length - 1];
                }
            }
            // No match yields a space character.
            return ' ';
        }
        public static string TranslateVatText(string nazwa)
        {
            return rm.GetString(nazwa);
        
        }
    }

}
