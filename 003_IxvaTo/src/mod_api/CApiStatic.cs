using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using VelveNia.IxvaTo.PluginApiInterface;

namespace IxvaTo.mod_api
{
    /// <summary>
    /// Połączenia z kanałami: wtyczki z mod\api dla włączonych wierszy api_OnLine (host, u którego się rejestrują)
    /// oraz stałe wysyłek: pokoje przypisane do kodów pokoi kanałów (pokoje_api, wiersze API_GetRoomRoomcode, na których
    /// CApiRezRate.FreeRoom zaznacza wolne) i okresy planów cenowych.
    /// </summary>
    public class CApiStatic : IPluginHost
    {
        public static IPlugin[] ipis;
        public static int[] api_ids;
        public static DataTable tabPokoi, tabPokoi2, tabPokojeRoomcode, tabRatePlan;

        // Kolumny tabeli odczytu z kanału (GetPriceAndAllotment wtyczki) i liczba miejsc w tabeli SQLSetAllotment.
        public const string Db_ID_API = "api_id";
        public const string Db_NR = "RoomTypeID";
        public const string Db_DatOd = "Date";
        public const string Db_DatDo = "Date";
        public const string Db_No2 = "Allotment";
        public const string Db_No = "allotment";

        private static readonly CApiStatic host = new CApiStatic();
        private readonly List<IPlugin> zarejestrowane = new List<IPlugin>();

        public bool Register(IPlugin ipi)
        {
            zarejestrowane.Add(ipi);
            return true;
        }

        /// <summary>
        /// Tworzy wtyczkę każdego włączonego połączenia z api_OnLine i ustawia jej dane połączenia.
        /// </summary>
        public static void PobierzApis()
        {
            host.zarejestrowane.Clear();
            foreach (DataRow wiersz in CApiOnLine.GetTable().Rows)
            {
                CApiOnLine api = CApiOnLine.Odczyt2((int)wiersz[CApiOnLine.ID]);
                string path = Application.StartupPath + "\\mod\\api\\" + api.api_dll;
                if (!api.api_enable || !File.Exists(path)) continue;
                try
                {
                    foreach (Type t in Assembly.LoadFrom(path).GetExportedTypes())
                    {
                        if (t.GetInterface(typeof(IPlugin).Name) == null) continue;
                        IPlugin plugin = (IPlugin)Activator.CreateInstance(t);
                        plugin.ID = api.api_id;
                        plugin.Name = api.api_name;
                        plugin.URL = api.api_url;
                        plugin.User = api.api_user;
                        plugin.Password = api.api_pass;
                        plugin.HotelID = api.api_hotelID ?? 0;
                        plugin.ReatePlanID = api.api_rateID ?? 0;
                        plugin.PomInt = api.api_int ?? 0;
                        plugin.PomStr = api.api_str;
                        plugin.PomBool = api.api_bool;
                        plugin.GetOrders = api.api_getorder;
                        plugin.Host = host;
                        break;
                    }
                }
                catch (Exception ex)
                {
                    CDebugLog.GetInstance().write2debug(api.api_dll, ex);
                }
            }
            ipis = host.zarejestrowane.ToArray();
            api_ids = Array.ConvertAll(ipis, p => p.ID);
        }

        /// <summary>
        /// Wczytuje przypisania pokoi do kodów kanałów i okresy aktywnych planów cenowych (oraz planu arp_id, gdy podany).
        /// wymus odświeża też zapamiętaną listę planów cenowych.
        /// </summary>
        public static void WczytajStale(int arp_id, bool wymus)
        {
            tabPokoi = DataBase.Basic.ExecuteDataTable(new KwSql.Command(
                "SELECT pa.api_id, pa.roomcode AS RoomCode, COUNT(p.id) AS ilosc, pa.pokojid AS pg_id FROM pokoje_api pa " +
                "INNER JOIN Pokoje p ON p.id_grupy = pa.pokojid GROUP BY pa.api_id, pa.roomcode, pa.pokojid"));
            tabPokoi2 = DataBase.Basic.ExecuteDataTable(new KwSql.Command(
                "SELECT api_id, pokojid AS pg_id, roomcode AS poi_roomcode FROM pokoje_api"));
            tabPokojeRoomcode = DataBase.Basic.ExecuteDataTable(new KwSql.Command("EXEC API_GetRoomRoomcode"));
            KwSql.Command cmd = new KwSql.Command(
                "SELECT arp_api_id AS api_id, arp_nr AS pg_id, arpd_since AS rp_od, arpd_till AS rp_do, arp_id, arp_week, arp_minstay, arpd_min, arpd_max " +
                "FROM api_rate_plan INNER JOIN api_rate_plan_date ON arpd_arp_id = arp_id WHERE arp_active = 1 OR arp_id = @arp_id ORDER BY arp_api_id, arpd_since");
            cmd.AddParameter("@arp_id", SqlDbType.Int, arp_id);
            tabRatePlan = DataBase.Basic.ExecuteDataTable(cmd);
            if (wymus) CApiRatePlan.GetTable(true);
        }
    }
}
