// Example: the host's part of ApiOnLineForm for each channel plug-in in mod\api, against the stand-in ChannelManagerServer.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using VelveNia.IxvaTo;
using VelveNia.IxvaTo.PluginApiInterface;

namespace ChannelsExample
{
    class Program
    {
        /// <summary>
        /// Base address ending in "/" on which every plug-in URL and admin request is built.
        /// </summary>
        static string serwer;

        /// <summary>
        /// Exit code 2 means no port was given, 1 means at least one error in any channel, and 0
        /// means all read-backs matched.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length < 1) { Console.WriteLine("ChannelsExample <port of ChannelManagerServer> [user] [password]"); return 2; }
            serwer = "http://127.0.0.1:" + args[0] + "/";
            string user = args.Length > 1 ? args[1] : "demo", haslo = args.Length > 2 ? args[2] : "demo";
            int bledy = 0;
            // Each call returns its own error count; a plug-in that fails to load throws instead
            // and ends the run.
            bledy += Kanal("PluginAgroBooking.dll", "agrobooking", user, haslo);
            bledy += Kanal("PluginPririLio.dll", "pririlio", user, haslo);
            bledy += Kanal("PluginYieldPlanet.dll", "yieldplanet", user, haslo);
            Console.WriteLine(bledy == 0 ? "OK: everything read back matches what was sent." : "ERRORS: " + bledy);
            return bledy == 0 ? 0 : 1;
        }

        // ApiOnLineForm.loadPluginButton_Click: mod\api beside the program, the first exported type implementing IPlugin.
        static IPlugin Wczytaj(string dll)
        {
            Assembly a = Assembly.LoadFrom(Application.StartupPath + "\\mod\\api\\" + dll);
            // The interface is looked up by name only, and First throws when no exported type
            // implements it.
            Type t = a.GetExportedTypes().First(x => x.GetInterface(typeof(IPlugin).Name) != null);
            return (IPlugin)Activator.CreateInstance(t);
        }

        static void Pokaz(string tytul, DataTable t)
        {
            Console.WriteLine("  " + tytul + ":" + (t == null ? " (none)" : ""));
            if (t != null)
                foreach (DataRow r in t.Rows) Console.WriteLine("    " + string.Join(" | ", r.ItemArray.Select(o => Convert.ToString(o, CultureInfo.InvariantCulture))));
        }

