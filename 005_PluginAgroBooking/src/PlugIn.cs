/*
 * Connects a host application to a remote booking service by exchanging XML over HTTP POST,
 * implementing the host's IPlugin contract. Connect, SetAllotment, SetPrice and GetOrder each
 * build an XML request carrying the stored user and password, post it to the URL in _url through
 * CHttpWeb.PostXml, parse the reply and check that its root element has the expected name. On a
 * mismatch or exception they return false or null and leave a diagnostic in _err, read through
 * Error, holding both the request sent and the reply received. The host sets URL, User and
 * Password through properties before calling these methods, while several other contract members
 * return fixed values without contacting the server.
 */
using VelveNia.IxvaTo;
using VelveNia.IxvaTo.PluginApiInterface;
using System;
using System.Text;
using System.Data;
using System.Xml;
using System.IO;
using System.Security;

namespace PluginAgroBooking
{
    /// <summary>
    /// State lives in plain fields, so every request reads whatever URL and credentials were
    /// assigned last.
    /// </summary>
    public class PlugIn: IPlugin
    {
        // Private member field that stores a reference to the IPluginHost.
        private IPluginHost m_Host;

        private int _id;
        private string _url;
        private string _user;
        private string _passwd;
        private int _HotelID;
        private int _ReatePlanID;
        /// <summary>
        /// Only written on failure; a later successful call leaves the previous message in place,
        /// so Error can still show an older failure.
        /// </summary>
        private string _err;
        private string _PomStr;
        private int _PomInt;
        /// <summary>
        /// Together with _GetOrders this gates GetOrder; both must be true before any order request
        /// is sent.
        /// </summary>
        private bool _PomBool;

        private bool _GetOrders;
        private bool _KWHUserID;
        private int _KWHMonth;
        private DateTime _KWHLastAllto;

        /// <summary>
        /// Unlike _Note and _Version, this value can be replaced through the Name setter.
        /// </summary>
        private string _Name = "AgroBooking.pl";
        private string _Note = "Opracowane przez firmę Contoso API, służące do synchronizacji z AgroBooking.pl";
        private string _Version = "0.1";

        public PlugIn()
        {
            // Credentials and URL start as empty strings rather than null until the host assigns
            // them; _err gets no initial value, so Error is null until a failure.
            _user = "";
            _passwd = "";
            _url = "";
            _PomInt = 0;
            _PomStr = "";
        }

        public void ConfigForm()
        {
            // A new dialog is created and shown modally on each call; nothing from it is read back
            // here.
            ConfigForm frm = new ConfigForm();
            frm.ShowDialog();
        }

