/*
 * Reads, saves, deletes and lists payment form records in dbo.FormyPlatnosci through
 * DataBase.Basic, where each record is an ID and a name. An instance holds one record, and Zapis
 * inserts or updates it depending on its ID. The static members work on single IDs or on whole
 * lists.
 */
using System.Windows.Forms;
using KwSql;
using System.Data;

namespace IxvaTo.MelriNia
{
    class CFormyPlatnosci
    {
        public int FormyPlatnosciID;
        public string Nazwa;


        /// <summary>
        /// Fills both fields from the row with the given ID. If no row is found, it only shows a
        /// message box and leaves the fields unchanged.
        /// </summary>
        private void LoadDataRow(int FormyPlatnosciID)
        {
            KwSql.Command cmd = new KwSql.Command("select top 1 * from dbo.FormyPlatnosci where FormyPlatnosciID = @FormyPlatnosciID");
            cmd.AddParameter("@FormyPlatnosciID", SqlDbType.Int, FormyPlatnosciID);
            DataTable dt = DataBase.Basic.ExecuteDataTable(cmd);
            if (dt.Rows.Count == 1)
            {
                this.FormyPlatnosciID = (int)dt.Rows[0]["FormyPlatnosciID"];
                this.Nazwa = dt.Rows[0]["Nazwa"].ToString();
            }
            else
            {
                MessageBox.Show("CFormyPlatnosci.LoadDataRow");
            }
        }

        public bool Zapis()
        {
            string sql = "select dbo.FormyPlatnosci.FormyPlatnosciID from dbo.FormyPlatnosci where dbo.FormyPlatnosci.FormyPlatnosciID = @FormyPlatnosciID";
            // An ID of zero or less means a new record, which is inserted; otherwise the existing
            // row is updated by ID.
            if (FormyPlatnosciID <= 0)
            {
                sql = "insert into dbo.FormyPlatnosci (Nazwa) VALUES (@Nazwa); select dbo.FC_Identity('dbo.FormyPlatnosci')";
            }
            else
            {
                sql = "Update dbo.FormyPlatnosci set Nazwa = @Nazwa where dbo.FormyPlatnosci.FormyPlatnosciID = @FormyPlatnosciID";
            }
            KwSql.Command cmd = new KwSql.Command(sql);
            cmd.AddParameter("@FormyPlatnosciID", SqlDbType.Int, this.FormyPlatnosciID);
            cmd.AddParameter("@Nazwa", SqlDbType.NVarChar, this.Nazwa);

            // Success means exactly one row was affected. For a new record with ID zero, the
            // generated key is then read back by a second query and stored, so later calls update
            // instead of insert.
            if (DataBase.Basic.ExecuteNonQuery(cmd) == 1)
            {
                if (this.FormyPlatnosciID == 0)
                {
                    sql = "select dbo.FC_Identity('dbo.FormyPlatnosci')";
                    cmd = new KwSql.Command(sql);
                    cmd.AddParameter("@Nazwa", SqlDbType.NVarChar, this.Nazwa);

                    this.FormyPlatnosciID = int.Parse(DataBase.Basic.ExecuteScalar(cmd).ToString());
                }
                return true;
            }
            return false;
        }

        public static bool Usun(int FormyPlatnosciID)
        {
            KwSql.Command cmd = new KwSql.Command("delete from dbo.FormyPlatnosci where FormyPlatnosciID = @FormyPlatnosciID");
            cmd.AddParameter("@FormyPlatnosciID", SqlDbType.Int, FormyPlatnosciID);
            // Returns true only when exactly one row was removed, so an unknown ID gives false.
            if (DataBase.Basic.ExecuteNonQuery(cmd) == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static DataTable GetTable()
        {
            DataTable dt = DataBase.Basic.ExecuteDataTable("select FormyPlatnosciID, Nazwa from dbo.FormyPlatnosci");
            // Making the ID the primary key lets callers find rows by ID with Rows.Find.
            dt.Columns[0].Unique = true;
            dt.PrimaryKey = new DataColumn[] { dt.Columns[0] };
            return dt;
        }

        public static void FillComboBox(ComboBox cbForma, bool pierwszyPusty)
        {
            DataTable dt = DataBase.Basic.ExecuteDataTable("select FormyPlatnosciID, Nazwa from dbo.FormyPlatnosci");
            cbForma.DataSource = dt;
            // The blank row with ID 0 is added after binding and then selected, so SelectedValue 0
            // stands for no choice. Without it, the first record is preselected.
            if (pierwszyPusty)
                dt.Rows.Add(0, "");
            cbForma.DisplayMember = "Nazwa";
            cbForma.ValueMember = "FormyPlatnosciID";
            if (pierwszyPusty)
                cbForma.SelectedValue = 0;
            else
                cbForma.SelectedIndex = 0;
        }
    }
}
