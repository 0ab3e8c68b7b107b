/*
 * Reads prices and allotments from a booking plugin on a background thread and hands them to the
 * caller through the tab or tabAll fields plus the inherited DataReceived and StatusError
 * callbacks and the NextStep delegate. The plugin comes from the shared CApiStatic.ipis list. It
 * is either given directly or picked by SetPokojID from a room number, which also records the
 * plugin-side room code used by GetPrice. Start with a room fetches one room. Start without a room
 * fetches every room listed for the plugin's api_id, one table per room. The static Pakiety and
 * Pakiety2 append placeholder rate-plan rows to a caller's table.
 */
using System;
using System.Data;
using System.Threading;
using VelveNia.IxvaTo;
using VelveNia.IxvaTo.PluginApiInterface;

namespace IxvaTo.mod_api
{
    class GetPriceAndAllotment : CHttpWeb
    {
        /// <summary>
        /// Plugin that receives the requests. It is set to null when SetPokojID finds no match.
        /// </summary>
        IPlugin ipi;
        DateTime dateFrom;
        DateTime dateTill;
        /// <summary>
        /// Plugin-side room code set by SetPokojID and sent by GetPrice.
        /// </summary>
        string pokId;
        int RatePlanId;
        /// <summary>
        /// Result of GetPrice. It is replaced only when a call returns data.
        /// </summary>
        public DataTable tab;
        /// <summary>
        /// Results of GetPriceAllRoom, one entry per room, in the order the rooms were selected.
        /// </summary>
        public DataTable[] tabAll;

        public delegate void EventHandler2();
        public EventHandler2 NextStep;
        public GetPriceAndAllotment(IPlugin ipi)
        {
            this.ipi = ipi;
        }
        // Wtyczka wybierana po pokoju, jak w SetPokojID.
        public GetPriceAndAllotment(int PokojID)
        {
            SetPokojID(PokojID);
        }

        public int Api_id
        {
            get
            {
                // Returns 0 while no plugin is chosen.
                return ipi != null ? ipi.ID : 0;
            }
        }

        public bool IsAlive()
        {
            return _readThread.IsAlive;
        }