        public bool Connect()
        {
            // Escape replaces XML special characters in user and password so they cannot break the
            // element structure; a password a<b is sent as a&lt;b.
            string xml = String.Format(@"<?xml version=""1.0"" encoding=""UTF-8"" ?>
<userToken>
	<userID>{0}</userID>
	<password>{1}</password>
</userToken>", SecurityElement.Escape(this._user), SecurityElement.Escape(this._passwd));

            XmlDocument doc = new XmlDocument();
            // With no resolver, LoadXml does not fetch external entities or DTDs, and this also
            // covers the server reply, which is later parsed with the same document.
            doc.XmlResolver = null;
            // The request is parsed before sending, so malformed XML throws here, outside the try
            // block.
            doc.LoadXml(xml);
            // The body sent is the document re-serialized by InnerXml, not the raw template
            // string.
            string str_resp = CHttpWeb.PostXml(_url, doc.InnerXml);
            string reply = str_resp;
            try
            {
                doc.LoadXml(reply);
                // Success needs the root to be userToken and its whole text to equal exactly
                // "True"; unlike SetAllotment and SetPrice the text is not trimmed, so surrounding
                // whitespace counts as failure.
                if (doc.DocumentElement.Name == "userToken")
                {
                    reply = doc.SelectSingleNode("userToken").InnerText;
                    if (reply != null && reply == "True") return true;
                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing or reading the reply, including a non-XML body, ends
                // here; the message combines the exception, the request and the raw reply text.
                _err = ex.ToString() + "\r\n\r\nWysłano:\r\n" + xml + "\r\n\r\nOdebrano:\r\n" + str_resp;
                return false;
            }
            // Reached when the reply parsed but its root or text did not match; the reply is shown
            // as the parsed document re-serialized.
            _err = "Błąd.\r\n\r\nWysłano:\r\n" + xml + "\r\n\r\nOdebrano:\r\n" + doc.InnerXml;
            return false;
        }

        public DataTable GetPropertyList()
        {
            // Returns null, so the host gets no property list from this plug-in.
            return null;
        }

        public DataTable GetRatePlans()
        {
            return null;
        }

        public DataTable GetRoomTypes()
        {
            return null;
        }

        /// <summary>
        /// Returns false without contacting the server; prices and allotment go through SetPrice
        /// and SetAllotment instead.
        /// </summary>
        public bool SetPriceAndAllotment(string roomType, string reatePlanID, DateTime dtFrom, DateTime dtTill, decimal price, int available)
        {
            return false;
        }

        public DataTable GetPriceAndAllotment(string roomType, string reatePlanID, DateTime dtFrom, DateTime dtTill)
        {
            return null;
        }

        public bool SetAllotment(string roomType, string reatePlanID, DateTime dtFrom, DateTime dtTill, int available)
        {
            // Only the room type, both dates and the count are sent; reatePlanID is not used.
            // Dates use a four-digit year with zero-padded month and day.
            string xml = String.Format(@"<?xml version=""1.0"" encoding=""UTF-8"" ?>
<SetAllotment>
    <userToken>
	    <userID>{0}</userID>
	    <password>{1}</password>
    </userToken>
    <roomTypeID>{2}</roomTypeID>
    <dateFrom>{3}</dateFrom>
    <dateTill>{4}</dateTill>
    <availableAllotment>{5}</availableAllotment>
</SetAllotment>

", new string[] { SecurityElement.Escape(_user), SecurityElement.Escape(_passwd), roomType, dtFrom.ToString("yyyy-MM-dd"), dtTill.ToString("yyyy-MM-dd"), available.ToString() });

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            string str_resp = CHttpWeb.PostXml(_url, doc.InnerXml);
            string reply = str_resp;
            try
            {
                doc.LoadXml(reply);
                if (doc.DocumentElement.Name == "SetAllotment")
                {
                    // Trim accepts whitespace and line breaks around the value; InnerText joins
                    // all descendant text, so any extra text inside the root makes the comparison
                    // fail.
                    reply = doc.SelectSingleNode("SetAllotment").InnerText.Trim();
                    if (reply != null && reply == "True") return true;
                }
            }
            catch (Exception ex)
            {
                _err = ex.ToString() + "\r\n\r\nWysłano:\r\n" + xml + "\r\n\r\nOdebrano:\r\n" + str_resp;
                return false;
            }
            _err = "Błąd.\r\n\r\nWysłano:\r\n" + xml + "\r\n\r\nOdebrano:\r\n" + doc.InnerXml;
            return false;
        }

        public bool SetPrice(string roomType, string reatePlanID, DateTime dtFrom, DateTime dtTill, decimal price)
        {
            // F2 uses the current culture, so the comma replacement keeps a dot as decimal
            // separator: 12.5 formats as "12,50" under a comma culture and is sent as "12.50".
            string xml = String.Format(@"<?xml version=""1.0"" encoding=""UTF-8"" ?>
<SetPrice>
    <userToken>
	    <userID>{0}</userID>
	    <password>{1}</password>
    </userToken>
    <roomTypeID>{2}</roomTypeID>
    <dateFrom>{3}</dateFrom>
    <dateTill>{4}</dateTill>
    <Price>{5}</Price>
</SetPrice>

", new string[] { SecurityElement.Escape(_user), SecurityElement.Escape(_passwd), roomType, dtFrom.ToString("yyyy-MM-dd"), dtTill.ToString("yyyy-MM-dd"), price.ToString("F2").Replace(',', '.') });

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            string str_resp = CHttpWeb.PostXml(_url, doc.InnerXml);
            string reply = str_resp;
            try
            {
                doc.LoadXml(reply);
                if (doc.DocumentElement.Name == "SetPrice")
                {
                    reply = doc.SelectSingleNode("SetPrice").InnerText.Trim();
                    if (reply != null && reply == "True") return true;
                }
            }
            catch (Exception ex)
            {
                _err = ex.ToString() + "\r\n\r\nWysłano:\r\n" + xml + "\r\n\r\nOdebrano:\r\n" + str_resp;
                return false;
            }
            _err = "Błąd.\r\n\r\nWysłano:\r\n" + xml + "\r\n\r\nOdebrano:\r\n" + doc.InnerXml;
            return false;
        }

        public DataSet GetOrder()
        {
            // When either flag is off, a DataSet read from a fixed document with root return
            // containing EMPTY is returned, while null is kept for failed requests, so the two
            // cases come back differently.
            if (!this.PomBool || !this._GetOrders)
            {
                string str_tmp = @"<?xml version=""1.0"" encoding=""UTF-8"" ?><return>EMPTY</return>";
                byte[] byteArray = Encoding.ASCII.GetBytes(str_tmp);
                MemoryStream stream = new MemoryStream(byteArray);

                DataSet ds_tmp = new DataSet();
                ds_tmp.ReadXml(stream);
                return ds_tmp;
            }

            string xml = String.Format(@"<?xml version=""1.0"" encoding=""UTF-8"" ?>
<GetOrders>
    <userToken>
	    <userID>{0}</userID>
	    <password>{1}</password>
    </userToken>
</GetOrders>", SecurityElement.Escape(this._user), SecurityElement.Escape(this._passwd));

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            string str_resp = CHttpWeb.PostXml(_url, doc.InnerXml);
            string reply = str_resp;
            try
            {
                doc.LoadXml(reply);
                // Only a root named Orders is loaded; ReadXml infers tables and columns from the
                // reply's element structure.
                if (doc.DocumentElement.Name == "Orders")
                {
                    // The reply is converted back to bytes with UTF-8 before ReadXml, so
                    // characters outside ASCII, such as Polish letters in guest names, are kept.
                    byte[] byteArray = Encoding.UTF8.GetBytes(doc.InnerXml);
                    MemoryStream stream = new MemoryStream(byteArray);

                    DataSet ds_tmp = new DataSet();
                    ds_tmp.ReadXml(stream);
                    return ds_tmp;
                }
            }
            catch (Exception ex)
            {
                _err = ex.ToString() + "\r\n\r\nWysłano:\r\n" + xml + "\r\n\r\nOdebrano:\r\n" + str_resp;
                return null;
            }
            _err = "Błąd.\r\n\r\nWysłano:\r\n" + xml + "\r\n\r\nOdebrano:\r\n" + doc.InnerXml;
            return null;
        }


        /// <summary>
        /// Returns true without sending anything, so every confirmation reports success to the
        /// host.
        /// </summary>
        public bool SetOrders(string[] OrderIDs)
        {
            return true;
        }

        // The IPlugin interface requires a string constant called Note that 
        // describes the plug-in and its purpose.
        public string Note
        {
            get { return this._Note; }
        }

        // The IPlugin interface requires a string constant called Version 
        // that reports the version number to the host.
        public string Version
        {
            get { return this._Version; }
        }

        // Wtyczka nie obsługuje płatności.
        public bool Payment
        {
            get { return false; }
        }

        public string NazwaPomInt
        {
            get { return ""; }
        }

        public string NazwaPomStr
        {
            get { return ""; }
        }

        /// <summary>
        /// The PomBool label is the only non-empty one; NazwaPomInt and NazwaPomStr return empty
        /// strings.
        /// </summary>
        public string NazwaPomBool
        {
            get { return "Włącz pobieranie rezerwacji (opcja niedostępna)"; }
        }

        /// <summary>
        /// Both visibility flags are false; HotelID and ReatePlanID are stored, but no request in
        /// this class reads them.
        /// </summary>
        public bool VisibleHotelID
        {
            get { return false; }
        }

        public bool VisibleReatePlanID
        {
            get { return false; }
        }

        // The Host property stores a reference to the IPluginHost reference 
        // passed from the host application.
        public IPluginHost Host
        {
            get { return this.m_Host; }
            // Assigning Host immediately registers this instance with it; assigning null throws a
            // NullReferenceException at the Register call.
            set
            {
                this.m_Host = value;
                this.m_Host.Register(this);
            }
        }

        public int ID
        {
            get { return this._id;  }
            set { this._id = value; }
        }

        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }

        public string URL
        {
            get { return this._url; }
            set { this._url = value; }
        }

        public string User
        {
            get { return this._user; }
            set { this._user = value; }
        }

        public string Password
        {
            get { return this._passwd; }
            set { this._passwd = value; }
        }

        public int HotelID
        {
            get { return this._HotelID; }
            set { this._HotelID = value; }
        }

        public int ReatePlanID
        {
            get { return this._ReatePlanID; }
            set { this._ReatePlanID = value; }
        }

        /// <summary>
        /// Read-only; only the request methods write the underlying field.
        /// </summary>
        public string Error
        {
            get { return this._err; }
        }

        public string PomStr
        {
            get { return this._PomStr; }
            set { this._PomStr = value; }
        }

        public int PomInt
        {
            get { return this._PomInt; }
            set { this._PomInt = value; }
        }

        public bool PomBool
        {
            get { return this._PomBool; }
            set { this._PomBool = value; }
        }

        public bool GetOrders
        {
            get { return this._GetOrders; }
            set { this._GetOrders = value; }
        }

        /// <summary>
        /// The KWH properties only store values; no method in this class reads them.
        /// </summary>
        public bool KWHUserID
        {
            get { return this._KWHUserID; }
            set { this._KWHUserID = value; }
        }

        public int KWHMonth
        {
            get { return this._KWHMonth; }
            set { this._KWHMonth = value; }
        }

        public DateTime KWHLastAllto
        {
            get { return this._KWHLastAllto; }
            set { this._KWHLastAllto = value; }
        }
    }
}
