/*
 * Reads, inserts, updates and deletes correction-document position rows in
 * KAJ_DOKUMENT_KOREKTA_POZ. LoadPositions returns a table for one document with its constraints
 * relaxed so rows can be edited and added locally. Each changed row is then passed to
 * SavePosition, which picks insert or update SQL from the resources by the row's state. Usun
 * deletes rows by id one at a time. A static resource manager supplies both the SQL text and the
 * error messages.
 */
using System;
using System.Collections.Generic;
using System.Text;
using IxvaTo;
using System.Data;
using IxvaTo.MelriNia;
using KwSql;
using System.Windows.Forms;


namespace IxvaTo.MelriNia
{
    internal class CDokPozKorea
    {
        private static System.Resources.ResourceManager resourceMan;
        public CDokPozKorea() { }
        
        static CDokPozKorea()
        {
                // Runs once before first use. The SQL and the messages come from this resource
                // set, taken from the assembly that holds DocumentPosition.
                resourceMan = new System.Resources.ResourceManager("IxvaTo.MelriNia.CDokKoreaPoz", typeof(IxvaTo.MelriNia.DocumentPosition).Assembly);
        }

        public static DataTable LoadPositions(int dok_id)
        {
            DataTable ret = null;
            string cmdString = @"select * from KAJ_DOKUMENT_KOREKTA_POZ
                where dpk_dok_id=@dok_id";
            Command cmd = new Command(cmdString);
            cmd.AddParameter("@dok_id", SqlDbType.Int, dok_id);
            ret = DataBase.Basic.ExecuteDataTable(cmd);

            //kolumny ReadOnly 
            foreach (DataColumn colmn in ret.Columns)
            {
                // Every loaded column is made writable, including ones the database reports as
                // read-only.
                colmn.ReadOnly = false;
            }
            //klucz glowny
            ret.PrimaryKey = null;
            ret.Columns["dpk_id"].Unique = false;
            ret.Columns["dpk_poz_id"].AllowDBNull = true;

            return ret;
        }


        public static bool SavePosition(System.Data.DataRow row, int dpk_id)
        {
            
            string sql = "";
            //rozroznienie na add/modif
            if (row.RowState == System.Data.DataRowState.Added)
            {
                sql = resourceMan.GetString("DokKorPoz_Insert");
            }
            else if (row.RowState == System.Data.DataRowState.Modified)
            {
                sql = resourceMan.GetString("DokKorPoz_Update");
            }
            else return true;

            Command cmd = new Command(sql);
            cmd.AddParameter("@dpk_id", SqlDbType.Int, (int)row["dpk_id"]);
            // The second argument fills @dpk_prc_id, while @dpk_id comes from the row itself.
            cmd.AddParameter("@dpk_prc_id", SqlDbType.Int, dpk_id);

            // A zero position id is treated like a missing one. Both send a database null, in a
            // form chosen by what DataBase.Basic reports from ToString.
            if (!(row["dpk_poz_id"] is DBNull) && (int)row["dpk_poz_id"] != 0)
            {
                cmd.AddParameter("@dpk_poz_id", SqlDbType.Int, (int)row["dpk_poz_id"]);
            }
            //musi byc tak. gdy dodajemy
            else if (DataBase.Basic.ToString() == "IxvaTo.IKWZamki.CKWDane")
            {
                cmd.AddParameter("@dpk_poz_id", SqlDbType.Int, DBNull.Value);
            }
            else
            {
                cmd.AddParameter("@dpk_poz_id", SqlDbType.Int, System.Data.SqlTypes.SqlInt32.Null);
            }

            cmd.AddParameter("@dpk_symbol", SqlDbType.NVarChar, row["dpk_symbol"].ToString());
            cmd.AddParameter("@dpk_nazwa", SqlDbType.NVarChar, row["dpk_nazwa"].ToString());
            cmd.AddParameter("@dpk_jm", SqlDbType.NVarChar, row["dpk_jm"].ToString());
            // These direct casts require the columns to hold non-null decimals; DBNull throws
            // InvalidCastException.
            cmd.AddParameter("@dpk_wymiar", SqlDbType.Decimal, (decimal)row["dpk_wymiar"]);
            cmd.AddParameter("@dpk_vat_proc", SqlDbType.NVarChar, row["dpk_vat_proc"].ToString());
            cmd.AddParameter("@dpk_cena_netto1", SqlDbType.Decimal, (decimal)row["dpk_cena_netto1"]);
            cmd.AddParameter("@dpk_cena_netto2", SqlDbType.Decimal, (decimal)row["dpk_cena_netto2"]);
            // Convert.ToInt16 accepts whatever integer type the column holds.
            cmd.AddParameter("@dpk_rodzaj_poz", SqlDbType.TinyInt, Convert.ToInt16( row["dpk_rodzaj_poz"]));
            cmd.AddParameter("@dpk_ksw_id", SqlDbType.Decimal, (decimal)row["dpk_ksw_id"] );
            cmd.AddParameter("@dpk_sygn_towar", SqlDbType.Decimal, (decimal)row["dpk_sygn_towar"]);
            cmd.AddParameter("@dpk_sygn_hotel", SqlDbType.Decimal, (decimal)row["dpk_sygn_hotel"]);


            int i = DataBase.Basic.ExecuteNonQuery(cmd);

            // Anything other than exactly one affected row is reported and returns false.
            if (i != 1)
            {
                MessageBox.Show(GetResourceText("DokKorPoz_Error_Update_Correct_Item"));
                return false;
            }
            return true;
        }
        public static bool Usun(List<long> del_dpk_id)
        {
            bool ret = true;
            string sql = @"DELETE FROM KAJ_DOKUMENT_KOREKTA_POZ
                            WHERE dpk_id=@dpk";

            int dpk_id;
            // Deletion continues after a failure, so the result is false if any id did not delete
            // exactly one row. An empty list returns true.
            foreach (long i in del_dpk_id)
            {
                dpk_id=(int)i;
                Command cmd = new Command(sql);
                cmd.AddParameter("@dpk", SqlDbType.Int, dpk_id);
                if (DataBase.Basic.ExecuteNonQuery(cmd) != 1)
                {
                    MessageBox.Show(GetResourceText("DokKorPoz_Error_Update_Correct_Item") + "\n\n");
                    ret = false;
                }
            }
            return ret;
        }

        public static string GetResourceText(string nazwa)
        {
            // Returns null when the resource set has no entry with this name.
            return resourceMan.GetString(nazwa);
        }




    }



}
