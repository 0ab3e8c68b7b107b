/*
 * Lists every room group with its code for one channel in a table the grid edits. SetTable writes
 * back only the modified rows: it deletes each group's pokoje_api row and inserts the trimmed code
 * unless the code is empty. GetTable must run before SetTable, which works on the table GetTable
 * kept.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IxvaTo.mod_api
{
    /// <summary>
    /// Przypisanie grup pokoi (pok_grupy) do kodów pokoi jednego kanału (tabela pokoje_api: api_id, pokojid, roomcode).
    /// Pusty kod usuwa przypisanie.
    /// </summary>
    public class CApiRoom
    {
        /// <summary>
        /// SetTable uses the id last given to GetTable or to the constructor.
        /// </summary>
        public int api_id;
        private DataTable tab;

        public CApiRoom(int api_id)
        {
            this.api_id = api_id;
        }

        public DataTable GetTable(int api_id)
        {
            this.api_id = api_id;
            // Putting api_id in the ON clause keeps groups that have no code, with a null
            // roomcode, instead of filtering them out.
            KwSql.Command cmd = new KwSql.Command("SELECT g.idgrupa, g.nazwa, pa.roomcode FROM pok_grupy g " +
                "LEFT JOIN pokoje_api pa ON pa.pokojid = g.idgrupa AND pa.api_id = @api_id ORDER BY g.nazwa");
            cmd.AddParameter("@api_id", SqlDbType.Int, api_id);
            tab = DataBase.Basic.ExecuteDataTable(cmd);
            // Made writable so the grid can edit the codes.
            tab.Columns["roomcode"].ReadOnly = false;
            return tab;
        }

        public bool SetTable()
        {
            foreach (DataRow row in tab.Rows)
            {
                // Only Modified rows are written; added or deleted grid rows are ignored.
                if (row.RowState != DataRowState.Modified) continue;
                KwSql.Command usun = new KwSql.Command("DELETE FROM pokoje_api WHERE api_id = @api_id AND pokojid = @pokojid");
                usun.AddParameter("@api_id", SqlDbType.Int, api_id);
                usun.AddParameter("@pokojid", SqlDbType.Int, row["idgrupa"]);
                DataBase.Basic.ExecuteNonQuery(usun);
                // Whitespace is trimmed, so "DBL " is stored as "DBL" and a blank cell only
                // removes the assignment.
                string roomcode = row["roomcode"].ToString().Trim();
                if (roomcode == "") continue;
                KwSql.Command dodaj = new KwSql.Command("INSERT INTO pokoje_api (api_id, pokojid, roomcode) VALUES (@api_id, @pokojid, @roomcode)");
                dodaj.AddParameter("@api_id", SqlDbType.Int, api_id);
                dodaj.AddParameter("@pokojid", SqlDbType.Int, row["idgrupa"]);
                dodaj.AddParameter("@roomcode", SqlDbType.NVarChar, roomcode);
                // Stops at the first insert that does not report one row. Rows before it are
                // already written, but AcceptChanges is skipped, so they stay Modified and are
                // rewritten next time.
                if (DataBase.Basic.ExecuteNonQuery(dodaj) != 1) return false;
            }
            tab.AcceptChanges();
            return true;
        }

        public static void GetTableView(DataGridView dgv)
        {
            // Binding goes only through the two named DataPropertyName columns, so idgrupa stays
            // hidden.
            dgv.AutoGenerateColumns = false;
            dgv.ColumnCount = 2;
            dgv.Columns[0].Name = dgv.Columns[0].DataPropertyName = "nazwa";
            dgv.Columns[0].HeaderText = "Grupa pokoi";
            dgv.Columns[0].ReadOnly = true;
            dgv.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgv.Columns[1].Name = dgv.Columns[1].DataPropertyName = "roomcode";
            dgv.Columns[1].HeaderText = "Kod pokoju kanału";
            dgv.Columns[1].Width = 120;
        }
    }
}