        public bool StopAbord()
        {
            // Any exception thrown by Thread.Abort is caught and reported as false.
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

        public void Start(int PokojID, int RatePlanID, DateTime dateFrom, DateTime dateTill)
        {
            this.dateFrom = dateFrom;
            this.dateTill = dateTill;
            this.RatePlanId = RatePlanID;

            // Unless CApiStatic.ipis is null, SetPokojID replaces any plugin given to the
            // constructor with the one matching PokojID. When none matches, the method returns
            // without starting a thread or raising any callback.
            SetPokojID(PokojID);

            if (ipi == null)
                return;

            _readThread = new Thread(GetPrice);
            _readThread.IsBackground = true;
            _readThread.Start();
        }
        public void Start(int RatePlanID, DateTime dateFrom, DateTime dateTill)
        {
            this.dateFrom = dateFrom;
            this.dateTill = dateTill;
            this.RatePlanId = RatePlanID;


            // No room lookup happens here, so ipi must already be set, either by the IPlugin
            // constructor or by an earlier SetPokojID.
            _readThread = new Thread(GetPriceAllRoom);
            _readThread.IsBackground = true;
            _readThread.Start();
        }

        public void SetPokojID(int PokojID)
        {

            // With no plugin list loaded, ipi and pokId keep their earlier values.
            if (CApiStatic.ipis == null)
                return;
            ipi = null;
            DataRow[] row;
            // Only non-null plugins with PomBool set are considered. With PokojID 0, each such
            // plugin overwrites ipi, so the last one in the list wins and pokId is left unchanged.
            // Otherwise the room lookup does not depend on the plugin. The first qualifying plugin
            // is taken when Pokoj_ID has a roomcode row, and none is taken when it has not.
            foreach (IPlugin item in CApiStatic.ipis)
            {
                if (item != null && item.PomBool)
                {
                    if (PokojID == 0)
                        ipi = item;
                    else if (item.PomBool)
                    {
                        row = CApiStatic.tabPokojeRoomcode.Select("Pokoj_ID = " + PokojID.ToString());
                        if (row.Length > 0)
                        {
                            ipi = item;
                            pokId = row[0]["roomcode"].ToString();
                            break;
                        }
                    }
                }
            }
        }

        public IPlugin IsIPlugin()
        {
            return ipi;
        }

        public static void Pakiety(DataTable tab, int PokojID)
        {

            // Nothing is added without a loaded plugin list, even though the rows come from the
            // rate-plan table.
            if (CApiStatic.ipis == null)
                return;

            // Each local rate plan gets one row dated today whose RatePlanRef is the negated
            // package id, so Ratepackage_id 7 gives -7. tab must already have every column set
            // below, or the DataRow indexer throws ArgumentException.
            foreach (DataRow r in CApiRatePlan.GetTable(false).Rows)
            {
                if (Convert.ToBoolean(r["IsLocal"]))
                {
                    DataRow myRow = tab.NewRow();

                    myRow["RatePlanRef"] = -1 * Convert.ToInt32(r["Ratepackage_id"]);
                    myRow["RatePlanCode"] = r["RatepackageCode"].ToString();
                    myRow["DateFrom"] = DateTime.Today;
                    myRow["DateTill"] = DateTime.Today;
                    myRow["BookingLimit"] = 0;
                    myRow["Allotment"] = 1;
                    myRow["AllotmentDep"] = 1;

                    myRow["MinLOS"] = 0;
                    myRow["MaxLOS"] = 0;

                    myRow["Rate"] = 0;
                    myRow["RackRate"] = 0;
                    myRow["ApiNameRoom"] = "--";
                    myRow["ApiRoomRef"] = "--";

                    myRow["GetRate"] = 0;
                    myRow["GetAllotment"] = 0;
                    myRow["GetAmountOfMeans"] = 0;
                    myRow["GetChildCount"] = 0;
                    myRow["GetChildFreeCount"] = 0;
                    myRow["ApiRoomID"] = 0;
                    myRow["AdultCount"] = 1;

                    myRow["PricingType"] = 0;
                    myRow["ApiRatePlanID"] = "--";

                    tab.Rows.Add(myRow);
                }
            }
        }

        public static void Pakiety2(DataTable tab, int PokojID)
        {
            if (CApiStatic.ipis == null)
                return;

            // Each active plugin gets one row whose RatePlanRef is the negated plugin ID. The room
            // lookup does not vary by plugin, so for a nonzero PokojID either every active plugin
            // gets a row or none does. PokojID 0 adds all of them. Unlike Pakiety, PricingType is
            // not set.
            foreach (IPlugin item in CApiStatic.ipis)
            {
                if (item != null && item.PomBool)
                {
                    DataRow[] row = CApiStatic.tabPokojeRoomcode.Select("Pokoj_ID = " + PokojID.ToString());

                    if (PokojID == 0 || row.Length > 0)
                    {
                        DataRow myRow = tab.NewRow();

                        myRow["RatePlanRef"] = -1 * item.ID;
                        myRow["RatePlanCode"] = item.Name;
                        myRow["DateFrom"] = DateTime.Today;
                        myRow["DateTill"] = DateTime.Today;
                        myRow["BookingLimit"] = 0;
                        myRow["Allotment"] = 1;
                        myRow["AllotmentDep"] = 1;

                        myRow["MinLOS"] = 0;
                        myRow["MaxLOS"] = 0;

                        myRow["Rate"] = 0;
                        myRow["RackRate"] = 0;
                        myRow["ApiNameRoom"] = "--";
                        myRow["ApiRoomRef"] = "--";

                        myRow["GetRate"] = 0;
                        myRow["GetAllotment"] = 0;
                        myRow["GetAmountOfMeans"] = 0;
                        myRow["GetChildCount"] = 0;
                        myRow["GetChildFreeCount"] = 0;
                        myRow["ApiRoomID"] = 0;
                        myRow["AdultCount"] = 1;

                        myRow["ApiRatePlanID"] = "--";

                        tab.Rows.Add(myRow);
                    }
                }
            }
        }

        public void GetPrice()
        {
            DataTable tab;
            try
            {
                // A call that throws is tried once more. If the second call also throws, the
                // result is treated as no data.
                tab = ipi.GetPriceAndAllotment(this.pokId, RatePlanId.ToString(), dateFrom, dateTill);
            }
            catch
            {
                try
                {
                    tab = ipi.GetPriceAndAllotment(this.pokId, RatePlanId.ToString(), dateFrom, dateTill);
                }
                catch
                {
                    tab = null;
                }
            }
            // Only non-null data replaces the tab field. Otherwise the plugin's Error goes to
            // StatusError and the previous tab stays in place.
            if (tab != null)
            {
                this.tab = tab;
                DataReceived("To see when we will get a to DataReceived");
                return;
            }
            StatusError(ipi.Error);
        }

        public void GetPriceAllRoom()
        {
            // Rooms come from CApiStatic.tabPokoi, filtered on this plugin's ID, and tabAll[i]
            // holds the data for rowPokoje[i].
            DataRow[] rowPokoje = CApiStatic.tabPokoi.Select("api_id = " + ipi.ID.ToString());
            tabAll = new DataTable[rowPokoje.Length];

            for (int i = 0; i < rowPokoje.Length; i++)
            {
                DataRow row = rowPokoje[i];

                // Unlike GetPrice, this plugin call has no retry and no catch.
                DataTable prices = ipi.GetPriceAndAllotment(row["RoomCode"].ToString(), RatePlanId.ToString(), dateFrom, dateTill);
                // A null result stops the loop after reporting the error. Tables already fetched
                // stay in tabAll, and the remaining slots stay null.
                if (prices == null)
                {
                    StatusError(ipi.Error);
                    return;
                }
                tabAll[i] = prices;
              // Any exception from NextStep, including the one raised when no handler is assigned,
              // is swallowed so that the loop continues.
              try {  NextStep(); } catch { }
            }

            DataReceived("true");

        }

    }
}
