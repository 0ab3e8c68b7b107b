/*
 * Holds the fields of one booking: partner name and code, order, arrival and departure dates, and
 * the customer's contact details and comments. Each property simply reads or writes its backing
 * field with no checks. Any value is stored as given, including null strings or a departure before
 * arrival.
 */
using System;

namespace VelveNia.IxvaTo.PluginApiInterface
{
    /// <summary>
    /// The class has no access modifier, so it is internal and visible only inside its own
    /// assembly.
    /// </summary>
    class Orders
    {
        /// <summary>
        /// Until they are set, Id is 0, the strings are null and the dates are DateTime.MinValue.
        /// </summary>
        int _id;
        string _PartnerName;
        string _Code;
        DateTime _OrderDate;
        DateTime _Arrival;
        DateTime _Departure;
        string _CustomerName;
        string _CustomerEmail;
        string _CustomerCountryCode;
        string _CustomerAddress;
        string _CustomerPhone;
        string _CustomerComments;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string PartnerName
        {
            get { return _PartnerName; }
            set { _PartnerName = value; }
        }
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        public DateTime OrderDate
        {
            get { return _OrderDate; }
            set { _OrderDate = value; }
        }
        public DateTime Arrival
        {
            get { return _Arrival; }
            set { _Arrival = value; }
        }
        public DateTime Departure
        {
            get { return _Departure; }
            set { _Departure = value; }
        }
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
        public string CustomerEmail
        {
            get { return _CustomerEmail; }
            set { _CustomerEmail = value; }
        }
        public string CustomerCountryCode
        {
            get { return _CustomerCountryCode; }
            set { _CustomerCountryCode = value; }
        }
        public string CustomerAddress
        {
            get { return _CustomerAddress; }
            set { _CustomerAddress = value; }
        }
        public string CustomerPhone
        {
            get { return _CustomerPhone; }
            set { _CustomerPhone = value; }
        }
        public string CustomerComments
        {
            get { return _CustomerComments; }
            set { _CustomerComments = value; }
        }
    }
}
