/*
 * Reads and stores an order identifier through the shared Basic helper, using the ORDERS_SAX table
 * first and the ORD table as a fallback or follow-up.
 */
using System;
using System.Data;
using KwSql;
using static IxvaTo.DataBase;

namespace IxvaTo.mod_api
{
    internal class CApiFinish
    {
        public static void ReadOrders(ref string orderid, ref DateTime order, ref DateTime dbData)
        {
            DataTable dataTable = null;

            try
            {
                dataTable = Basic.ExecuteDataTable("SELECT * FROM ORDERS_SAX");
            }
            catch
            {
            }

            // If the ORDERS_SAX query throws or returns no rows, the same query runs against ORD,
            // and all three values come from the first row of whichever table answered.
            if(dataTable == null || dataTable.Rows.Count == 0)
            {
                dataTable = Basic.ExecuteDataTable("SELECT * FROM ORD");
            }

            orderid = dataTable.Rows[0]["ORDERID"].ToString();
            order = Convert.ToDateTime(dataTable.Rows[0]["ORDERDATE"]);
            dbData = Convert.ToDateTime(dataTable.Rows[0]["DAY_DATE"]);
        }

        public static void WriteOrders(string id)
        {
            int affected = 0;

            try
            {
                Basic.ExecuteNonQuery(new Command("DELETE FROM ORDERS_SAX"));
                Command command = new Command("INSERT INTO ORDERS_SAX (ORDERID) VALUES (@ID)");
                command.AddParameter("ID", SqlDbType.NVarChar, id);
                affected = Basic.ExecuteNonQuery(command);
            }
            catch
            {
            }

            // ORD is updated only when the insert reports affected rows; if the delete or the
            // insert throws, affected stays 0 and ORD is left unchanged.
            if(affected != 0)
            {
                Command updateCommand = new Command("UPDATE ORD SET ORDERID = @ID");
                updateCommand.AddParameter("ID", SqlDbType.NVarChar, id);
                affected = Basic.ExecuteNonQuery(updateCommand);
            }
        }
    }
}
