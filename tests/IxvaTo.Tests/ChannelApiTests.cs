using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using ChannelManagerServer;
using IxvaTo.mod_api;
using VelveNia.IxvaTo.PluginApiInterface;
using Xunit;

namespace IxvaTo.Tests
{
    /// <summary>mod_api's price push and read-back through a plug-in against the stand-in server, on a temporary IxvaTo.sdf.</summary>
    [Collection("DataBase.Basic")]
    public class ChannelApiTests : TymczasowaBaza
    {
        /// <summary>
        /// Started in the constructor and stopped in Dispose, so its lifetime is one test.
        /// </summary>
        private readonly Serwer serwer;
        private readonly string url;
        /// <summary>
        /// Fixed base date for every range below; for example od.AddDays(2) is 3 March 2030.
        /// </summary>
        private readonly DateTime od = new DateTime(2030, 3, 1);

        public ChannelApiTests()
        {
            url = ChannelTests.Uruchom(out serwer);
        }

        public override void Dispose()
        {
            // GetPriceAndAllotment and the daily check both read this static list, so it must be
            // emptied between tests.
            CApiStatic.ipis = null;
            serwer.Stop();
            base.Dispose();
        }

        /// <summary>
        /// The demo credentials match the Serwer started with "demo"/"demo". The id ties the
        /// plug-in to the api_id of the seeded pokoje_api rows (7 in these tests).
        /// </summary>
        private IPlugin Wtyczka(string dll, string sciezka, int id)
        {
            IPlugin p = ChannelTests.Zaladuj(dll);
            p.URL = url + sciezka;
            p.User = p.Password = "demo";
            p.ID = id;
            p.PomBool = true;
            return p;
        }

        /// <summary>
        /// Both handlers are attached before start runs, so a reply that arrives at once is not
        /// missed. The result is "OK" on DataReceived or the error text on StatusError, and if both
        /// fire the last one wins. The test fails if neither arrives within 20 seconds.
        /// </summary>
        private static string Czekaj(VelveNia.IxvaTo.CHttpWeb praca, Action start)
        {
            string wynik = null;
            ManualResetEvent koniec = new ManualResetEvent(false);
            praca.DataReceived += s => { wynik = "OK"; koniec.Set(); };
            praca.StatusError += s => { wynik = s; koniec.Set(); };
            start();
            Assert.True(koniec.WaitOne(20000));
            return wynik;
        }

        /// <summary>
        /// Gives one "price/allotment" string per row, with the price in invariant culture to two
        /// decimals; for example 120 and 2 give "120.00/2".
        /// </summary>
        private static string[] Dni(DataTable t)
        {
            return t.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Price"]).ToString("F2", System.Globalization.CultureInfo.InvariantCulture) + "/" + r["Allotment"]).ToArray();
        }

        [Fact]
        public void GetPriceAndAllotment_TakesTheRoomsChannelAndReadsItDayByDay()
        {
            // Room 5 belongs to group 2, and channel 7 maps group 2 to room code '3'.
            // GetPriceAndAllotment(5) has to follow this chain from the room to the code.
            DataBase.Basic.ExecuteNonQuery("INSERT INTO pokoje (ID, nrpokoju, id_grupy) VALUES (5, '101', 2)");
            DataBase.Basic.ExecuteNonQuery("INSERT INTO pokoje_api (api_id, pokojid, roomcode) VALUES (7, 2, '3')");
            CApiStatic.WczytajStale(0, false);
            IPlugin p = Wtyczka("PluginPririLio.dll", "pririlio", 7);
            // Puts price 120 and allotment 2 on the server for three days, od through od+2
            // inclusive.
            Assert.True(p.SetPriceAndAllotment("3", "1", od, od.AddDays(2), 120m, 2), p.Error);
            CApiStatic.ipis = new[] { p };

            GetPriceAndAllotment zapytanie = new GetPriceAndAllotment(5);
            Assert.Same(p, zapytanie.IsIPlugin());
            Assert.Equal("OK", Czekaj(zapytanie, () => zapytanie.Start(5, 1, od, od.AddDays(2))));
            // The range od to od+2 gives three rows, one per day, each with the values pushed
            // above.
            Assert.Equal(new[] { "120.00/2", "120.00/2", "120.00/2" }, Dni(zapytanie.tab));
        }

