// Klient usługi sieciowej YieldPlanet (SOAP 1.1, document/literal) z członkami, których używa PlugIn.
// Adres usługi: Url, który PlugIn ustawia na swój URL przed każdym wywołaniem.
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace PluginYieldPlanet.com.yieldplanet
{
    /// <summary>
    /// Each method sends one SOAP request whose body element is the operation name in the Ns
    /// namespace and returns the single deserialized response. None of them checks Status.Success,
    /// so a reported failure comes back as an ordinary response, while SOAP faults are thrown by
    /// Invoke as exceptions.
    /// </summary>
    [WebServiceBinding(Name = "ChannelManagerSoap", Namespace = ChannelManager.Ns)]
    public class ChannelManager : SoapHttpClientProtocol
    {
        /// <summary>
        /// The SOAPAction values, the request and response wrappers and every XmlType below use
        /// this string, so the serialized elements match the service's only while it is exactly the
        /// service namespace.
        /// </summary>
        public const string Ns = "http://yieldplanet.com/xmlServices/";

        /// <summary>
        /// The SOAPAction is Ns followed by the operation name. The string passed to Invoke must
        /// equal this C# method's name, because Invoke looks up this method's attributes by that
        /// name.
        /// </summary>
        [SoapDocumentMethod(Ns + "GetProperties", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public GetPropertiesResponse GetProperties(GetPropertiesRequest request)
        {
            // Invoke returns the return value followed by any out values; there are no out values
            // here, so element 0 is the whole response.
            return (GetPropertiesResponse)this.Invoke("GetProperties", new object[] { request })[0];
        }

        [SoapDocumentMethod(Ns + "GetRatePlans", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public GetRatePlansResponse GetRatePlans(GetRatePlansRequest request)
        {
            return (GetRatePlansResponse)this.Invoke("GetRatePlans", new object[] { request })[0];
        }

        [SoapDocumentMethod(Ns + "GetRooms", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public GetRoomsResponse GetRooms(GetRoomsRequest request)
        {
            return (GetRoomsResponse)this.Invoke("GetRooms", new object[] { request })[0];
        }

        [SoapDocumentMethod(Ns + "SetRate", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public SetRateResponse SetRate(SetRateRequest request)
        {
            return (SetRateResponse)this.Invoke("SetRate", new object[] { request })[0];
        }

        [SoapDocumentMethod(Ns + "GetRateInfo", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public GetRateInfoResponse GetRateInfo(GetRateInfoRequest request)
        {
            return (GetRateInfoResponse)this.Invoke("GetRateInfo", new object[] { request })[0];
        }

        [SoapDocumentMethod(Ns + "GetOrders", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public GetOrdersResponse GetOrders(GetOrdersRequest request)
        {
            return (GetOrdersResponse)this.Invoke("GetOrders", new object[] { request })[0];
        }
    }

    public class GetPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;
        internal GetPropertiesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws if the call failed (wrapping its error) or was
        /// cancelled, so read Error or Cancelled before Result to avoid the throw.
        /// </summary>
        public GetPropertiesResponse Result { get { this.RaiseExceptionIfNecessary(); return (GetPropertiesResponse)this.results[0]; } }
    }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class UserCredentials { public string UserName; public string Password; }

    /// <summary>
    /// Adds HotelId to the login; the rate plan, room, rate and order requests take this type, and
    /// only GetProperties uses the account-level UserCredentials.
    /// </summary>
    [XmlType(Namespace = ChannelManager.Ns)]
    public class HotelCredentials { public int HotelId; public string UserName; public string Password; }

    /// <summary>
    /// Every response type below carries this. The client never reads it, so callers test Success
    /// before relying on the other fields.
    /// </summary>
    [XmlType(Namespace = ChannelManager.Ns)]
    public class ResponseStatus { public bool Success; public string ErrorMsg; }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class GetPropertiesRequest { public UserCredentials Credentials; }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class GetRatePlansRequest { public HotelCredentials Credentials; }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class GetRoomsRequest { public HotelCredentials Credentials; }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class SetRateRequest
    {
        public HotelCredentials Credentials;
        public int RatePlanId;
        public int RoomId;
        /// <summary>
        /// XmlSerializer writes each DateTime as xs:dateTime, including the time part and, for
        /// Local or Utc Kind, an offset or Z.
        /// </summary>
        public DateTime DateFrom;
        public DateTime DateTill;
        /// <summary>
        /// As a byte, the allotment sent is limited to 0 through 255; RateInfo reads allotments
        /// back as int.
        /// </summary>
        public byte Allotment;
        public decimal Price;
    }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class GetRateInfoRequest
    {
        public HotelCredentials Credentials;
        public int RatePlanId;
        public int RoomId;
        public DateTime DateFrom;
        public DateTime DateTill;
    }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class GetOrdersRequest { public HotelCredentials Credentials; public DateTime StatusChangedSince; }

    /// <summary>
    /// Each array is serialized as an element named after the field, holding one element per item
    /// named after its type, for example a Properties element holding Hotel elements. When that
    /// element is absent the field stays null.
    /// </summary>
    [XmlType(Namespace = ChannelManager.Ns)]
    public class GetPropertiesResponse { public ResponseStatus Status; public Hotel[] Properties; }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class GetRatePlansResponse { public ResponseStatus Status; public RatePlan[] RatePlans; }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class GetRoomsResponse { public ResponseStatus Status; public Room[] Rooms; }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class SetRateResponse { public ResponseStatus Status; }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class GetRateInfoResponse { public ResponseStatus Status; public RateInfo[] RatesInfo; }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class GetOrdersResponse { public ResponseStatus Status; public Order[] Orders; }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class Hotel { public int Id; public string Name; }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class RatePlan { public int Id; public string Name; }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class Room { public int Id; public string Name; }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class RateInfo { public int RoomId; public int RatePlanId; public DateTime Date; public decimal Price; public int Allotment; }

    /// <summary>
    /// Values are serialized by member name, so the service's text must be New, Modified or
    /// Cancelled exactly; any other value makes deserializing the whole response throw.
    /// </summary>
    [XmlType(Namespace = ChannelManager.Ns)]
    public enum OrderStatus { New, Modified, Cancelled }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class Order
    {
        public string Code;
        public DateTime OrderDate;
        public DateTime Arrival;
        public DateTime Departure;
        public decimal TotalPrice;
        public string CustomerName;
        public string CustomerAddress;
        public string CustomerPhone;
        public string CustomerEmail;
        public string CustomerComments;
        public string CustomerCountryCode;
        public OrderStatus Status;
        public DateTime LastStatusChanged;
        public string PartnerName;
        public OrderRoom[] Rooms;
    }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class OrderRoom
    {
        public int RatePlanId;
        public int RoomId;
        public string Name;
        public int NumRooms;
        public int NumAdults;
        public int NumChildren;
        public string MealType;
        /// <summary>
        /// Like the other arrays, Prices is null when its element is missing, so iterating it needs
        /// a null check.
        /// </summary>
        public DayPrice[] Prices;
    }

    [XmlType(Namespace = ChannelManager.Ns)]
    public class DayPrice { public decimal Price; public DateTime Date; }
}