        /// <summary>
        /// Runs one channel end to end: connect, look up ids, send price and allotment, read them
        /// back, add an order on the server, then fetch and confirm it. It returns the number of
        /// mismatches and failed steps.
        /// </summary>
        static int Kanal(string dll, string kanal, string user, string haslo)
        {
            IPlugin plugin = Wczytaj(dll);
            Console.WriteLine("== " + dll + ": " + plugin.Note + " " + plugin.Version);
            // One channel is served under a web-service path; the others use their channel name as
            // the path.
            plugin.URL = serwer + (kanal == "yieldplanet" ? "xmlServices/ChannelManager.asmx" : kanal);
            plugin.User = user;
            plugin.Password = haslo;
            plugin.PomBool = true;
            plugin.GetOrders = true;
            if (!plugin.Connect()) { Console.WriteLine("  Connect failed: " + plugin.Error); return 1; }
            Console.WriteLine("  Connect: OK");
            DataTable hotele = plugin.GetPropertyList();
            Pokaz("properties", hotele);
            // Only plug-ins that show a hotel id get one, taken from the first column of the first
            // property row.
            if (plugin.VisibleHotelID && hotele != null) plugin.HotelID = Convert.ToInt32(hotele.Rows[0][0]);
            DataTable plany = plugin.GetRatePlans();
            Pokaz("rate plans", plany);
            // Without a rate-plan table, ReatePlanID keeps its current value, which becomes plan
            // below.
            if (plany != null) plugin.ReatePlanID = Convert.ToInt32(plany.Rows[0][0]);
            DataTable pokoje = plugin.GetRoomTypes();
            Pokaz("room types", pokoje);
            // Room type "1" is used when the plug-in lists no room types.
            string pokoj = pokoje != null ? Convert.ToString(pokoje.Rows[0][0]) : "1", plan = plugin.ReatePlanID.ToString();

            // Runs from tomorrow through four days later, inclusive: five days.
            DateTime od = DateTime.Today.AddDays(1), @do = od.AddDays(4);
            decimal cena = 199.50m;
            int miejsca = 4;
            // The combined call is tried first. When it returns false, price and allotment are
            // sent separately, and SetAllotment runs only if SetPrice succeeded.
            bool wyslano = plugin.SetPriceAndAllotment(pokoj, plan, od, @do, cena, miejsca)
                || (plugin.SetPrice(pokoj, plan, od, @do, cena) && plugin.SetAllotment(pokoj, plan, od, @do, miejsca));
            Console.WriteLine("  sent " + cena + " / " + miejsca + " for room type " + pokoj + ", " + od.ToString("yyyy-MM-dd") + ".." + @do.ToString("yyyy-MM-dd") + ": " + (wyslano ? "OK" : plugin.Error));
            DataTable stan = plugin.GetPriceAndAllotment(pokoj, plan, od, @do);
            if (stan == null)
            {
                // AgroBooking has no read-back call: the server's state shows what arrived.
                Console.WriteLine("  (the plug-in reads nothing back; state kept by the server:)");
                // The server's admin rates list for the same room and dates is read as XML, and
                // its RateInfo table takes the place of the plug-in's answer.
                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(new WebClient().DownloadString(serwer + "admin/rates?channel=" + kanal + "&room=" + pokoj + "&from=" + od.ToString("yyyy-MM-dd") + "&till=" + @do.ToString("yyyy-MM-dd"))));
                stan = ds.Tables["RateInfo"];
            }
            Pokaz("read back", stan);
            int bledy = wyslano ? 0 : 1;
            // One row per day is expected, here 5. A wrong count adds one error; otherwise each
            // row whose price is not 199.50 or whose allotment is not 4 adds one.
            if (stan == null || stan.Rows.Count != (@do - od).Days + 1) bledy++;
            else
                foreach (DataRow r in stan.Rows)
                    if (Convert.ToDecimal(r["Price"], CultureInfo.InvariantCulture) != cena || Convert.ToInt32(r["Allotment"]) != miejsca) bledy++;

            // Two upper-cased letters of the channel plus the time as HHmmss give an
            // eight-character id, so runs in different seconds post different ids.
            string id = kanal.Substring(0, 2).ToUpper() + DateTime.Now.ToString("HHmmss");
            // Posts a two-night order for the same room, starting on the first sent day; plan "0"
            // is posted as "1".
            CHttpWeb.PostXml(serwer + "admin/addorder", "<Order><Channel>" + kanal + "</Channel><OrderID>" + id + "</OrderID><RoomTypeID>" + pokoj
                + "</RoomTypeID><RatePlanID>" + (plan == "0" ? "1" : plan) + "</RatePlanID><DateFrom>" + od.ToString("yyyy-MM-dd") + "</DateFrom><DateTill>"
                + od.AddDays(2).ToString("yyyy-MM-dd") + "</DateTill><Price>398.00</Price><Name>Jan Kowalski</Name><Email>jan@example.com</Email></Order>");
            DataSet zam = plugin.GetOrder();
            DataTable order = zam == null ? null : zam.Tables["Order"];
            Pokaz("orders", order);
            // If no order is read back, that counts as one more error and confirmation is skipped.
            if (order == null || order.Rows.Count == 0) { Console.WriteLine("  GetOrder: " + plugin.Error); return bledy + 1; }
            string[] ids = order.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["OrderID"])).ToArray();
            // SetOrders receives every order id the plug-in returned, not only the one just
            // posted.
            Console.WriteLine("  SetOrders(" + string.Join(",", ids) + "): " + plugin.SetOrders(ids));
            DataSet potw = new DataSet();
            // The server's order list shows the Confirmed flag for those ids; it is printed but
            // not counted as an error.
            potw.ReadXml(new StringReader(new WebClient().DownloadString(serwer + "admin/orders")));
            foreach (DataRow r in potw.Tables["Order"].Rows)
                if (ids.Contains(Convert.ToString(r["OrderID"]))) Console.WriteLine("  server: order " + r["OrderID"] + " confirmed=" + r["Confirmed"]);
            return bledy;
        }
    }
}