        [Fact]
        public void CApiRezRate_SavesItsLineAndMarksFreeRoomsThroughTheProcedures()
        {
            DataBase.Basic.ExecuteNonQuery("INSERT INTO pokoje (ID, nrpokoju, id_grupy) VALUES (5, '101', 2), (6, '102', 2)");
            DataBase.Basic.ExecuteNonQuery("INSERT INTO pokoje_api (api_id, pokojid, roomcode) VALUES (7, 2, '1')");
            // Reservation 0 holds room 5 from od+2 to od+4.
            KwSql.Command rez = new KwSql.Command("INSERT INTO rsv_rezerwacja (rezerwacja_id, pokoj_id, data_od, data_do) VALUES (0, 5, @od, @do)");
            rez.AddParameter("@od", SqlDbType.DateTime, od.AddDays(2));
            rez.AddParameter("@do", SqlDbType.DateTime, od.AddDays(4));
            DataBase.Basic.ExecuteNonQuery(rez);
            CApiStatic.WczytajStale(0, false);
            // A rate line with no aprr_id yet, so the first Zapis inserts it.
            CApiRezRate linia = new CApiRezRate { aprr_apr_id = 3, aprr_arp_id = 2, aprr_book = od, aprr_goods = "DBL", aprr_count = 1, aprr_adults = 2, aprr_cost = 150.5m };

            Assert.True(linia.Zapis());
            linia.aprr_goods = "APT";
            // The second Zapis rewrites the same row: the table still holds one row, id 1, now
            // with goods APT.
            Assert.True(linia.Zapis());
            Assert.Equal("1 APT 150.5", string.Join(" ", DataBase.Basic.ExecuteDataTable("SELECT aprr_id, aprr_goods, aprr_cost FROM api_rez_rate").Rows[0].ItemArray));
            // selected marks the rooms that the reservation on nights 3-5 leaves free; the reservation being placed leaves all free.
            Func<DataTable, string> wolne = t => string.Join(" ", t.Rows.Cast<DataRow>().Select(r => r["k_id"] + ":" + Convert.ToBoolean(r["selected"])));
            // The requested range ends on od+2, the day the reservation starts, and room 5 still
            // counts as taken, so touching ranges count as overlapping.
            Assert.Equal("5:False 6:True", wolne(CApiRezRate.FreeRoom(7, "1", od, od.AddDays(2), 0, 0)));
            // Only the fifth argument differs from the previous call, and that alone makes room 5
            // free.
            Assert.Equal("5:True 6:True", wolne(CApiRezRate.FreeRoom(7, "1", od, od.AddDays(2), 1, 0)));
            // In the three-argument overload, the range starts on od+4, the reservation's last
            // day, and room 5 is again taken.
            Assert.Equal("5:False 6:True", wolne(CApiRezRate.FreeRoom(7, od.AddDays(4), od.AddDays(5))));
        }

        [Fact]
        public void CApiRezRate_FreeRoomOfAGroupStillCountsTheOtherReservations()
        {
            DataBase.Basic.ExecuteNonQuery("INSERT INTO pokoje (ID, nrpokoju, id_grupy) VALUES (5, '101', 2), (6, '102', 2)");
            DataBase.Basic.ExecuteNonQuery("INSERT INTO pokoje_api (api_id, pokojid, roomcode) VALUES (7, 2, '1')");
            // Reservation 1 holds room 5 from od to od+2, so its id equals the group id passed
            // below.
            KwSql.Command rez = new KwSql.Command("INSERT INTO rsv_rezerwacja (rezerwacja_id, pokoj_id, data_od, data_do) VALUES (1, 5, @od, @do)");
            rez.AddParameter("@od", SqlDbType.DateTime, od);
            rez.AddParameter("@do", SqlDbType.DateTime, od.AddDays(2));
            DataBase.Basic.ExecuteNonQuery(rez);
            CApiStatic.WczytajStale(0, false);

            // OrdersForm asks for the rooms of a confirmed group order with reservation id 0 and the group's id (1).
            DataTable wolne = CApiRezRate.FreeRoom(7, "1", od, od.AddDays(2), 0, 1);
            // Room 5 stays taken even though the group id (1) equals that reservation's id.
            Assert.Equal("5:False 6:True", string.Join(" ", wolne.Rows.Cast<DataRow>().Select(r => r["k_id"] + ":" + Convert.ToBoolean(r["selected"]))));
        }

