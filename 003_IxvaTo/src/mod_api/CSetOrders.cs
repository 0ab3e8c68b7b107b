/*
 * Sends data to a booking plugin on a background thread and reports the outcome through the
 * inherited DataReceived and StatusError callbacks. CSetOrders passes a single order identifier to
 * IPlugin.SetOrders. CSetPrice sends one price range per table row through IPlugin.SetPrice. The
 * table CSetPrice expects has the layout built by the static SQLSetPrice, which reads today's and
 * later prices for one api_id from the database and turns each result row into a room code, a date
 * range and an amount. Start creates the thread that IsAlive and StopAbord inspect.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using VelveNia.IxvaTo;
using VelveNia.IxvaTo.PluginApiInterface;

namespace IxvaTo.mod_api
{
    public class CSetOrders : CHttpWeb
    {
        public delegate void EventHandler2();
        public EventHandler2 NextStep;
        IPlugin ipi;
        string OrderID;

        public CSetOrders(IPlugin ipi, string OrderID)
        {
            this.ipi = ipi;
            this.OrderID = OrderID;
        }

        public bool IsAlive()
        {
            return _readThread.IsAlive;
        }
        /// <summary>
        /// Any exception thrown by Thread.Abort is caught and reported as false instead of being
        /// passed on.
        /// </summary>
        public bool StopAbord()
        {
            try
            {
                _readThread.Abort();
                return true;
            }
            catch
            {
                return false;
            }
        }
        public void Start()
        {
            _readThread = new Thread(SetOrders);
            _readThread.IsBackground = true;
            _readThread.Start();
        }
        public void SetOrders()
        {
            // The plugin takes an array of order identifiers, so the single OrderID is wrapped in
            // a one-element array.
            string[] tab = new string[] { OrderID };

            // On failure the plugin's Error text goes to StatusError. On success the literal
            // "true" goes to DataReceived.
            if (ipi.SetOrders(tab))
                DataReceived("true");
            else
                StatusError(ipi.Error);
        }
    }
    /// <summary>
    /// SetPrice casts the columns of tab directly, so tab needs RoomID, DateFrom, DateTill and
    /// Kwota columns holding a string, two DateTime values and a decimal, as in SQLSetPrice.
    /// </summary>
    public class CSetPrice : CHttpWeb
    {
        public delegate void EventHandler2();
        public EventHandler2 NextStep;
        IPlugin ipi;
        DataTable tab;
        DateTime dateFrom;
        DateTime dateTill;

        public CSetPrice(IPlugin ipi, DataTable tab)
        {
            this.ipi = ipi;
            this.tab = tab;
        }

        public void Start()
        {
            _readThread = new Thread(SetPrice);
            _readThread.IsBackground = true;
            _readThread.Start();
        }

        public void SetPrice()
        {
            // Rows are sent in table order. The first rejected row reports the plugin's Error and
            // ends the run, so later rows are not sent and DataReceived is not called. NextStep is
            // called once after each accepted row.
            foreach (DataRow r in tab.Rows)
            {
                if (ipi.SetPrice(r["RoomID"].ToString(), "1", (DateTime)r["DateFrom"], (DateTime)r["DateTill"], (decimal)r["Kwota"]) == false)
                {
                    StatusError(ipi.Error);
                    return;
                }
                NextStep();
            }

            DataReceived("true");
        }

        /// <summary>
        /// Builds the price table from two queries for api_id: rows for prices dated today come
        /// first, followed by rows for prices dated today or later.
        /// </summary>
        public static DataTable SQLSetPrice(int api_id, List<string> roomcodes, DateTime dateFrom, DateTime dateTill)
        {
            DataTable tabRezult = new DataTable("HTTP0");
            tabRezult.Columns.Add(new DataColumn("RoomID", Type.GetType("System.String")));
            tabRezult.Columns.Add(new DataColumn("DateFrom", Type.GetType("System.DateTime")));
            tabRezult.Columns.Add(new DataColumn("DateTill", Type.GetType("System.DateTime")));
            tabRezult.Columns.Add(new DataColumn("Kwota", Type.GetType("System.Decimal")));

            string sql = "Select Cennik_margin.Sposob, Cennik_margin.procent, pokoje_api.roomcode,Cennik.Kwota from Cennik Inner Join pokoje_api on Cennik.PokojID = pokoje_api.pokojid Inner join Cennik_margin on cennik.api_id = Cennik_margin.api_id       Where Cennik.Data = Cast(getdate() as DATE)  And cennik.api_id = @api_id";

            KwSql.Command cKWSQLCommand = new KwSql.Command(sql);
            cKWSQLCommand.AddParameter("@api_id", SqlDbType.Int, api_id);
            DataTable tabDzisiaj = DataBase.Basic.ExecuteDataTable(cKWSQLCommand);
            decimal kwota = 0;

            foreach (DataRow row in tabDzisiaj.Rows)
            {
                // Sposob 0 uses procent itself as the amount. Any other value multiplies Kwota by
                // procent plus twice procent, which is three times procent. For example, Kwota 100
                // and procent 5 give 100 * (5 + 10) = 1500. procent is converted to a byte in that
                // branch, so values outside 0 to 255 throw OverflowException.
                if (Convert.ToByte(row["Sposob"]) == 0)
                {
                    kwota = Convert.ToDecimal(row["procent"]);
                }
                else
                {
                    kwota = Convert.ToDecimal(row["Kwota"]) * (Convert.ToByte(row["procent"]) + 2 * Convert.ToByte(row["procent"]));
                }

                // Each of today's prices is applied from DateTime.Today until the same day three
                // years later.
                tabRezult.Rows.Add(row["roomcode"].ToString(), DateTime.Today, DateTime.Today.AddYears(3), kwota);
            }


            // The second query returns prices dated today or later that either belong to this
            // api_id or are dated after the latest Cennik_Zmiana date recorded for this api_id.
            sql = "Select Cennik_margin.Sposob, Cennik_margin.procent, pokoje_api.roomcode,Cennik.Kwota ,Cennik.[Data],Cennik.[DataTill] from Cennik left join pokoje_api on Cennik.PokojID = pokoje_api.pokojid Left join Cennik_margin on cennik.api_id = Cennik_margin.api_id    Where Cennik.Data >= Cast(getdate() as DATE) and  (Cennik.api_id= @api_id  Or  Cennik.Data>(Select Cast(max(Data)  as DATE)From Cennik_Zmiana Where Cennik_Zmiana.API_ID= @api_id))";
            cKWSQLCommand = new KwSql.Command(sql);
            cKWSQLCommand.AddParameter("@api_id", SqlDbType.Int, api_id);

            DataTable tabPrzyszle = DataBase.Basic.ExecuteDataTable(cKWSQLCommand);
            {
                kwota = 0;

                foreach (DataRow row in tabPrzyszle.Rows)
                {
                    if (Convert.ToByte(row["Sposob"]) == 0)
                    {
                        kwota = Convert.ToDecimal(row["procent"]);
                    }
                    else
                    {
                        kwota = Convert.ToDecimal(row["Kwota"]) * (Convert.ToByte(row["procent"]) + 2 * Convert.ToByte(row["procent"]));
                    }

                    // The end date is DataTill minus one day. A row with Data on the 1st and
                    // DataTill on the 5th therefore becomes the range 1st to 4th.
                    tabRezult.Rows.Add(row["roomcode"].ToString(), (DateTime)row["Data"], ((DateTime)row["DataTill"]).AddDays(-1), kwota);
                }

                return tabRezult;
            }

        }
    }
}
