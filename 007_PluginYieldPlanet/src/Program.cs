/*
 * Connects the host program to the YieldPlanet ChannelManager web service. The host sets the
 * credentials, endpoint URL and hotel through properties, then calls methods that each build a
 * fresh ChannelManager proxy, send one request and map the reply into a bool, a DataTable or a
 * DataSet. The service-calling methods catch every exception and report failure by returning false
 * or null, with the reason readable through Error. HotelID must be set before the hotel-scoped
 * calls, because they send it in HotelCredentials. GetOrder keeps state between calls so that each
 * poll asks only for orders whose status changed since the last successful poll.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VelveNia.IxvaTo;
using VelveNia.IxvaTo.PluginApiInterface;



namespace PluginYieldPlanet
{
    public class PlugIn : IPlugin
    {
        string _Name = "YieldPlanet API New";
        string _Note = "IxvaTo & YieldPlanet Integration Spec";
        string _Version = "0.2";
        IPluginHost m_Host;
        int _id;
        string _url;
        string _user;
        string _passwd;
        int _hotelID;
        int _reatePlanID;
        /// <summary>
        /// Holds the last failure text. This is either the service's ErrorMsg or the full exception
        /// text from ToString, including the stack trace.
        /// </summary>
        string _err;
        /// <summary>
        /// The Pom fields are only stored and returned through their properties; the service calls
        /// here never read them.
        /// </summary>
        string _PomStr;
        int _PomInt;
        bool _PomBool;
        bool _GetOrders;
        bool _KWHUserID;
        int _KWHMonth;
        DateTime _KWHLastAllto;

        /// <summary>
        /// Starts with empty credentials and the public endpoint. HotelID, the rate plan id and
        /// _err keep their defaults (0, 0 and null) until the host sets them or a method runs.
        /// </summary>
        public PlugIn()
        {
                _user = "";
                _passwd = "";
                _url = "http://yieldplanet.com/xmlServices/ChannelManager.asmx";
                _PomInt = 0;
                _PomStr = "";
        }

        public string Note
        {
            get { return "IxvaTo & YieldPlanet Integration Spec"; }
        }
        public string Version
        {
            get { return _Version; }
        }
        public IPluginHost Host
        {
            get
            {
            return m_Host;
            }
            set
            {
            m_Host = value;
            // Setting Host registers this plugin with the new host at once, so the value must not
            // be null, or the Register call throws a NullReferenceException.
            m_Host.Register(this);
			}
        }

        public void ConfigForm()
        {
            // Shows the dialog modally and ignores its result, since the form has nothing to
            // store.
            ConfigForm f = new ConfigForm();
 			f.ShowDialog();
        }
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public string Name
        {
            get { return _Name;}
            set { _Name = value;}
        }
        public string URL
        {
            get { return _url; }
            set { _url = value; }
        
        }
        public string User
        {
            get { return _user; }
            set { _user = value; }
        }

        public string Password
        {
            get { return _passwd; }
            set { _passwd = value; }
            
        }
        public int HotelID
        {
            get { return _hotelID; }
            set { _hotelID = value; }
        }
        /// <summary>
        /// Stored for the host; the rate methods take their rate plan id as an argument instead of
        /// reading this value.
        /// </summary>
        public int ReatePlanID
        {
            get { return _reatePlanID; }
            set { _reatePlanID = value; }
        }
        /// <summary>
        /// Payment, VisibleHotelID and VisibleReatePlanID return constant true whatever the
        /// settings are.
        /// </summary>
        public bool Payment
        {
            get { return true; }
        }
        /// <summary>
        /// Read this after a false or null result to get the reason; it is null until some method
        /// has run.
        /// </summary>
        public string Error
        {
            get { return _err; }
        }
        /// <summary>
        /// The Nazwa properties give the host a label for each Pom value; the int and string ones
        /// return empty strings.
        /// </summary>
        public string NazwaPomInt
        {
            get
            {
                return ("");
            }
        }
        public string NazwaPomStr
        {
            get
            {
                return ("");
            }
        }
        public string NazwaPomBool
        {
             get
            {
                return ("Download YieldPlanet default rates");
            }
        }
        public string PomStr
        {
            get { return _PomStr; }
            set { _PomStr = value; }
        }
        public int PomInt
        {
            get { return _PomInt; }
            set { _PomInt = value; }
        }
        public bool PomBool
        {
            get { return _PomBool; }
            set { _PomBool = value; }
        }
        public bool GetOrders
        {
            get { return _GetOrders; }
            set { _GetOrders = value; }
        }
        public bool KWHUserID
        {
            get { return _KWHUserID; }
            set { _KWHUserID = value; }
        }
        public int KWHMonth
        {
            get { return _KWHMonth; }
            set { _KWHMonth = value; }
        }
        public DateTime KWHLastAllto
        {
            get { return _KWHLastAllto; }
            set { _KWHLastAllto = value; }
        }
        public bool VisibleHotelID
        {
            get { return true; }
        }
        public bool VisibleReatePlanID
        {
            get { return true; }
        }

        #region Metody dodatkowe
        public void wynik(PluginYieldPlanet.com.yieldplanet.GetPropertiesCompletedEventArgs a)
        { }
        #endregion Metody dodatkowe

        /// <summary>
        /// Checks the user name and password by calling GetProperties, which needs no HotelID.
        /// Returns true only when the service reports success; otherwise Error holds the service
        /// message or the exception text, for example for an unreachable URL.
        /// </summary>
        public bool Connect()
        {
            try
            {
                _err = "";
                PluginYieldPlanet.com.yieldplanet.UserCredentials userCredentials = new PluginYieldPlanet.com.yieldplanet.UserCredentials();
                userCredentials.UserName = _user;
                userCredentials.Password = _passwd;
                PluginYieldPlanet.com.yieldplanet.GetPropertiesRequest requestBody = new PluginYieldPlanet.com.yieldplanet.GetPropertiesRequest();
                requestBody.Credentials = userCredentials;

                PluginYieldPlanet.com.yieldplanet.ChannelManager cManager = new PluginYieldPlanet.com.yieldplanet.ChannelManager();
                // A new proxy is built on every call, so a change to URL takes effect on the next
                // call without any reset.
                cManager.Url = _url;

                PluginYieldPlanet.com.yieldplanet.GetPropertiesResponse ret = cManager.GetProperties(requestBody);

                if (ret.Status.Success)
                    return true;
                else
                    _err = ret.Status.ErrorMsg;
            }
            catch (Exception e)
            {
                _err = e.ToString();
            }
            return false;
        }
        /// <summary>
        /// Lists the hotels the credentials can reach as a table with HotelID and Name columns, one
        /// row per Hotel in the reply, in reply order.
        /// </summary>
        public DataTable GetPropertyList()
        {
            _err = "";
            
            try
            {
                PluginYieldPlanet.com.yieldplanet.UserCredentials userCredentials = new PluginYieldPlanet.com.yieldplanet.UserCredentials();
                userCredentials.UserName = _user;
                userCredentials.Password = _passwd;
                PluginYieldPlanet.com.yieldplanet.GetPropertiesRequest requestBody = new PluginYieldPlanet.com.yieldplanet.GetPropertiesRequest();
                requestBody.Credentials = userCredentials;

                PluginYieldPlanet.com.yieldplanet.ChannelManager cManager = new PluginYieldPlanet.com.yieldplanet.ChannelManager();
                cManager.Url = _url;
                
                PluginYieldPlanet.com.yieldplanet.GetPropertiesResponse ret = cManager.GetProperties(requestBody);
                
                if (ret.Status.Success)
                {
                    PluginYieldPlanet.com.yieldplanet.Hotel[] hotels = ret.Properties;
                    DataTable d = new DataTable();
                    d.Columns.AddRange(new DataColumn[2] 
                    { new DataColumn("HotelID", Type.GetType("System.Int32")),
                      new DataColumn("Name", Type.GetType("System.String"))});

                    // A null Properties array would throw in foreach; the catch then stores the
                    // text in Error and the method returns null.
                    foreach (PluginYieldPlanet.com.yieldplanet.Hotel hotel in hotels)
                        d.Rows.Add(new object[] { hotel.Id, hotel.Name } );
                    return d;
                }
                else
                    _err = ret.Status.ErrorMsg;
            }
            catch (Exception e)
            {
                _err = e.ToString();
            }
            return null;
        }
        /// <summary>
        /// Lists the rate plans of the hotel in HotelID as RatePlanID and RateName rows. The table
        /// is named RatePlan, while the hotel and room tables are unnamed.
        /// </summary>
        public DataTable GetRatePlans()
        {
            _err = "";
            
            try
            {
                // Hotel-scoped calls send HotelCredentials, which add _hotelID to the user and
                // password. If HotelID was never set, the request still goes out with id 0.
                PluginYieldPlanet.com.yieldplanet.HotelCredentials hotelCredentials = new PluginYieldPlanet.com.yieldplanet.HotelCredentials();
                hotelCredentials.HotelId = _hotelID;
                hotelCredentials.UserName = _user;
                hotelCredentials.Password = _passwd;

                PluginYieldPlanet.com.yieldplanet.GetRatePlansRequest getRatePlans = new PluginYieldPlanet.com.yieldplanet.GetRatePlansRequest();
                getRatePlans.Credentials = hotelCredentials;

                PluginYieldPlanet.com.yieldplanet.ChannelManager cManager = new PluginYieldPlanet.com.yieldplanet.ChannelManager();
                cManager.Url = _url;

                PluginYieldPlanet.com.yieldplanet.GetRatePlansResponse ret = cManager.GetRatePlans(getRatePlans);
                
                if (ret.Status.Success)
                {
                    PluginYieldPlanet.com.yieldplanet.RatePlan[] r = ret.RatePlans;
                    DataTable d = new DataTable("RatePlan");
                    d.Columns.AddRange(new DataColumn[2] 
                    { new DataColumn("RatePlanID", Type.GetType("System.Int32")),
                      new DataColumn("RateName", Type.GetType("System.String"))});

                    foreach (PluginYieldPlanet.com.yieldplanet.RatePlan rateplan in r)
                        d.Rows.Add(new object[] { rateplan.Id, rateplan.Name});
                    return d;
                }
                else
                    _err = ret.Status.ErrorMsg;
            }
            catch (Exception e)
            {
                _err = e.ToString();
            }
            return null;
        }

        /// <summary>
        /// Lists the rooms of the hotel in HotelID with columns ID and Description; Description is
        /// filled from each room's Name.
        /// </summary>
        public DataTable GetRoomTypes()
        {
            _err = "";
            
            try
            {
                PluginYieldPlanet.com.yieldplanet.HotelCredentials hotelCredentials = new PluginYieldPlanet.com.yieldplanet.HotelCredentials();
                hotelCredentials.HotelId = _hotelID;
                hotelCredentials.UserName = _user;
                hotelCredentials.Password = _passwd;

                PluginYieldPlanet.com.yieldplanet.GetRoomsRequest getRooms = new PluginYieldPlanet.com.yieldplanet.GetRoomsRequest();
                getRooms.Credentials = hotelCredentials;

                PluginYieldPlanet.com.yieldplanet.ChannelManager cManager = new PluginYieldPlanet.com.yieldplanet.ChannelManager();
                cManager.Url = _url;

                PluginYieldPlanet.com.yieldplanet.GetRoomsResponse ret = cManager.GetRooms(getRooms);

                if (ret.Status.Success)
                {
                    PluginYieldPlanet.com.yieldplanet.Room[] hotels = ret.Rooms;
                    DataTable d = new DataTable();
                    d.Columns.AddRange(new DataColumn[2] 
                    { new DataColumn("ID", Type.GetType("System.Int32")),
                      new DataColumn("Description", Type.GetType("System.String"))});

                    foreach (PluginYieldPlanet.com.yieldplanet.Room hotel in hotels)
                        d.Rows.Add(new object[] { hotel.Id, hotel.Name });
                    return d;
                }
                else
                    _err = ret.Status.ErrorMsg;
            }
            catch (Exception e)
            {
                _err = e.ToString();
            }
            return null;
        }
        /// <summary>
        /// Sends one SetRate request that sets the rooms available for one room and rate plan over
        /// the range dtFrom to dtTill. Price is not set in this request.
        /// </summary>
        public bool SetAllotment(string roomType, string reatePlanID, DateTime dtFrom, DateTime dtTill, int available)
        {
            _err = "";
            try
            {
                PluginYieldPlanet.com.yieldplanet.HotelCredentials hotelCredentials = new PluginYieldPlanet.com.yieldplanet.HotelCredentials();
                hotelCredentials.HotelId = _hotelID;
                hotelCredentials.UserName = _user;
                hotelCredentials.Password = _passwd;

                PluginYieldPlanet.com.yieldplanet.SetRateRequest setRate = new PluginYieldPlanet.com.yieldplanet.SetRateRequest();
                setRate.Credentials = hotelCredentials;

                // roomType and reatePlanID arrive as text and go through int.Parse. A non-numeric
                // value such as "A1" throws FormatException, which the catch turns into false with
                // the text in Error.
                setRate.RatePlanId = int.Parse(reatePlanID);
                setRate.RoomId = int.Parse(roomType);
                setRate.DateFrom = dtFrom;
                setRate.DateTill = dtTill;
                // In the default unchecked context the byte cast keeps only the low 8 bits: 256
                // becomes 0, 300 becomes 44 and -1 becomes 255, so only 0 to 255 pass through
                // unchanged.
                setRate.Allotment = (byte)available;

                PluginYieldPlanet.com.yieldplanet.ChannelManager cManager = new PluginYieldPlanet.com.yieldplanet.ChannelManager();
                cManager.Url = _url;

                PluginYieldPlanet.com.yieldplanet.SetRateResponse ret = cManager.SetRate(setRate);

                if (ret.Status.Success)
                    return true;
                else
                    _err = ret.Status.ErrorMsg;
            }
            catch (Exception e)
            {
                _err = e.ToString();
            }
            return false;
        }
        /// <summary>
        /// Builds the same SetRate request as SetAllotment but also sets Price, so both values go
        /// out for the whole dtFrom to dtTill range in one call.
        /// </summary>
        public bool SetPriceAndAllotment(string roomType, string reatePlanID, DateTime dtFrom, DateTime dtTill, decimal price, int available)
        {
            _err = "";
            try
            {
                PluginYieldPlanet.com.yieldplanet.HotelCredentials hotelCredentials = new PluginYieldPlanet.com.yieldplanet.HotelCredentials();
                hotelCredentials.HotelId = _hotelID;
                hotelCredentials.UserName = _user;
                hotelCredentials.Password = _passwd;

                PluginYieldPlanet.com.yieldplanet.SetRateRequest setRate = new PluginYieldPlanet.com.yieldplanet.SetRateRequest();
                setRate.Credentials = hotelCredentials;

                setRate.RatePlanId = int.Parse(reatePlanID);
                setRate.RoomId = int.Parse(roomType);
                setRate.DateFrom = dtFrom;
                setRate.DateTill = dtTill;
                // The same byte narrowing as in SetAllotment applies to available here.
                setRate.Allotment = (byte)available;
                setRate.Price = price;

                PluginYieldPlanet.com.yieldplanet.ChannelManager cManager = new PluginYieldPlanet.com.yieldplanet.ChannelManager();
                cManager.Url = _url;

                PluginYieldPlanet.com.yieldplanet.SetRateResponse ret = cManager.SetRate(setRate);

                if (ret.Status.Success)
                    return true;
                else
                    _err = ret.Status.ErrorMsg;
            }
            catch (Exception e)
            {
                _err = e.ToString();
            }
            return false;
        }
        /// <summary>
        /// Reads the price and allotment for one room and rate plan between dtFrom and dtTill into
        /// a RatesInfo table, with one row per RateInfo returned.
        /// </summary>
        public DataTable GetPriceAndAllotment(string roomType, string reatePlanID, DateTime dtFrom, DateTime dtTill)
        {
            try
            {
                PluginYieldPlanet.com.yieldplanet.HotelCredentials hotelCredentials = new PluginYieldPlanet.com.yieldplanet.HotelCredentials();
                hotelCredentials.HotelId = _hotelID;
                hotelCredentials.UserName = _user;
                hotelCredentials.Password = _passwd;

                PluginYieldPlanet.com.yieldplanet.GetRateInfoRequest getRateInfo = new PluginYieldPlanet.com.yieldplanet.GetRateInfoRequest();
                getRateInfo.Credentials = hotelCredentials;

                getRateInfo.DateFrom = dtFrom;
                getRateInfo.DateTill = dtTill;
                getRateInfo.RatePlanId = int.Parse(reatePlanID);
                getRateInfo.RoomId = int.Parse(roomType);
                
                PluginYieldPlanet.com.yieldplanet.ChannelManager cManager = new PluginYieldPlanet.com.yieldplanet.ChannelManager();
                cManager.Url = _url;

                PluginYieldPlanet.com.yieldplanet.GetRateInfoResponse ret = cManager.GetRateInfo(getRateInfo);

                if (ret.Status.Success)
                {
                    PluginYieldPlanet.com.yieldplanet.RateInfo[] rinfo = ret.RatesInfo;
                    DataTable d = new DataTable("RatesInfo");
                    // Column order must match the value order in each Rows.Add array below: room,
                    // rate plan, date, price, allotment.
                    d.Columns.AddRange(new DataColumn[5] 
                    { new DataColumn("RoomTypeID", Type.GetType("System.Int32")),
                      new DataColumn("RatePlanID", Type.GetType("System.Int32")),
                      new DataColumn("RateDate", Type.GetType("System.DateTime")),
                      new DataColumn("Price", Type.GetType("System.Decimal")),
                      new DataColumn("Allotment", Type.GetType("System.Int32"))});

                    foreach (PluginYieldPlanet.com.yieldplanet.RateInfo rate in rinfo)
                    {
                        d.Rows.Add(new object[] { rate.RoomId, rate.RatePlanId, rate.Date,
                                                 rate.Price, rate.Allotment
                    });
                    }
                    return d;
                }
                else
                    _err = ret.Status.ErrorMsg;
            }
            catch (Exception e)
            {
                _err = e.ToString();
            }
            return null;
        }
        /// <summary>
        /// Sets only the price for one room and rate plan over the range; Allotment is left unset
        /// in this SetRate request.
        /// </summary>
        public bool SetPrice(string roomType, string reatePlanID, DateTime dtFrom, DateTime dtTill, decimal price)
        {
            _err = "";
            try
            {
                PluginYieldPlanet.com.yieldplanet.HotelCredentials hotelCredentials = new PluginYieldPlanet.com.yieldplanet.HotelCredentials();
                hotelCredentials.HotelId = _hotelID;
                hotelCredentials.UserName = _user;
                hotelCredentials.Password = _passwd;

                PluginYieldPlanet.com.yieldplanet.SetRateRequest setRate = new PluginYieldPlanet.com.yieldplanet.SetRateRequest();
                setRate.Credentials = hotelCredentials;

                setRate.RatePlanId = int.Parse(reatePlanID);
                setRate.RoomId = int.Parse(roomType);
                setRate.DateFrom = dtFrom;
                setRate.DateTill = dtTill;
                setRate.Price = price;

                PluginYieldPlanet.com.yieldplanet.ChannelManager cManager = new PluginYieldPlanet.com.yieldplanet.ChannelManager();
                cManager.Url = _url;

                PluginYieldPlanet.com.yieldplanet.SetRateResponse ret = cManager.SetRate(setRate);

                if (ret.Status.Success)
                    return true;
                else
                    _err = ret.Status.ErrorMsg;
            }
            catch (Exception e)
            {
                _err = e.ToString();
            }
            return false;
        }
        #region Metody
        /// <summary>
        /// firstGetOrder and lastGetOrderDay carry the polling window between GetOrder calls. They
        /// live in this instance, so a new PlugIn starts again two days back.
        /// </summary>
        private bool firstGetOrder = true;
        /// <summary>
        /// This value is computed when the instance is built, so its Today can be earlier than the
        /// Today at the first call; the first call therefore uses its own value.
        /// </summary>
        private DateTime lastGetOrderDay = DateTime.Today.AddDays(-2);
        
        /// <summary>
        /// Fetches the orders whose status changed since the start of the polling window and
        /// returns them as a DataSet of five linked tables. The window moves forward only after the
        /// service reports success.
        /// </summary>
        public DataSet GetOrder()
        {
            // pollDay is a date at midnight. Trace: a first call on the 10th asks for changes
            // since the 8th, and on success lastGetOrderDay becomes the 10th. A call on the 11th
            // then asks since the 10th, so orders that changed on the 10th come back again.
            DateTime pollDay = DateTime.Today;
            DateTime dtTo = lastGetOrderDay;
            // The flag is cleared before the request is sent. Even if this first call fails, later
            // calls use lastGetOrderDay, which still holds the two-days-back value from
            // construction.
            if (firstGetOrder)
            {
                dtTo = DateTime.Today.AddDays(-2);
                firstGetOrder = false;
            }

            _err = "";
           
            try
            {
                PluginYieldPlanet.com.yieldplanet.HotelCredentials hotelCredentials = new PluginYieldPlanet.com.yieldplanet.HotelCredentials();
                hotelCredentials.HotelId = _hotelID;
                hotelCredentials.UserName = _user;
                hotelCredentials.Password = _passwd;

                PluginYieldPlanet.com.yieldplanet.GetOrdersRequest getOrders = new PluginYieldPlanet.com.yieldplanet.GetOrdersRequest();
                getOrders.Credentials = hotelCredentials;
                
                getOrders.StatusChangedSince = dtTo;
                // Error is set to the window start here. After a successful call it holds that
                // date text rather than an empty string; a failure overwrites it.
                _err = dtTo.ToShortDateString();

                PluginYieldPlanet.com.yieldplanet.ChannelManager cManager = new PluginYieldPlanet.com.yieldplanet.ChannelManager();
                cManager.Url = _url;

                PluginYieldPlanet.com.yieldplanet.GetOrdersResponse ret = cManager.GetOrders(getOrders);

                if (ret.Status.Success)
                {
                    PluginYieldPlanet.com.yieldplanet.Order[] orders = ret.Orders;
                    // The window moves before the tables are built. An exception while mapping
                    // orders still leaves it advanced, while a service failure leaves it unchanged
                    // so the same range is asked again.
                    lastGetOrderDay = pollDay;
                    
// Order has one row per order. The whole CustomerName goes to FirstName, and LastName and City get
// empty strings.
DataTable hOrder = new DataTable("Order");
hOrder.Columns.AddRange(new DataColumn[16] 
{ 
  new DataColumn("Order_Id", Type.GetType("System.Int32")),
  new DataColumn("OrderID", Type.GetType("System.String")),
  new DataColumn("OrderDate", Type.GetType("System.DateTime")),
  new DataColumn("BookFrom", Type.GetType("System.DateTime")),
  new DataColumn("NoNights", Type.GetType("System.String")),
  new DataColumn("Paid", Type.GetType("System.Decimal")),
  new DataColumn("FirstName", Type.GetType("System.String")),
  new DataColumn("LastName", Type.GetType("System.String")),
  new DataColumn("Address", Type.GetType("System.String")),
  new DataColumn("City", Type.GetType("System.String")),
  new DataColumn("Telephone", Type.GetType("System.String")),
  new DataColumn("Email", Type.GetType("System.String")),
  new DataColumn("Comments", Type.GetType("System.String")),
  new DataColumn("CountryCode", Type.GetType("System.String")),
  new DataColumn("Status", Type.GetType("System.String")),
  new DataColumn("Partner", Type.GetType("System.String")) 
});

// Rooms links each order to its group of rooms. Since Order_Id and Rooms_Id are both set to the
// order position, there is exactly one group per order.
DataTable hOrders = new DataTable("Rooms");
hOrders.Columns.AddRange(new DataColumn[2] 
{ 
  new DataColumn("Order_Id", Type.GetType("System.Int32")),
  new DataColumn("Rooms_Id", Type.GetType("System.Int32"))
});
// Room has one row per booked room line. Its RoomPrice is filled only after that room's nightly
// prices are summed.
DataTable hRoom = new DataTable("Room");
hRoom.Columns.AddRange(new DataColumn[12] 
{ 
  new DataColumn("Rooms_Id", Type.GetType("System.Int32")),
  new DataColumn("Room_Id", Type.GetType("System.Int32")),
  new DataColumn("RatePlanId", Type.GetType("System.String")),
  new DataColumn("RoomTypeID", Type.GetType("System.String")),
  new DataColumn("RoomType", Type.GetType("System.String")),
  new DataColumn("BookFrom", Type.GetType("System.String")),
  new DataColumn("NoNights", Type.GetType("System.Int32")),
  new DataColumn("RoomPrice", Type.GetType("System.Decimal")),
  new DataColumn("NumberOfRooms", Type.GetType("System.Int32")),
  new DataColumn("NumberOfAdults", Type.GetType("System.Int32")),
  new DataColumn("NumberOfChildren", Type.GetType("System.Int32")),
  new DataColumn("MealType", Type.GetType("System.String"))
});
// Prices and Price repeat the same grouping for nightly prices: one Prices row per Room row, and
// one Price row per night.
DataTable hPrices = new DataTable("Prices");
hPrices.Columns.AddRange(new DataColumn[2] 
{ 
  new DataColumn("Room_Id", Type.GetType("System.Int32")),
  new DataColumn("Prices_Id", Type.GetType("System.Int32"))
});
DataTable hPrice = new DataTable("Price");
hPrice.Columns.AddRange(new DataColumn[3] 
{ 
  new DataColumn("Prices_Id", Type.GetType("System.Int32")),
  new DataColumn("Price", Type.GetType("System.Decimal")),
  new DataColumn("Date", Type.GetType("System.DateTime")) 
});
// Each DataRelation added here also creates a unique constraint on the parent column and a foreign
// key on the child column. Parent rows must therefore be added before their children and parent
// ids must not repeat; the loops below keep both rules.
DataSet d = new DataSet("Orders");
d.Tables.Add(hOrder);
d.Tables.Add(hOrders);
d.Relations.Add(new DataRelation("tabOrd_tabRooms",
    d.Tables["Order"].Columns["Order_Id"],
    d.Tables["Rooms"].Columns["Order_Id"]));
d.Tables.Add(hRoom);
d.Relations.Add(new DataRelation("tabRooms_Room",
    d.Tables["Rooms"].Columns["Rooms_Id"],
    d.Tables["Room"].Columns["Rooms_Id"]));
d.Tables.Add(hPrices);    
d.Relations.Add(new DataRelation("Room_Prices",
    d.Tables["Room"].Columns["Room_Id"],
    d.Tables["Prices"].Columns["Room_Id"])); 
d.Tables.Add(hPrice);
d.Relations.Add(new DataRelation("Prices_Price",
    d.Tables["Prices"].Columns["Prices_Id"],
    d.Tables["Price"].Columns["Prices_Id"]));

// id_Prices numbers rooms across all orders, not per order, so Room_Id stays unique. For example,
// orders with 2 rooms and then 1 room give Room_Id 1, 2 and 3.
int id_Prices = 0;
for (int i = 0; i < orders.Length; i++)
{
    PluginYieldPlanet.com.yieldplanet.Order order = orders[i];

    DataRow newOrder = hOrder.NewRow();

    // Order_Id is the 1-based position in this reply, and it restarts at 1 on each call. The
    // service's own order code goes to OrderID.
    newOrder["Order_Id"]        = i + 1;
    newOrder["OrderID"]         = order.Code;
    newOrder["OrderDate"]       = order.OrderDate;
    newOrder["BookFrom"]        = order.Arrival;
    // Gives whole days between arrival and departure: arriving on the 10th and leaving on the 13th
    // gives 3. The int is stored in this String column as text.
    newOrder["NoNights"]        = (order.Departure - order.Arrival).Days;
    newOrder["Paid"]            = order.TotalPrice;
    newOrder["FirstName"]       = order.CustomerName;
    newOrder["LastName"]        = "";
    newOrder["Address"]         = order.CustomerAddress;
    newOrder["City"]            = "";
    newOrder["Telephone"]       = order.CustomerPhone;
    newOrder["Email"]           = order.CustomerEmail;
    newOrder["Comments"]        = order.CustomerComments;
    newOrder["CountryCode"]     = order.CustomerCountryCode;
    newOrder["Status"]          = (order.Status).ToString();
    // For modified orders, OrderDate is replaced by the time of the last status change.
    if (order.Status == PluginYieldPlanet.com.yieldplanet.OrderStatus.Modified)
        newOrder["OrderDate"] = order.LastStatusChanged;
    newOrder["Partner"]         = order.PartnerName;

    hOrder.Rows.Add(newOrder);
    
    DataRow newOrders = hOrders.NewRow();

    newOrders["Order_Id"]       = i + 1;
    newOrders["Rooms_Id"]       = i + 1;
    hOrders.Rows.Add(newOrders);
    
    for (int j = 0; j < order.Rooms.Length; j++)
    {
        DataRow newRoom = hRoom.NewRow();
        newRoom["Rooms_Id"]             = i + 1;
        newRoom["Room_Id"]              = ++id_Prices;
        newRoom["RatePlanId"]           = order.Rooms[j].RatePlanId;
        newRoom["RoomTypeID"]           = order.Rooms[j].RoomId;
        newRoom["RoomType"]             = order.Rooms[j].Name;
        // BookFrom and NoNights are copied from the order row. The DateTime becomes text in Room's
        // String BookFrom column, and the text night count is converted back to Int32.
        newRoom["BookFrom"]             = newOrder["BookFrom"];
        newRoom["NoNights"]             = newOrder["NoNights"];
        newRoom["NumberOfRooms"]        = order.Rooms[j].NumRooms;
        newRoom["NumberOfAdults"]       = order.Rooms[j].NumAdults;
        newRoom["NumberOfChildren"]     = order.Rooms[j].NumChildren;
        newRoom["MealType"]             = order.Rooms[j].MealType;

        hRoom.Rows.Add(newRoom);
        
        DataRow newPrices = hPrices.NewRow();

        // Room_Id and Prices_Id take the room's counter value, so each room gets its own price
        // group.
        newPrices["Room_Id"]        = id_Prices;
        newPrices["Prices_Id"]      = id_Prices;

        hPrices.Rows.Add(newPrices);

        // RoomPrice is the sum of the nightly prices: two nights at 100 and 120 give 220, and a
        // room with no prices gets 0.
        decimal roomPrice = new decimal(0);
        for (int k = 0; k < order.Rooms[j].Prices.Length; k++)
        {
            DataRow newPrice = hPrice.NewRow();
            newPrice["Prices_Id"]           = id_Prices;
            newPrice["Price"]               = order.Rooms[j].Prices[k].Price;
            newPrice["Date"]                = order.Rooms[j].Prices[k].Date;
            hPrice.Rows.Add(newPrice);
            roomPrice += order.Rooms[j].Prices[k].Price;
        }
        // This assignment comes after Rows.Add, but it still updates the row already in the table.
        newRoom["RoomPrice"]            = roomPrice;
    }
}     
                    return d;
                }
                else
                    _err = ret.Status.ErrorMsg;
            }
            catch (Exception e)
            {
                _err = e.ToString();
            }
            return null;
        }
        #endregion Metody
        public bool SetOrders(string[] OrderIDs)
        {
            return true;
        }

    }
}