        [Fact]
        public void CSetPrice_SQLSetPriceTakesTheDatedPricesOfTheChannel()
        {
            // Relative to today because SQLSetPrice below is asked for a window starting today.
            DateTime dzien = DateTime.Today.AddDays(10);
            DataBase.Basic.ExecuteNonQuery("INSERT INTO pokoje_api (api_id, pokojid, roomcode) VALUES (7, 2, '3')");
            DataBase.Basic.ExecuteNonQuery("INSERT INTO Cennik_margin (api_id, Sposob, procent) VALUES (7, 0, 99)");
            // Price 120 for group 2 on channel 7, from dzien to dzien+3.
            KwSql.Command cena = new KwSql.Command("INSERT INTO Cennik (PokojID, api_id, Data, DataTill, Kwota) VALUES (2, 7, @od, @do, 120)");
            cena.AddParameter("@od", SqlDbType.DateTime, dzien);
            cena.AddParameter("@do", SqlDbType.DateTime, dzien.AddDays(3));
            DataBase.Basic.ExecuteNonQuery(cena);

            DataTable t = CSetPrice.SQLSetPrice(7, null, DateTime.Today, DateTime.Today.AddYears(3));
            // The row carries the channel's code "3" for group 2. DateTill is dzien+2, one day
            // before the stored dzien+3.
            Assert.Equal(new object[] { "3", dzien, dzien.AddDays(2) }, new[] { t.Rows[0]["RoomID"], t.Rows[0]["DateFrom"], t.Rows[0]["DateTill"] });
        }

        [Fact]
        public void CApiWait_KeepsTheFirstDayOfAQueuedTaskUnderItsOwnKey()
        {
            // An existing row means the new task is not the table's only row.
            DataBase.Basic.ExecuteNonQuery("INSERT INTO API_WAIT (apw_api_id, apw_status, apw_date, apw_book, apw_night) VALUES (7, 10, '2030-01-01 00:00:00', '2030-01-01 00:00:00', 1)");
            CApiWait zadanie = new CApiWait(0) { apw_api_id = 7, apw_roomcode = "1", apw_date = DateTime.Now, apw_status = CApiWait.Status.SetAllotment,
                apw_book = od, apw_night = 3, ExtraCount = 1, apw_dec = 1m, apw_str = "-" };
            Assert.True(zadanie.Zapis());
            // Reloaded by its new Id, the task's apw_book still equals od, separate from its
            // apw_date stamp.
            Assert.Equal(od, new CApiWait(zadanie.Id).apw_book);
        }

        // The form's constructor, run until its designer stops at the missing .resx; the designer has made the controls by then.
        private static T DoProjektanta<T>(T f, params object[] argumenty)
        {
            // Invoke(f, ...) runs the constructor on the object f that already exists. The
            // constructor is chosen by the runtime types of the arguments, so a null argument
            // would fail on GetType.
            Assert.ThrowsAny<Exception>(() => typeof(T).GetConstructor(argumenty.Select(a => a.GetType()).ToArray()).Invoke(f, argumenty));
            return f;
        }

