using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using ChannelManagerServer;
using VelveNia.IxvaTo;
using VelveNia.IxvaTo.PluginApiInterface;
using Xunit;

namespace IxvaTo.Tests
{
    // The channel plug-ins 005-007, loaded from bin/mod/api as ApiOnLineForm loads them, against the stand-in server.
    public class ChannelTests : IDisposable
    {
        const string Agro = "PluginAgroBooking.dll", Pririlio = "PluginPririLio.dll", Yield = "PluginYieldPlanet.dll";
        readonly Serwer serwer;
        readonly string url;

        public ChannelTests()
        {
            url = Uruchom(out serwer);
        }

        // The stand-in server on a free loopback port; returns its address.
        internal static string Uruchom(out Serwer serwer)
        {
            // Port 0 lets the system choose a free port. The listener is stopped again so that
            // Serwer can bind that port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            serwer = new Serwer(port, "demo", "demo");
            serwer.Start();
            return "http://127.0.0.1:" + port + "/";
        }

        public void Dispose() { serwer.Stop(); }

        static string Sciezka(string dll)
        {
            // Any DLL other than the first two, including Yield, gets the asmx path.
            return dll == Agro ? "agrobooking" : dll == Pririlio ? "pririlio" : "xmlServices/ChannelManager.asmx";
        }

        // ApiOnLineForm.loadPluginButton_Click and connectButton_Click, with the program folder bin/ instead of StartupPath.
        internal static IPlugin Zaladuj(string dll)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "bin", "mod", "api"))) dir = Path.GetDirectoryName(dir);
            Assembly a = Assembly.LoadFrom(Path.Combine(dir, "bin") + "\\mod\\api\\" + dll);
            // GetInterface matches by name, not type identity, so the first exported type
            // implementing an interface called IPlugin is taken.
            Type t = a.GetExportedTypes().First(x => x.GetInterface(typeof(IPlugin).Name) != null);
            return (IPlugin)Activator.CreateInstance(t);
        }

        IPlugin Wtyczka(string dll, string haslo)
        {
            IPlugin p = Zaladuj(dll);
            p.URL = url + Sciezka(dll);
            p.User = "demo";
            p.Password = haslo;
            p.PomBool = p.GetOrders = true;
            p.HotelID = 1;
            p.ReatePlanID = 2;
            return p;
        }

        [Theory]
        [InlineData(Agro)]
        [InlineData(Pririlio)]
        [InlineData(Yield)]
        public void Connect_WrongPasswordRefused(string dll)
        {
            Assert.False(Wtyczka(dll, "zle").Connect());
            // The same plug-in type with the correct password has to connect to the same server.
            Assert.True(Wtyczka(dll, "demo").Connect());
        }

        [Theory]
        [InlineData(Agro)]
        [InlineData(Pririlio)]
        [InlineData(Yield)]
        public void PriceAndAllotment_ReadBackDayByDay(string dll)
        {
            IPlugin p = Wtyczka(dll, "demo");
            DateTime od = new DateTime(2030, 5, 30);
            // The second push overwrites the middle day, 31 May, with 99/0. A plug-in whose
            // combined call returns false falls back to separate SetPrice and SetAllotment calls.
            foreach (var s in new[] { Tuple.Create(od, od.AddDays(2), 150.5m, 3), Tuple.Create(od.AddDays(1), od.AddDays(1), 99m, 0) })
                Assert.True(p.SetPriceAndAllotment("2", "2", s.Item1, s.Item2, s.Item3, s.Item4)
                    || p.SetPrice("2", "2", s.Item1, s.Item2, s.Item3) && p.SetAllotment("2", "2", s.Item1, s.Item2, s.Item4), p.Error);
            DataTable t = p.GetPriceAndAllotment("2", "2", od, od.AddDays(2));
            // A null table means the plug-in cannot read rates back.
            if (t == null)
            {
                // AgroBooking reads nothing back: the server's state shows what the plug-in sent.
                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(new WebClient().DownloadString(url + "admin/rates?channel=agrobooking&room=2&from=2030-05-30&till=2030-06-01")));
                t = ds.Tables["RateInfo"];
            }
            // Expected: the outer days keep 150.50/3 and the middle day has 99.00/0. The price is
            // parsed in invariant culture because XML values may arrive as strings.
            Assert.Equal(new[] { "150.50/3", "99.00/0", "150.50/3" },
                t.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Price"], System.Globalization.CultureInfo.InvariantCulture).ToString("F2", System.Globalization.CultureInfo.InvariantCulture) + "/" + r["Allotment"]));
        }

        [Theory]
        [InlineData(Agro)]
        [InlineData(Pririlio)]
        public void Orders_KeepPolishLettersOfTheGuestName(string dll)
        {
            // The guest name contains Polish letters, which the fetched order has to keep
            // unchanged.
            CHttpWeb.PostXml(url + "admin/addorder", "<Order><Channel>" + Sciezka(dll) + "</Channel><OrderID>Z8</OrderID><RoomTypeID>1</RoomTypeID>"
                + "<DateFrom>2030-07-01</DateFrom><DateTill>2030-07-04</DateTill><Price>450.00</Price><Name>Zofia Wójcik</Name></Order>");
            DataSet ds = Wtyczka(dll, "demo").GetOrder();
            Assert.Equal("Zofia Wójcik", ds.Tables["Order"].Rows[0]["Name"]);
        }

        [Theory]
        [InlineData(Agro, false)]
        [InlineData(Pririlio, true)]
        [InlineData(Yield, false)]
        public void Orders_FetchedThenConfirmed(string dll, bool potwierdza)
        {
            // Yield's server path is not its channel name, so the name is given directly.
            string kanal = dll == Yield ? "yieldplanet" : Sciezka(dll);
            CHttpWeb.PostXml(url + "admin/addorder", "<Order><Channel>" + kanal + "</Channel><OrderID>Z7</OrderID><RoomTypeID>1</RoomTypeID>"
                + "<DateFrom>2030-07-01</DateFrom><DateTill>2030-07-04</DateTill><Price>450.00</Price><Name>Jan Nowak</Name></Order>");
            IPlugin p = Wtyczka(dll, "demo");
            DataSet ds = p.GetOrder();
            Assert.True(ds != null, p.Error);
            Assert.Equal("Z7", ds.Tables["Order"].Rows[0]["OrderID"]);
            Assert.True(p.SetOrders(new[] { "Z7" }));
            // Only Pririlio's confirmation marks the order confirmed on the server, and after that
            // its next fetch returns no orders.
            Assert.Equal(potwierdza, new WebClient().DownloadString(url + "admin/orders").Contains("<Confirmed>true</Confirmed>"));
            if (potwierdza) Assert.Equal(0, p.GetOrder().Tables["Order"].Rows.Count);
        }
    }
}
