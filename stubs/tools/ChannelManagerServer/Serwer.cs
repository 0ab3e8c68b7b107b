// Stand-in channel-manager server: answers the AgroBooking and PririLio XML dialects and the YieldPlanet SOAP service
// as the plug-ins 005-007 speak them, from state kept from the requests (price and allotment per channel, room type,
// rate plan and day; orders added through /admin/addorder and confirmed by SetOrders). AgroBooking and PririLio pass the
// orders reply to the program as DataSet.ReadXml reads it, so it also carries the tables the program's import reads.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace ChannelManagerServer
{
    public class Serwer
    {
        const string BladLogowania = "Bledny uzytkownik lub haslo";
        static readonly XNamespace NsYP = "http://yieldplanet.com/xmlServices/";
        static readonly XNamespace NsSoap = "http://schemas.xmlsoap.org/soap/envelope/";
        /// <summary>
        /// The server answers for one fixed hotel, the three room types and the two rate plans
        /// below, whatever account logs in. A real channel manager lists the properties, rooms and
        /// plans set up for that account.
        /// </summary>
        const int HotelId = 1;
        const string HotelNazwa = "Hotel Demo";

        class Dzien { public decimal Cena; public int Miejsca; }
        class Zamowienie { public int Nr; public string Kanal, Id, Pokoj, Plan, Nazwisko, Email; public DateTime Od, Do, Zmiana; public decimal Cena; public bool Potwierdzone; }

        readonly HttpListener listener = new HttpListener();
        readonly string user, haslo;
        readonly Dictionary<string, string> pokoje = new Dictionary<string, string> { { "1", "Pokoj 2-osobowy" }, { "2", "Pokoj 3-osobowy" }, { "3", "Apartament" } };
        readonly Dictionary<string, string> plany = new Dictionary<string, string> { { "1", "Standard" }, { "2", "Ze sniadaniem" } };
        /// <summary>
        /// Prices, allotments and orders live only in this process's memory, so all of them are
        /// lost when it stops.
        /// </summary>
        readonly Dictionary<string, Dzien> stan = new Dictionary<string, Dzien>();
        readonly List<Zamowienie> zamowienia = new List<Zamowienie>();

        public int Port { get; private set; }

        public Serwer(int port, string user, string haslo)
        {
            Port = port;
            this.user = user;
            this.haslo = haslo;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            Thread t = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch (Exception) { return; }
                    Obsluz(ctx);
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Obsluz(HttpListenerContext ctx)
        {
            string body;
            using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
            string sciezka = ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            bool soap = sciezka.EndsWith("/channelmanager.asmx");
            XElement odp;
            int kod = 200;
            try
            {
                lock (stan)
                {
                    if (sciezka.EndsWith("/agrobooking")) odp = AgroBooking(XElement.Parse(body));
                    else if (sciezka.EndsWith("/pririlio")) odp = PririLio(XElement.Parse(body));
                    else if (soap) odp = YieldPlanet(XElement.Parse(body));
                    else if (sciezka == "/admin/addorder") odp = DodajZamowienie(XElement.Parse(body));
                    else if (sciezka == "/admin/orders") odp = new XElement("Orders", zamowienia.Select(ZamowienieXml));
                    else if (sciezka == "/admin/rates")
                    {
                        var q = ctx.Request.QueryString;
                        odp = Stany(q["channel"], q["room"], q["plan"] ?? "", Data(q["from"]), Data(q["till"]));
                    }
                    else { kod = 404; odp = Blad("Nie ma " + sciezka); }
                }
            }
            catch (Exception ex)
            {
                kod = soap ? 500 : 200;
                odp = soap ? Koperta(new XElement(NsSoap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message)))
                           : Blad(ex.Message);
            }
            byte[] b = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + odp.ToString(SaveOptions.DisableFormatting));
            ctx.Response.StatusCode = kod;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = b.Length;
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.Close();
        }

        static string V(XElement e, string nazwa)
        {
            XElement x = e.DescendantsAndSelf().FirstOrDefault(d => string.Equals(d.Name.LocalName, nazwa, StringComparison.OrdinalIgnoreCase));
            return x == null ? null : x.Value.Trim();
        }

        static DateTime Data(string s)
        {
            return DateTime.ParseExact(s.Substring(0, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        static decimal Kwota(string s)
        {
            return decimal.Parse(s, CultureInfo.InvariantCulture);
        }

        static string Tekst(decimal d) { return d.ToString("F2", CultureInfo.InvariantCulture); }

        static XElement Blad(string tekst) { return new XElement("Errors", new XElement("Error", tekst)); }

        bool Zalogowany(XElement z)
        {
            // One user name and password, taken from the command line, are accepted for every
            // channel. The login name is read from UserID or, failing that, UserName.
            return (V(z, "UserID") ?? V(z, "UserName")) == user && V(z, "Password") == haslo;
        }

        void Ustaw(string kanal, string pokoj, string plan, DateTime od, DateTime @do, decimal? cena, int? miejsca)
        {
            if (!pokoje.ContainsKey(pokoj)) throw new ArgumentException("Nieznany typ pokoju " + pokoj);
            for (DateTime d = od; d <= @do; d = d.AddDays(1))
            {
                Dzien s;
                string k = kanal + "|" + pokoj + "|" + plan + "|" + d.ToString("yyyy-MM-dd");
                if (!stan.TryGetValue(k, out s)) stan[k] = s = new Dzien();
                if (cena.HasValue) s.Cena = cena.Value;
                if (miejsca.HasValue) s.Miejsca = miejsca.Value;
            }
        }

        // Dzień zapisany dla planu albo bez planu (AgroBooking i PririLio nie wysyłają planu przy zapisie).
        Dzien Pobierz(string kanal, string pokoj, string plan, DateTime d)
        {
            Dzien s;
            string k = kanal + "|" + pokoj + "|{0}|" + d.ToString("yyyy-MM-dd");
            if (stan.TryGetValue(string.Format(k, plan), out s) || stan.TryGetValue(string.Format(k, ""), out s)) return s;
            return new Dzien();
        }

        XElement Stany(string kanal, string pokoj, string plan, DateTime od, DateTime @do)
        {
            XElement w = new XElement("RatesInfo");
            for (DateTime d = od; d <= @do; d = d.AddDays(1))
            {
                Dzien s = Pobierz(kanal, pokoj, plan, d);
                w.Add(new XElement("RateInfo", new XElement("RoomTypeID", pokoj), new XElement("Date", d.ToString("yyyy-MM-dd")),
                    new XElement("Allotment", s.Miejsca), new XElement("Price", Tekst(s.Cena)), new XElement("RatePlanID", plan)));
            }
            return w;
        }

        IEnumerable<Zamowienie> Oczekujace(string kanal, DateTime od)
        {
            return zamowienia.Where(z => z.Kanal == kanal && !z.Potwierdzone && z.Zmiana >= od).ToList();
        }

        static XElement ZamowienieXml(Zamowienie z)
        {
            return new XElement("Order", new XElement("OrderID", z.Id), new XElement("RoomTypeID", z.Pokoj), new XElement("RatePlanID", z.Plan),
                new XElement("DateFrom", z.Od.ToString("yyyy-MM-dd")), new XElement("DateTill", z.Do.ToString("yyyy-MM-dd")),
                new XElement("Price", Tekst(z.Cena)), new XElement("Name", z.Nazwisko), new XElement("Email", z.Email),
                new XElement("Channel", z.Kanal), new XElement("Confirmed", z.Potwierdzone));
        }

        // Odpowiedź GetOrders: wiersze Order (czytane przez wtyczki) oraz reservations_list, reservations_reservations (kolumna 0:
        // id kontenera pokoi) i reservations_service, które czyta import programu (CGetOrders); typy kolumn niesie schemat (WriteSchema).
        static XElement Zamowienia(IEnumerable<Zamowienie> lista)
        {
            DataSet ds = new DataSet("Orders");
            DataTable o = ds.Tables.Add("Order"), l = ds.Tables.Add("reservations_list"), k = ds.Tables.Add("reservations_reservations"),
                u = ds.Tables.Add("reservations_service");
            foreach (string n in new[] { "OrderID", "RoomTypeID", "RatePlanID", "DateFrom", "DateTill", "Price", "Name", "Email" }) o.Columns.Add(n);
            foreach (string n in new[] { "id", "identification_number", "reservation_status", "api_rateplan_id", "last_name", "first_name", "email",
                "address", "city", "phone", "countrie_id", "apartment_out_id" }) l.Columns.Add("reservations_list_" + n);
            foreach (string n in new[] { "rez_id", "arrival", "datetoday", "modified", "reservation_price" })
                l.Columns.Add("reservations_list_" + n, n == "rez_id" ? typeof(int) : n == "reservation_price" ? typeof(decimal) : typeof(DateTime));
            k.Columns.Add("internal_reservations_rooms_container_id", typeof(int));
            k.Columns.Add("api_reservations_id", typeof(int));
            foreach (string n in new[] { "RoomTypeId", "room_type_id", "price_one", "module_code" }) u.Columns.Add(n);
            foreach (string n in new[] { "internal_reservations_rooms_container_id", "total_price", "room_id", "rooms_quantity" }) u.Columns.Add(n, typeof(int));
            u.Columns.Add("isPrimary", typeof(bool));
            foreach (Zamowienie z in lista)
            {
                int noce = Math.Max(1, (z.Do - z.Od).Days);
                o.Rows.Add(z.Id, z.Pokoj, z.Plan, z.Od.ToString("yyyy-MM-dd"), z.Do.ToString("yyyy-MM-dd"), Tekst(z.Cena), z.Nazwisko, z.Email);
                l.Rows.Add(z.Id, z.Id, "definite", z.Plan, z.Nazwisko, "", z.Email, "", "", "", "", z.Pokoj, z.Nr, z.Od, z.Do, z.Zmiana, z.Cena);
                k.Rows.Add(z.Nr, z.Nr);
                u.Rows.Add(z.Pokoj, z.Pokoj, Tekst(Math.Round(z.Cena / noce, 2)), "Hotel", z.Nr, noce, int.Parse(z.Pokoj), 1, true);
            }
            StringWriter w = new StringWriter();
            ds.WriteXml(w, XmlWriteMode.WriteSchema);
            return XElement.Parse(w.ToString());
        }

        XElement DodajZamowienie(XElement z)
        {
            if (!pokoje.ContainsKey(V(z, "RoomTypeID"))) throw new ArgumentException("Nieznany typ pokoju " + V(z, "RoomTypeID"));
            zamowienia.Add(new Zamowienie
            {
                Nr = zamowienia.Count + 1,
                Kanal = V(z, "Channel"), Id = V(z, "OrderID"), Pokoj = V(z, "RoomTypeID"), Plan = V(z, "RatePlanID") ?? "1",
                Od = Data(V(z, "DateFrom")), Do = Data(V(z, "DateTill")), Cena = Kwota(V(z, "Price")),
                Nazwisko = V(z, "Name") ?? "", Email = V(z, "Email") ?? "", Zmiana = DateTime.Now
            });
            return new XElement("AddOrder", "True");
        }

        XElement AgroBooking(XElement z)
        {
            string op = z.Name.LocalName;
            bool ok = Zalogowany(z);
            if (op == "GetOrders") return ok ? Zamowienia(Oczekujace("agrobooking", DateTime.MinValue)) : Blad(BladLogowania);
            if (ok && op == "SetAllotment") Ustaw("agrobooking", V(z, "roomTypeID"), "", Data(V(z, "dateFrom")), Data(V(z, "dateTill")), null, int.Parse(V(z, "availableAllotment")));
            else if (ok && op == "SetPrice") Ustaw("agrobooking", V(z, "roomTypeID"), "", Data(V(z, "dateFrom")), Data(V(z, "dateTill")), Kwota(V(z, "Price")), null);
            else if (op != "userToken" && ok) throw new ArgumentException("Nieznana operacja " + op);
            return new XElement(op, ok ? "True" : "False");
        }

        XElement PririLio(XElement z)
        {
            string op = z.Name.LocalName;
            if (!Zalogowany(z)) return Blad(BladLogowania);
            switch (op)
            {
                case "UserToken": return new XElement(op, "True");
                case "GetPropertyList": return new XElement("PropertyList", new XElement("Property", new XElement("Code", HotelId), new XElement("Name", HotelNazwa)));
                case "GetRatePlans":
                    return new XElement("RatePlans", plany.Select(p => new XElement("RatePlan", new XElement("Code", p.Key), new XElement("Name", p.Value),
                        new XElement("RPCode", p.Key), new XElement("RPName", p.Value))));
                case "GetRoomTypes": return new XElement("RoomTypes", pokoje.Select(p => new XElement("RoomType", new XElement("RoomTypeID", p.Key), new XElement("Name", p.Value))));
                case "SetPriceAndAllotment":
                    Ustaw("pririlio", V(z, "RoomTypeID"), "", Data(V(z, "DateFrom")), Data(V(z, "DateTill")), Kwota(V(z, "Price")), int.Parse(V(z, "AvailableAllotment")));
                    return new XElement(op, "True");
                case "GetRateAndAllotmentInfo": return Stany("pririlio", V(z, "RoomTypeID"), V(z, "RatePlanID"), Data(V(z, "DateFrom")), Data(V(z, "DateTill")));
                case "GetOrders":
                    List<Zamowienie> lista = Oczekujace("pririlio", Data(V(z, "Since"))).ToList();
                    return lista.Count == 0 ? new XElement("Return", "EMPTY") : Zamowienia(lista);
                case "SetOrders":
                    foreach (XElement id in z.Descendants("OrderID"))
                    {
                        Zamowienie o = zamowienia.Find(x => x.Kanal == "pririlio" && x.Id == id.Value.Trim());
                        if (o == null) return Blad("Nieznane zamowienie " + id.Value.Trim());
                        o.Potwierdzone = true;
                        o.Zmiana = DateTime.Now;
                    }
                    return new XElement(op, "True");
            }
            return Blad("Nieznana operacja " + op);
        }

        static XElement Koperta(XElement tresc)
        {
            return new XElement(NsSoap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", NsSoap), new XElement(NsSoap + "Body", tresc));
        }

        static XElement E(string nazwa, params object[] tresc) { return new XElement(NsYP + nazwa, tresc); }

        static string DataYP(DateTime d) { return d.ToString("yyyy-MM-dd'T'HH:mm:ss"); }

        XElement YieldPlanet(XElement koperta)
        {
            XElement z = koperta.Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
            string op = z.Name.LocalName;
            bool ok = Zalogowany(z);
            object wynik = null;
            if (ok)
                switch (op)
                {
                    case "GetProperties": wynik = E("Properties", E("Hotel", E("Id", HotelId), E("Name", HotelNazwa))); break;
                    case "GetRatePlans": wynik = E("RatePlans", plany.Select(p => E("RatePlan", E("Id", p.Key), E("Name", p.Value)))); break;
                    case "GetRooms": wynik = E("Rooms", pokoje.Select(p => E("Room", E("Id", p.Key), E("Name", p.Value)))); break;
                    case "SetRate":
                        Ustaw("yieldplanet", V(z, "RoomId"), V(z, "RatePlanId"), Data(V(z, "DateFrom")), Data(V(z, "DateTill")), Kwota(V(z, "Price")), int.Parse(V(z, "Allotment")));
                        break;
                    case "GetRateInfo":
                        wynik = E("RatesInfo", Stany("yieldplanet", V(z, "RoomId"), V(z, "RatePlanId"), Data(V(z, "DateFrom")), Data(V(z, "DateTill"))).Elements().Select(r =>
                            E("RateInfo", E("RoomId", V(r, "RoomTypeID")), E("RatePlanId", V(r, "RatePlanID")), E("Date", V(r, "Date") + "T00:00:00"),
                              E("Price", V(r, "Price")), E("Allotment", V(r, "Allotment")))));
                        break;
                    case "GetOrders":
                        wynik = E("Orders", Oczekujace("yieldplanet", Data(V(z, "StatusChangedSince"))).Select(o =>
                        {
                            int noce = Math.Max(1, (o.Do - o.Od).Days);
                            // Guests are fixed at 2 adults and no children, status is always New,
                            // and address, phone, country, comments and meal type are empty. Each
                            // night's price is the total split evenly and rounded to 2 places
                            // (100.00 over 3 nights gives 33.33 a night), not the booked day
                            // prices.
                            return E("Order", E("Code", o.Id), E("OrderDate", DataYP(o.Zmiana)), E("Arrival", DataYP(o.Od)), E("Departure", DataYP(o.Do)),
                                E("TotalPrice", Tekst(o.Cena)), E("CustomerName", o.Nazwisko), E("CustomerAddress", ""), E("CustomerPhone", ""),
                                E("CustomerEmail", o.Email), E("CustomerComments", ""), E("CustomerCountryCode", ""), E("Status", "New"),
                                E("LastStatusChanged", DataYP(o.Zmiana)), E("PartnerName", "ChannelManagerServer"),
                                E("Rooms", E("OrderRoom", E("RatePlanId", o.Plan), E("RoomId", o.Pokoj), E("Name", pokoje[o.Pokoj]), E("NumRooms", 1),
                                    E("NumAdults", 2), E("NumChildren", 0), E("MealType", ""),
                                    E("Prices", Enumerable.Range(0, noce).Select(i => E("DayPrice", E("Price", Tekst(Math.Round(o.Cena / noce, 2))), E("Date", DataYP(o.Od.AddDays(i)))))))));
                        }));
                        break;
                    default: throw new ArgumentException("Nieznana operacja " + op);
                }
            XElement status = E("Status", E("Success", ok ? "true" : "false"), E("ErrorMsg", ok ? "" : BladLogowania));
            return Koperta(E(op + "Response", E(op + "Result", status, wynik)));
        }
    }
}