        [Fact]
        public void ChannelForms_SaveTheExtraNumberOfNewSettingsAndARatePlansNewName()
        {
            CApiOnLine api = new CApiOnLine();
            ApiOnLineForm ustawienia = DoProjektanta(BezKonstruktora<ApiOnLineForm>(("api", api)));
            ((System.Windows.Forms.NumericUpDown)typeof(ApiOnLineForm).GetField("extraIntNumericUpDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ustawienia)).Value = 5;
            Wywolaj(ustawienia, "SaveData");
            Assert.Equal(5, api.api_int);

            // The test relies on this first row getting arp_id 1, which the constructor and the
            // final query both use.
            DataBase.Basic.ExecuteNonQuery("INSERT INTO api_rate_plan (arp_api_id, arp_nr, arp_name, arp_minstay, arp_week, arp_default, arp_active) VALUES (7, '1', 'Standard', 1, 127, 0, 0)");
            CApiRatePlan plan = new CApiRatePlan(1);
            RatePlanForm okno = DoProjektanta(BezKonstruktora<RatePlanForm>(("ratePlan", plan)), plan);
            // LoadData fills the controls from the plan. The name typed afterwards has to survive
            // the OK click into the table.
            Wywolaj(okno, "LoadData");
            ((System.Windows.Forms.TextBox)typeof(RatePlanForm).GetField("nameTextBox", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(okno)).Text = "Promocja";
            Wywolaj(okno, "okButton_Click", null, EventArgs.Empty);
            Assert.Equal("Promocja", DataBase.Basic.ExecuteScalar("SELECT arp_name FROM api_rate_plan WHERE arp_id = 1"));
        }

        [Fact]
        public void ApiWaitForm_RunsTheDailyCheckThatIsDue()
        {
            // A status-3 marker row dated three days ago, so the daily check counts as due.
            KwSql.Command znacznik = new KwSql.Command("INSERT INTO kwh_apiwait (apw_api_id, apw_roomcode, apw_date, apw_status, apw_book, apw_night) VALUES (0, '-', @d, 3, @d, 0)");
            znacznik.AddParameter("@d", SqlDbType.DateTime, DateTime.Now.AddDays(-3));
            DataBase.Basic.ExecuteNonQuery(znacznik);
            // An empty plug-in list leaves the check no channel to contact.
            CApiStatic.ipis = new IPlugin[0];
            // The binding source and both timers are the fields the tick handler uses.
            ApiWaitForm f = BezKonstruktora<ApiWaitForm>(("dBinding", new System.Windows.Forms.BindingSource()),
                ("timerPT", new System.Windows.Forms.Timer()), ("timerMain", new System.Windows.Forms.Timer()));
            Wywolaj(f, "timerPT_Tick", null, EventArgs.Empty);
            // The check stamps its marker row with the time it ran.
            Assert.True((DateTime)DataBase.Basic.ExecuteScalar("SELECT apw_date FROM kwh_apiwait WHERE apw_status = 3") > DateTime.Now.AddDays(-1));
        }

        [Fact]
        public void CGetOrders_TakesTheOrderListOfAnOrderAddedOnTheServer()
        {
            IPlugin p = Wtyczka("PluginPririLio.dll", "pririlio", 7);
            p.GetOrders = true;
            // Each run of CGetOrders is expected to end in error text. The regex, with (?s) so
            // that . spans line breaks, keeps the stretch from EncodedStringLookup to the GetOrder
            // frame, and that stretch shows where the run stopped.
            Func<string> import = () => { CGetOrders g = new CGetOrders(p); return Regex.Match(Czekaj(g, g.Start), @"(?s)EncodedStringLookup.*?GetOrder \(\) \[0x\w+\]").Value; };
            string bezZamowien = import();
            // Adds order Z7 for room type 1: three nights, 1 to 4 July, 450 in total.
            VelveNia.IxvaTo.CHttpWeb.PostXml(url + "admin/addorder", "<Order><Channel>pririlio</Channel><OrderID>Z7</OrderID><RoomTypeID>1</RoomTypeID>"
                + "<DateFrom>2030-07-01</DateFrom><DateTill>2030-07-04</DateTill><Price>450.00</Price><Name>Jan Nowak</Name></Order>");

            string zZamowieniem = import();

            // Both runs stop at hidden text: without orders at the message for an empty list (CGetOrders.cs:96), with the order
            // past it, at the name of the rate-plan table (:100). The list carries the order as the import casts it.
            Assert.All(new[] { bezZamowien, zZamowieniem }, w => Assert.NotEqual("", w));
            Assert.NotEqual(bezZamowien, zZamowieniem);
            DataSet ds = p.GetOrder();
            DataRow r = ds.Tables["reservations_list"].Rows[0];
            // The list row has rez id 1, price 450, and the order's end date, 4 July, as
            // datetoday.
            Assert.Equal(new object[] { "Z7", 1, 450m, new DateTime(2030, 7, 4) }, new[] { r["reservations_list_id"], (int)r["reservations_list_rez_id"],
                (decimal)r["reservations_list_reservation_price"], (DateTime)r["reservations_list_datetoday"] });
            int kontener = (int)ds.Tables["reservations_reservations"].Select("api_reservations_id=1")[0][0];
            // The room's service line splits the total by nights: 450 / 3 = 150.00.
            Assert.Equal("150.00", ds.Tables["reservations_service"].Select("internal_reservations_rooms_container_id=" + kontener)[0]["price_one"]);
        }

        [Fact]
        public void CSetPrice_StopsAtTheFirstRowTheChannelRefuses()
        {
            IPlugin p = Wtyczka("PluginYieldPlanet.dll", "xmlServices/ChannelManager.asmx", 7);
            DataTable ceny = new DataTable();
            ceny.Columns.Add("RoomID", typeof(string));
            ceny.Columns.Add("DateFrom", typeof(DateTime));
            ceny.Columns.Add("DateTill", typeof(DateTime));
            ceny.Columns.Add("Kwota", typeof(decimal));
            // Three rows: room 1 for two days at 150, room 9 for one day at 10, and room 2 for one
            // day at 99.
            ceny.Rows.Add("1", od, od.AddDays(1), 150m);
            ceny.Rows.Add("9", od, od, 10m);
            ceny.Rows.Add("2", od, od, 99m);
            CSetPrice wysylka = new CSetPrice(p, ceny);
            int kroki = 0;
            // NextStep counts rows sent; one step means the run stopped at the second row.
            wysylka.NextStep += () => kroki++;

            Assert.NotEqual("OK", Czekaj(wysylka, wysylka.Start));
            Assert.Equal(1, kroki);
            // Room 1, sent before the refusal, holds 150 on both days with allotment 0.
            Assert.Equal(new[] { "150.00/0", "150.00/0" }, Dni(p.GetPriceAndAllotment("1", "1", od, od.AddDays(1))));
            // Room 2, after the refused row, never got its 99, so its price reads 0.
            Assert.Equal(new[] { "0.00/0" }, Dni(p.GetPriceAndAllotment("2", "1", od, od)));
        }
    }
}
