/*
 * Sends allotment counts to an external channel through an IPlugin, and builds the tables of date
 * ranges to send. SQLSetAllotment sums per-code counts from CApiStatic.tabPokoi, lowers them by
 * the date ranges a database query returns, and merges equal consecutive days into ranges. It
 * hands each range to PrzedzialSprzedazy, which splits it by each rate plan's dates, limits and
 * weekday mask, and for one plugin type it then attaches a decimal value per range. An instance
 * takes such a table and, after Start, sends its rows on a background thread, calling NextStep per
 * row and reporting through StatusError or DataReceived. SetAllotmentZero sends a zero count for
 * the date gaps around and between the rows of a given table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using VelveNia.IxvaTo;
using VelveNia.IxvaTo.PluginApiInterface;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace IxvaTo.mod_api
{
    /// <summary>
    /// The constructor only stores its inputs. Start launches the send, and IsAlive and StopAbord
    /// act on the thread that Start created.
    /// </summary>
    public class CSetAllotment : CHttpWeb
    {
        // ratecode dla SQLSetAllotment bez wyboru jednego planu cenowego (jak "set" w ApiOnLineForm).
        public const string greater_req = "set";
        public delegate void EventHandler2();
        /// <summary>
        /// Invoked once per row of tabAllotment on the worker thread, after that row's send
        /// attempts. There is no null check, so it must be set before Start, and a handler that
        /// touches Windows Forms controls runs off the UI thread.
        /// </summary>
        public EventHandler2 NextStep;
        IPlugin plugin;
        /// <summary>
        /// SetAllotment reads rows by column name: two values sent as text, two DateTime values, an
        /// int and, on the price path, a decimal. A cast fails if a column holds another type.
        /// </summary>
        DataTable tabAllotment;
        DateTime dateStart, dateEnd;

        public CSetAllotment(IPlugin plugin, DataTable tabAllotment)
        {
            this.plugin = plugin;
            this.tabAllotment = tabAllotment;
        }

        /// <summary>
        /// Relies on _readThread having been assigned, as Start does. Returns true while
        /// SetAllotment is still running.
        /// </summary>
        public Boolean IsAlive()
        {
            return _readThread.IsAlive;
        }

        /// <summary>
        /// Any exception from Abort, for example on a runtime that does not support it, is returned
        /// as false instead of propagating. SetAllotment has no try/catch, so an aborted run
        /// reaches neither StatusError nor DataReceived.
        /// </summary>
        public Boolean StopAbord()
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

        /// <summary>
        /// Runs SetAllotment on a new thread so the caller returns at once. As a background thread,
        /// it does not keep the process alive at exit.
        /// </summary>
        public void Start()
        {
            this._readThread = new System.Threading.Thread(new ThreadStart(SetAllotment));
            this._readThread.IsBackground = true;
            this._readThread.Start();
        }

        /// <summary>
        /// Sends the rows in table order and gives each row up to two attempts. A row that fails
        /// twice only sets err, so later rows are still sent. After the last row, exactly one
        /// outcome is reported: StatusError with plugin.Error, or DataReceived.
        /// </summary>
        public void SetAllotment()
        {
            Boolean err = false;
            foreach (DataRow row in tabAllotment.Rows)
            {
                // When the integer read from the row is negative, a 0 is written into the row
                // before the send. The write changes the DataTable given to the constructor.
                if ((int)row[TextResourceReader.ReadText(684177153, 62978700, 1030596580)] < 0)
                {
                    row[TextResourceReader.ReadText(1967480916, 62978746, 1030596580)] = 0;
                }
                // The settings for plugin.ID are looked up again for each row. When Odczyt2 yields
                // null, a new CApiOnLine for that ID is used, so its api_dll is whatever that
                // constructor sets.
                CApiOnLine api_onw = CApiOnLine.Odczyt2(plugin.ID);
                if (api_onw == null)
                {
                    api_onw = new CApiOnLine(plugin.ID);
                }
                // Either match selects SetPriceAndAllotment, which also sends the row's decimal.
                // Every other plugin gets SetAllotment with only the integer.
                if (plugin.ToString() == TextResourceReader.ReadText(1918917555, 62978770, 1030596550) || api_onw.api_dll == TextResourceReader.ReadText(2085268818, 62978800, 1030596556))
                {
                    if (!plugin.SetPriceAndAllotment(row[TextResourceReader.ReadText(1942976443, 62978784, 1030596606)].ToString(), row[TextResourceReader.ReadText(1190526825, 62978832, 1030596606)].ToString(), (DateTime)row[TextResourceReader.ReadText(1509810369, 62978830, 1030596580)], (DateTime)row[TextResourceReader.ReadText(527824468, 62978820, 1030596580)], (decimal)row[TextResourceReader.ReadText(1265740117, 62978866, 1030596580)], (int)row[TextResourceReader.ReadText(1630655603, 62978856, 1030596580)]))
                    {
                        // The single retry waits one second first. This blocks the worker thread,
                        // so each failed first attempt adds a second to the run.
                        Thread.Sleep(1000);
                        if (!plugin.SetPriceAndAllotment(row[TextResourceReader.ReadText(257896710, 62978904, 1030596606)].ToString(), row[TextResourceReader.ReadText(738809107, 62978888, 1030596606)].ToString(), (DateTime)row[TextResourceReader.ReadText(1837842823, 62978886, 1030596580)], (DateTime)row[TextResourceReader.ReadText(1734787328, 62978940, 1030596580)], (decimal)row[TextResourceReader.ReadText(1434976587, 62978922, 1030596580)], (int)row[TextResourceReader.ReadText(1397779512, 62978912, 1030596580)]))
                        {
                            err = true;
                        }
                    }
                }
                else
                {
                    if (!plugin.SetAllotment(row[TextResourceReader.ReadText(438202195, 62978960, 1030596606)].ToString(), row[TextResourceReader.ReadText(2135912229, 62978944, 1030596606)].ToString(), (DateTime)row[TextResourceReader.ReadText(1053698590, 62979006, 1030596580)], (DateTime)row[TextResourceReader.ReadText(507417645, 62978996, 1030596580)], (int)row[TextResourceReader.ReadText(1993325676, 62978978, 1030596580)]))
                    {
                        Thread.Sleep(1000);
                        if (!plugin.SetAllotment(row[TextResourceReader.ReadText(356826406, 62979026, 1030596606)].ToString(), row[TextResourceReader.ReadText(1355582049, 62979010, 1030596606)].ToString(), (DateTime)row[TextResourceReader.ReadText(1405903403, 62979064, 1030596580)], (DateTime)row[TextResourceReader.ReadText(1861137394, 62979062, 1030596580)], (int)row[TextResourceReader.ReadText(1309606118, 62979052, 1030596580)]))
                        {
                            err = true;
                        }
                    }
                }
                this.NextStep();
            }
            // One row that failed twice makes the whole run report an error, even when every other
            // row succeeded.
            if (err)
            {
                this.StatusError(plugin.Error);
                return;
            }
            this.DataReceived(TextResourceReader.ReadText(1186567351, 62979044, 1030596582));
        }

        /// <summary>
        /// Builds the send table over dateFrom to dateTill inclusive, for api_id1 alone or, when it
        /// is 0, for every ID in CApiStatic.api_ids, with all IDs' rows in one table in ID order. A
        /// null roomcodes keeps every code. ratecode is passed on to PrzedzialSprzedazy to choose
        /// rate plans, and send0inWeek decides whether weekdays left out by a plan's mask are sent
        /// as 0.
        /// </summary>
        public static DataTable SQLSetAllotment(int api_id1, List<string> roomcodes, string ratecode, DateTime dateFrom, DateTime dateTill, Boolean send0inWeek)
        {
            // A range that has started but not ended is cut to start today: 1st to 10th with today
            // the 5th becomes 5th to 10th. A range wholly past or wholly future is left unchanged.
            if (dateTill >= DateTime.Today && dateFrom < DateTime.Today)
            {
                dateFrom = DateTime.Today;
            }
            Boolean prior = false;

            // prior becomes true at the first rate plan row, of any ID, whose two date columns
            // pass the test against dateFrom and dateTill; the search stops there.
            foreach (DataRow rr in CApiStatic.tabRatePlan.Rows)
            {
                if (dateFrom <= (DateTime)rr[TextResourceReader.ReadText(703872563, 62976528, 1030596604)] && dateTill >= (DateTime)rr[TextResourceReader.ReadText(1560879708, 62976516, 1030596602)])
                {
                    prior = true;
                    break;
                }
            }

            // PrzedzialSprzedazy fills the first six of these seven columns by position, and only
            // the price step below sets the seventh. The column order must therefore match those
            // Rows.Add calls.
            DataTable tabSend = new DataTable(TextResourceReader.ReadText(888997570, 62976552, 1030596602));
            tabSend.Columns.Add(new DataColumn(TextResourceReader.ReadText(621423557, 62976548, 1030596578), Type.GetType(TextResourceReader.ReadText(1653203058, 62976588, 1030596598))));
            tabSend.Columns.Add(new DataColumn(TextResourceReader.ReadText(2146311647, 62976636, 1030596606), Type.GetType(TextResourceReader.ReadText(1496131135, 62976666, 1030596596))));
            tabSend.Columns.Add(new DataColumn(TextResourceReader.ReadText(1916604287, 62976650, 1030596606), Type.GetType(TextResourceReader.ReadText(1837042926, 62976688, 1030596596))));
            tabSend.Columns.Add(new DataColumn(TextResourceReader.ReadText(1766905191, 62976686, 1030596580), Type.GetType(TextResourceReader.ReadText(1603766685, 62976712, 1030596592))));
            tabSend.Columns.Add(new DataColumn(TextResourceReader.ReadText(1336542615, 62976710, 1030596580), Type.GetType(TextResourceReader.ReadText(663777202, 62976736, 1030596592))));
            tabSend.Columns.Add(new DataColumn(TextResourceReader.ReadText(1435997040, 62976798, 1030596580), Type.GetType(TextResourceReader.ReadText(1882342180, 62976774, 1030596598))));
            tabSend.Columns.Add(new DataColumn(TextResourceReader.ReadText(462051404, 62976828, 1030596580), Type.GetType(TextResourceReader.ReadText(1537817781, 62976856, 1030596594))));
            // With no matching rate plan, a message is shown and the table is returned with its
            // columns but no rows, so callers get an empty table rather than null. The MessageBox
            // opens on whatever thread calls this method.
            if (!prior)
            {
                MessageBox.Show(CApiOnLine.Translate(TextResourceReader.ReadText(1979047532, 62976832, 1030596598)));
                return tabSend;
            }

            int[] ids;
            if (api_id1 != 0)
            {
                ids = new int[1];
                ids[0] = api_id1;
            }
            else
            {
                ids = CApiStatic.api_ids;
            }

            // The extra query text is appended only for a single ID. The int parameter is bound in
            // both cases.
            String sql1 = TextResourceReader.ReadText(1254522956, 62978106, 1030595368);
            if (api_id1 != 0)
            {
                sql1 += TextResourceReader.ReadText(150436511, 62978160, 1030596516);
            }

            KwSql.Command sqc = new KwSql.Command(sql1);

            sqc.AddParameter(TextResourceReader.ReadText(394728790, 62978156, 1030596578), SqlDbType.DateTime, Helper.ToShortDateString(dateFrom));
            sqc.AddParameter(TextResourceReader.ReadText(87350117, 62978200, 1030596578), SqlDbType.DateTime, Helper.ToShortDateString(dateTill));
            sqc.AddParameter(TextResourceReader.ReadText(527131332, 62978186, 1030596576), SqlDbType.Int, api_id1);

            // tabPrzedzial is read once and applied to every ID in the loop below. Each of its
            // rows names a code column and a date range, and each day of that range lowers that
            // code's count by one.
            DataTable tabPrzedzial = DataBase.Basic.ExecuteDataTable(sqc);

            for (int j = 0; j < ids.Length; j++)
            {
                int api_id = ids[j];
                // rowa holds this ID's rows of CApiStatic.tabPokoi, filtered and sorted by the
                // given texts. Their positional columns 1 and 2 are used below as the code and the
                // amount to sum.
                DataRow[] rowa = CApiStatic.tabPokoi.Select(TextResourceReader.ReadText(584016406, 62978232, 1030596604) + api_id.ToString(), TextResourceReader.ReadText(500270361, 62978216, 1030596606));

                // tabDates is a day-by-code grid. Column 0 holds the date and becomes the primary
                // key, and each further int column holds one code's count for that day.
                DataTable tabDates = new DataTable(TextResourceReader.ReadText(182102289, 62978214, 1030596580));
                tabDates.Columns.Add(new DataColumn(TextResourceReader.ReadText(809011068, 62978270, 1030596582), Type.GetType(TextResourceReader.ReadText(1106281883, 62978296, 1030596592))));
                foreach (DataRow r in rowa)
                {
                    // The scan over existing columns gives a code that repeats across rowa a
                    // single column. Without it, Add would throw on the duplicate name.
                    Boolean exists = false;
                    foreach (DataColumn c in tabDates.Columns)
                    {
                        if (c.ColumnName == r[TextResourceReader.ReadText(731056167, 62978280, 1030596606)].ToString())
                        {
                            exists = true;
                        }
                    }
                    if (!exists)
                    {
                        tabDates.Columns.Add(new DataColumn(r[TextResourceReader.ReadText(790041666, 62978328, 1030596606)].ToString(), Type.GetType(TextResourceReader.ReadText(1689306959, 62978304, 1030596598))));
                    }
                }
                tabDates.Columns[0].Unique = true;
                DataColumn[] ida = new DataColumn[1];
                ida[0] = tabDates.Columns[0];
                tabDates.PrimaryKey = ida;

                // Both ends are counted, so the 5th to the 10th gives 6 rows. Row i is always
                // dateFrom plus i days, which the range loop below relies on to turn a date into a
                // row index. When dateTill is before dateFrom, the count is 0 or less and no rows
                // are made.
                int ile_dni = (dateTill - dateFrom).Days + 1;
                for (int i = 0; i < ile_dni; i++)
                {
                    DataRow row = tabDates.NewRow();
                    row[0] = dateFrom.AddDays(i);
                    for (int k = 1; k < tabDates.Columns.Count; k++)
                    {
                        int ile = 0;
                        String code = tabDates.Columns[k].ColumnName;
                        // A code's starting count is the sum of positional column 2 over the rowa
                        // rows whose column 1 equals the code. For example, two such rows holding
                        // 3 and 2 give 5, and this value is the same on every day.
                        for (int m = 0; m < rowa.Length; m++)
                        {
                            if (rowa[m][1].ToString() == code)
                            {
                                ile += Convert.ToInt32(rowa[m][2]);
                            }
                        }
                        row[k] = ile;
                    }
                    tabDates.Rows.Add(row);
                }

                // Each query row is clipped to dateFrom..dateTill and then lowers its code's count
                // by one on every covered day. A count already at 0 is left at 0.
                foreach (DataRow ro in tabPrzedzial.Rows)
                {
                    DateTime dtF, dtT;
                    if ((DateTime)ro[TextResourceReader.ReadText(1665861071, 62978364, 1030596578)] < dateFrom)
                    {
                        dtF = dateFrom;
                    }
                    else
                    {
                        dtF = (DateTime)ro[TextResourceReader.ReadText(1684264886, 62978344, 1030596578)];
                    }

                    if ((DateTime)ro[TextResourceReader.ReadText(1439893133, 62978340, 1030596578)] > dateTill)
                    {
                        dtT = dateTill;
                    }
                    else
                    {
                        dtT = (DateTime)ro[TextResourceReader.ReadText(1339887749, 62978384, 1030596578)];
                    }

                    // With dateFrom the 5th and a clipped range of 5th to 7th, w is 0 and k3 is 3,
                    // so rows 0 to 2 change. A range wholly before dateFrom gives a k3 of 0 or
                    // less, and one wholly after dateTill gives a w of at least k3, so neither
                    // changes any row.
                    int w = (dtF - dateFrom).Days;
                    int k3 = (dtT - dateFrom).Days + 1;
                    for (int k2 = w; k2 < k3; k2++)
                    {
                        if ((int)(tabDates.Rows[k2][ro[TextResourceReader.ReadText(562564884, 62978424, 1030596598)].ToString()]) != 0)
                        {
                            tabDates.Rows[k2][ro[TextResourceReader.ReadText(520180628, 62978400, 1030596598)].ToString()] = Convert.ToInt32(tabDates.Rows[k2][ro[TextResourceReader.ReadText(1382550599, 62978440, 1030596598)].ToString()]) - 1;
                        }
                    }
                }

                // firstRow marks where this ID's rows begin in the shared tabSend, so the price
                // step below only touches rows added for this ID.
                int firstRow = tabSend.Rows.Count;
                int allot = 0;
                for (int i = 1; i < tabDates.Columns.Count; i++)
                {
                    Boolean exist = false;
                    // A null roomcodes lets every code through. A non-null list, even an empty
                    // one, passes only the codes it lists.
                    if (roomcodes != null)
                    {
                        foreach (String r in roomcodes)
                        {
                            if (tabDates.Columns[i].ColumnName == r)
                            {
                                exist = true;
                                break;
                            }
                        }
                        if (!exist)
                        {
                            continue;
                        }
                    }
                    // No day rows means the range was empty, and break ends the code loop for this
                    // ID.
                    if (tabDates.Rows.Count == 0)
                    {
                        break;
                    }
                    // Runs of days with equal counts are merged, and a range is passed on each
                    // time the count changes, plus once after the last day. Counts 3,3,2,2,2
                    // starting on the 5th give 5th to 6th with 3, then 7th to 9th with 2.
                    DateTime frr = (DateTime)tabDates.Rows[0][0];
                    DateTime trr = (DateTime)tabDates.Rows[0][0];
                    allot = (int)tabDates.Rows[0][tabDates.Columns[i].ColumnName];
                    foreach (DataRow r in tabDates.Rows)
                    {
                        if (allot != (int)r[tabDates.Columns[i].ColumnName])
                        {
                            PrzedzialSprzedazy(tabSend, api_id, tabDates.Columns[i].ColumnName, ratecode, frr, trr, allot, send0inWeek);
                            allot = (int)r[tabDates.Columns[i].ColumnName];
                            frr = (DateTime)r[0];
                            trr = (DateTime)r[0];
                        }
                        else
                        {
                            trr = (DateTime)r[0];
                        }
                    }
                    PrzedzialSprzedazy(tabSend, api_id, tabDates.Columns[i].ColumnName, ratecode, frr, trr, allot, send0inWeek);
                }

                CApiOnLine api_onbw = CApiOnLine.Odczyt2(api_id);
                if (api_onbw == null)
                {
                    api_onbw = new CApiOnLine(api_id);
                }
                // The price step runs only when this ID's api_dll matches the text. For any other
                // ID, rows get no value in the seventh column here.
                if (api_onbw.api_dll == TextResourceReader.ReadText(594018526, 62978478, 1030596556))
                { 
                    // i is the row count taken before the loop, so rows appended inside the loop
                    // are not visited.
                    for (int i = tabSend.Rows.Count, k = firstRow; k < i; k++)
                    {
                        DataRow row = tabSend.Rows[k];
                        // When the row's integer is 0, the decimal is set to 0 and GetCeny is not
                        // called.
                        if ((int)row[TextResourceReader.ReadText(589741784, 62978468, 1030596580)] == 0)
                        {
                            row[TextResourceReader.ReadText(1942488606, 62978514, 1030596580)] = 0;
                        }
                        else
                        {
                            DataTable oda = IxvaTo.mod_pokoje.CPokojeGrupyCeny.GetCeny(api_id, row[TextResourceReader.ReadText(1350494023, 62978498, 1030596606)].ToString(), (DateTime)row[TextResourceReader.ReadText(136934279, 62978552, 1030596580)], (DateTime)row[TextResourceReader.ReadText(536447590, 62978550, 1030596580)]);
                            // A null result gives 0, and a single result row gives its decimal to
                            // the whole range.
                            if (oda == null)
                            {
                                row[TextResourceReader.ReadText(271773106, 62978540, 1030596580)] = 0;
                            }
                            else if (oda.Rows.Count == 1)
                            {
                                row[TextResourceReader.ReadText(746202298, 62978586, 1030596580)] = (decimal)oda.Rows[0][TextResourceReader.ReadText(1791813061, 62978576, 1030596580)];
                            }
                            else
                            {
                                // With several result rows, row 0's date and decimal overwrite the
                                // existing send row. Each further result row becomes a new send
                                // row that copies the other values and takes its two dates and
                                // decimal from that result, so three result rows turn one send row
                                // into three.
                                for (int o = 0; o < oda.Rows.Count; o++)
                                {
                                    if (o == 0)
                                    {
                                        row[TextResourceReader.ReadText(169090697, 62978574, 1030596580)] = (DateTime)oda.Rows[0][TextResourceReader.ReadText(212570866, 62978618, 1030596578)];
                                        row[TextResourceReader.ReadText(581724223, 62978608, 1030596580)] = (decimal)oda.Rows[0][TextResourceReader.ReadText(2087191894, 62978606, 1030596580)];
                                    }
                                    else
                                    {
                                        tabSend.Rows.Add(
                                            row[TextResourceReader.ReadText(258450403, 62978650, 1030596578)],
                                            row[TextResourceReader.ReadText(960392432, 62978634, 1030596606)],
                                            row[TextResourceReader.ReadText(586839480, 62978682, 1030596606)],
                                            (DateTime)oda.Rows[o][TextResourceReader.ReadText(940890827, 62978678, 1030596578)],
                                            (DateTime)oda.Rows[o][TextResourceReader.ReadText(1214697404, 62978658, 1030596578)],
                                            row[TextResourceReader.ReadText(778482285, 62978712, 1030596580)],
                                            (decimal)oda.Rows[o][TextResourceReader.ReadText(1666439506, 62978710, 1030596580)]
                                            );
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return tabSend;
        }

        /// <summary>
        /// Turns one code's range and count into rows of tabPrzedzial for each rate plan of api_id
        /// that passes the date and ratecode tests. Here tabPrzedzial is the send table passed in,
        /// not the query result that has the same name in SQLSetAllotment. Each plan adjusts the
        /// count, clips the range to its own dates and can split it further with its weekday mask.
        /// </summary>
        static void PrzedzialSprzedazy(DataTable tabPrzedzial, int api_id, String roomcode, String ratecode, DateTime dataF, DateTime dataT, int allotS, Boolean send0inWeek)
        {
            foreach (DataRow row in CApiStatic.tabRatePlan.Select(TextResourceReader.ReadText(516399477, 62976284, 1030596596) + api_id))
            {
                // Each plan starts again from allotS. With allotS 5, a subtracted byte of 1 and a
                // positive limit of 3, the plan sends 3. Convert.ToByte throws for values outside
                // 0 to 255.
                int allot = allotS;

                allot -= Convert.ToByte(row[TextResourceReader.ReadText(160218519, 62976268, 1030596606)]);
                if (allot < 0)
                {
                    allot = 0;
                }
                // A value of 0 means no limit; only a positive value caps the count.
                if (Convert.ToByte(row[TextResourceReader.ReadText(463735931, 62976316, 1030596606)]) > 0)
                {
                    if (allot > Convert.ToByte(row[TextResourceReader.ReadText(1762284277, 62976300, 1030596606)]))
                    {
                        allot = Convert.ToByte(row[TextResourceReader.ReadText(1379997477, 62976348, 1030596606)]);
                    }
                }
                if ((dataF <= (DateTime)row[TextResourceReader.ReadText(790735014, 62976322, 1030596604)] && dataT >= (DateTime)row[TextResourceReader.ReadText(513149600, 62976374, 1030596602)]))
                {
                    // A ratecode equal to the text accepts every plan of this ID that passed the
                    // date test. Any other ratecode accepts only the plan whose code equals it.
                    if (ratecode == TextResourceReader.ReadText(2146770596, 62976374, 1030596590) || row[TextResourceReader.ReadText(256293800, 62976354, 1030596578)].ToString() == ratecode)
                    {
                        // dF and dT are narrowed to the plan's own dates, so a plan that covers
                        // only part of the range sends only that part.
                        DateTime dF = dataF;
                        DateTime dT = dataT;
                        if (dF < (DateTime)row[TextResourceReader.ReadText(713561617, 62976406, 1030596602)])
                        {
                            dF = (DateTime)row[TextResourceReader.ReadText(436702290, 62976442, 1030596602)];
                        }
                        if (dT > (DateTime)row[TextResourceReader.ReadText(644734748, 62976424, 1030596604)])
                        {
                            dT = (DateTime)row[TextResourceReader.ReadText(2107928584, 62976478, 1030596604)];
                        }


                        // The byte is a weekday mask indexed by DayOfWeek, with bit 0 for Sunday
                        // through bit 6 for Saturday. 0x7f sets all seven bits, so the whole range
                        // goes out as one row.
                        byte[] b = new byte[1];
                        b[0] = Convert.ToByte(row[TextResourceReader.ReadText(2063752095, 62976462, 1030596606)]);

                        if (b[0] == 0x7f)
                        {
                            tabPrzedzial.Rows.Add(
                                api_id,
                                roomcode,
                                row[TextResourceReader.ReadText(1695016492, 62976506, 1030596578)].ToString(),
                                dF,
                                dT,
                                allot);
                        }
                        else
                        {
                            // Consecutive set-bit days form runs sent with allot, and a clear-bit
                            // day ends the current run. s marks where clear days began; with
                            // send0inWeek, they are sent as 0 when the next set day arrives. The
                            // loop runs one day past dT so the else branch flushes the last run.
                            // Example: Monday and Thursday set, Monday to Sunday, allot 4: Mon–Mon
                            // 4, Tue–Wed 0, Thu–Thu 4. Clear days after the last set day get no
                            // zero row.
                            DateTime s = dF;
                            BitArray arr = new BitArray(b);
                            for (DateTime i = dF; i <= dT.AddDays(1); i = i.AddDays(1))
                            {
                                byte dayOfWeekIndex = (byte)i.DayOfWeek;
                                if (arr[dayOfWeekIndex] && i <= dT)
                                {
                                    // The i != s test prevents an empty zero row when no clear day
                                    // came before this set day.
                                    if (send0inWeek && i != s)
                                    {
                                        tabPrzedzial.Rows.Add(
                                            api_id,
                                            roomcode,
                                            row[TextResourceReader.ReadText(1831542029, 62976502, 1030596578)].ToString(),
                                            s,
                                            i.AddDays(-1),
                                            0);
                                    }
                                    s = i.AddDays(1);
                                }
                                else
                                {
                                    // The i != dF test skips the add when the run is empty, as at
                                    // the start or for a clear day right after another. dF then
                                    // moves past the clear day.
                                    if (i != dF)
                                    {
                                        tabPrzedzial.Rows.Add(
                                            api_id,
                                            roomcode,
                                            row[TextResourceReader.ReadText(865358657, 62976482, 1030596578)].ToString(),
                                            dF,
                                            i.AddDays(-1),
                                            allot);
                                    }
                                    dF = i.AddDays(1);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends a zero count for rateplan over the gaps before the first row of tabOkers, after
        /// the last row, and between neighbouring rows in sort order, limited by dtS and dtE.
        /// Returns true only when no SetAllotment call failed, which includes the case where
        /// nothing was sent.
        /// </summary>
        public static Boolean SetAllotmentZero(IPlugin ipi, DataTable tabOkers, DateTime? dtS, DateTime? dtE, String rateplan)
        {
            while (true)
            {
                // The first/last lookups and the neighbour gaps below assume this sort puts the
                // rows in date order. ToTable returns a sorted copy, so the caller's table is not
                // reordered. The view's default filter leaves deleted rows out of that copy.
                tabOkers.DefaultView.Sort = TextResourceReader.ReadText(1644030616, 62976006, 1030596602);
                tabOkers = tabOkers.DefaultView.ToTable();
                tabOkers.AcceptChanges();

                int errors = 0;
                // With neither dtS nor any row, nothing is sent and true is returned.
                if (dtS != null || tabOkers.Rows.Count > 0)
                {
                    // Without dtS, both bounds come from the sorted rows: dtS from the first row
                    // and dtE from the last, replacing any dtE passed in.
                    if (dtS == null)
                    {
                        dtS = (DateTime)tabOkers.Rows[0][TextResourceReader.ReadText(1467407975, 62976042, 1030596602)];
                        dtE = (DateTime)tabOkers.Rows[tabOkers.Rows.Count - 1][TextResourceReader.ReadText(134314403, 62976088, 1030596604)];
                    }
                    else
                    {
                        // With dtS given, the bounds are widened to cover every row. A null dtE
                        // stays null, so the comparison with afterLast is false and no later range
                        // is sent.
                        foreach (DataRow r in tabOkers.Rows)
                        {
                            if (r.RowState != DataRowState.Deleted)
                            {
                                DateTime dt = (DateTime)r[TextResourceReader.ReadText(289704031, 62976076, 1030596602)];
                                if (dtS != null && dt < dtS)
                                {
                                    dtS = (DateTime)r[TextResourceReader.ReadText(716403436, 62976112, 1030596602)];
                                }
                                dt = (DateTime)r[TextResourceReader.ReadText(1946221365, 62976102, 1030596604)];
                                if (dtE != null && dt > dtE)
                                {
                                    dtE = (DateTime)r[TextResourceReader.ReadText(1164202266, 62976148, 1030596604)];
                                }
                            }
                        }
                    }
                    // dtS is raised to today, so no days before today are sent.
                    if (dtS < DateTime.Today)
                    {
                        dtS = DateTime.Today;
                    }
                    // Example: firstStart the 10th, lastEnd the 20th, neighbours ending the 12th
                    // and starting the 15th, dtS the 8th and dtE the 25th. Zero ranges go out for
                    // 8th to 9th, 21st to 25th and 13th to 14th, each for every selected code of
                    // ipi.ID.
                    if(tabOkers.Rows.Count>0)
                    {
                        DateTime firstStart = (DateTime)tabOkers.Rows[0][TextResourceReader.ReadText(1592661975, 62976184, 1030596602)];
                        DateTime beforeFirst = firstStart.AddDays(-1);
                        DateTime lastEnd = (DateTime)tabOkers.Rows[tabOkers.Rows.Count - 1][TextResourceReader.ReadText(1251671048, 62976174, 1030596604)];
                        DateTime afterLast = lastEnd.AddDays(1);
                        if (dtS <= beforeFirst)//wiec dodaj wczesnieszy przedzial
                        {
                            errors += SetAllotmentZeroRange(ipi, (DateTime)dtS, beforeFirst, rateplan);
                        }
                        if (dtE >= afterLast)//wiec dodaj pozniejszy przedzial
                        {
                            errors += SetAllotmentZeroRange(ipi, afterLast, (DateTime)dtE, rateplan);
                        }
                        if (tabOkers.Rows.Count > 1)
                        {
                            // A gap is sent only when at least one day lies between the
                            // neighbours; touching or overlapping rows give a dps1 after dpe1 and
                            // are skipped. A row i whose checked date falls before dtS adds no
                            // gap.
                            for (int i = 1; i < tabOkers.Rows.Count; i++)
                            {
                                if (((DateTime)tabOkers.Rows[i][TextResourceReader.ReadText(2706667, 62976220, 1030596604)]) < dtS)
                                {
                                    continue;
                                }
                                DateTime dot1 = (DateTime)tabOkers.Rows[i - 1][TextResourceReader.ReadText(1412069955, 62976194, 1030596604)];
                                DateTime dps1 = dot1.AddDays(1);
                                DateTime dpe1 = ((DateTime)tabOkers.Rows[i][TextResourceReader.ReadText(655511702, 62976246, 1030596602)]).AddDays(-1);
                                if (dps1 <= dpe1)
                                {
                                    errors += SetAllotmentZeroRange(ipi, dps1, dpe1, rateplan);
                                }
                            }
                        }
                    }
                }
                // Failures from all ranges are summed, and any failure makes the result false.
                if (errors == 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Sends 0 for dtS..dtE and rateplan once per CApiStatic.tabPokoi row selected for ipi.ID,
        /// so a code that appears in several rows is sent several times. Unlike SetAllotment there
        /// is no retry. Returns the number of failed calls, which is 0 when no rows match.
        /// </summary>
        static int SetAllotmentZeroRange(IPlugin ipi, DateTime dtS, DateTime dtE, String rateplan)
        {
            int ErrorCount = 0;

            DataRow[] znalezioneRow = CApiStatic.tabPokoi.Select(TextResourceReader.ReadText(1589566543, 62978034, 1030596604) + ipi.ID.ToString(), TextResourceReader.ReadText(125491800, 62978018, 1030596606));
            foreach (DataRow pg in znalezioneRow)
            {
                if (!ipi.SetAllotment(pg[TextResourceReader.ReadText(2029799834, 62976018, 1030596606)].ToString(), rateplan, dtS, dtE, 0))
                {
                    ErrorCount++;
                }
            }
            return ErrorCount;
        }
    }
}
