/*
 * Acts as a host plugin that sends XML requests over HTTP to a hotel booking portal and reads its
 * XML replies. Each operation fills a request template with the stored user, password and usually
 * HotelID, posts it to URL through CHttpWeb.PostXml, reloads the reply into the same XmlDocument,
 * and turns it into a bool, a DataTable or a DataSet. A failure returns false or null and leaves a
 * text in _err, read through Error, so callers check the return value before reading Error. URL,
 * User, Password and, for the per-hotel calls, HotelID have to be set by the host, since no method
 * here assigns them.
 */
using System;
using System.Text;
using VelveNia.IxvaTo.PluginApiInterface;
using VelveNia.IxvaTo;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Data;
namespace PluginPririLio
{
    /// <summary>
    /// All state lives in instance fields, so calls on one instance share the same credentials,
    /// HotelID and last error text.
    /// </summary>
    public class PlugIn:IPlugin
    {
        /// <summary>
        /// Assigned only through the Host setter, which also registers this plugin with it.
        /// </summary>
        private IPluginHost m_Host;

        /// <summary>
        /// Returned and replaceable through Name, and starts as the plugin's short name.
        /// </summary>
        private string _Name = "PririLio";
        public string Note
        {
            get { return "http://www.portal.example/ - API Integration Spec"; }
        }

        private string _Note = "http://www.portal.example/ API Integration Spec";

        public string Version
        {
            get { return _Version; }
        }

        private string _Version = "0.1";

        private int _id;

        private string _url;
        private string _user;
        private string _passwd;

        /// <summary>
        /// Sent as HotelID in every request except Connect and GetPropertyList; it stays 0 until
        /// the host sets it through HotelID.
        /// </summary>
        private int _HotelID;
        /// <summary>
        /// Stored through ReatePlanID and read only when GetPriceAndAllotment builds its RatePlanID
        /// element.
        /// </summary>
        private int _reatePlanID;
        /// <summary>
        /// Holds the text of the last failure; each failing call overwrites it and no success
        /// clears it, so it only describes the call that just returned false or null.
        /// </summary>
        private string _err;
        // _PomStr, _PomInt, _PomBool to kodfiguracja dla grupy (kilku) portali
        // (np. kodfiguracje do np. do operatorów) obłsugiwanych przez ten plugin

        // Wtyczka nie obsługuje płatności.
        public bool Payment
        {
            get { return false; }
        }

        public string NazwaPomInt
        {
            // The three Nazwa properties all return empty strings, and PomInt, PomStr and PomBool
            // are stored but read by no method here.
            get { return ""; }
        }

        public string NazwaPomStr
        {
            get { return ""; }
        }

        public string NazwaPomBool
        {
            get { return ""; }
        }
        private string _PomStr;
        private int _PomInt;
        private bool _PomBool;
        /// <summary>
        /// When false, GetOrder answers with an empty result and posts nothing to the portal.
        /// </summary>
        private bool _GetOrders;
        /// <summary>
        /// This field, _KWHMonth and _KWHLastAllto are only stored and returned through their
        /// properties; no method here reads them.
        /// </summary>
        private bool _KWHUserID;
        private int _KWHMonth;

        /// <summary>
        /// Connection settings start as empty strings; _HotelID and _reatePlanID start at 0 and
        /// _err at null.
        /// </summary>
        public PlugIn()
        {
            _user = "";
            _passwd = "";
            _url = "";
            _PomInt = 0;
            _PomStr = "";
        }

        public bool VisibleHotelID
        {
            get { return false; }
        }

        public bool VisibleReatePlanID
        {
            get { return false; }
        }

        public IPluginHost Host
        {
            get
            {
                return m_Host;
            }
            set
            {
                // m_Host is stored before Register runs, so Host already returns the new host
                // during registration; each assignment registers again.
                m_Host = value;
                m_Host.Register(this);
            }
        }

        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string URL
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
            }
        }

        public string User
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
            }
        }

        public string Password
        {
            get
            {
                return _passwd;
            }
            set
            {
                _passwd = value;
            }
        }

        public int HotelID
        {
            get { return _HotelID; }
            set { _HotelID = value; }
        }

        public int ReatePlanID
        {
            get { return _reatePlanID; }
            set { _reatePlanID = value; }
        }

        /// <summary>
        /// Read-only view of _err.
        /// </summary>
        public string Error
        {
            get { return _err; }
        }

        public string PomStr
        {
            get
            {
                return _PomStr;
            }
            set
            {
                _PomStr = value;

            }

        }

        public int PomInt
        {
            get
            {
                return _PomInt;
            }
            set
            {
                _PomInt = value;
            }
        }

        public bool PomBool
        {
            get
            {
                return _PomBool;
            }
            set
            {
                _PomBool = value;
            }
        }

        public bool GetOrders
        {
            get
            {
                return _GetOrders;
            }
            set
            {
                _GetOrders = value;
            }
        }

        public bool KWHUserID
        {
            get
            {
                return _KWHUserID;
            }
            set
            {
                _KWHUserID = value;
            }
        }

        public int KWHMonth
        {
            get
            {
                return _KWHMonth;
            }
            set
            {
                _KWHMonth = value;
            }
        }
        private DateTime _KWHLastAllto;

        public DateTime KWHLastAllto
        {
            get
            {
                return _KWHLastAllto;
            }
            set
            {
                _KWHLastAllto = value;
            }
        }

        public void ConfigForm()
        {
            // The dialog's result is not read and nothing from the form is copied into this
            // plugin's fields.
            ConfigForm f = new ConfigForm();
           
            f.ShowDialog();
        }

        public bool Connect()
        {

           
            // Credentials go into the XML by string.Format after XML escaping. LoadXml below sits
            // outside the try, so any exception it raises reaches the host.
            string doc = @"<?xml version=""1.0"" encoding=""UTF-8"" ?>
<UserToken>
	<UserID>{0}</UserID>
	<Password>{1}</Password>
</UserToken>";

            // SecurityElement.Escape turns markup characters into entities, for example "a<b"
            // becomes "a&lt;b", so such credentials still give a well-formed request.
            doc = string.Format(doc, System.Security.SecurityElement.Escape(_user), System.Security.SecurityElement.Escape(_passwd));

            XmlDocument doc1 = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities.
            doc1.XmlResolver = null;
            doc1.LoadXml(doc);
            // PostXml is called outside the try too, so whatever it throws is not caught here and
            // goes to the caller instead of into _err.
            string ret = CHttpWeb.PostXml(_url,doc1.InnerXml);

            string ret1 = ret;

            try
            {
                // A reply that is not well-formed XML, an empty string included, makes LoadXml
                // throw and ends in the catch below.
                doc1.LoadXml(ret1);

                // Success needs a UserToken root whose whole text is exactly "True"; unlike
                // SetPriceAndAllotment and SetOrders the text is not trimmed, so surrounding
                // whitespace makes it fail.
                if (doc1.DocumentElement.Name == "UserToken")
                {
                    // The XPath "UserToken" is evaluated from the document node, so it selects the
                    // root element itself.
                    ret1 = doc1.SelectSingleNode("UserToken").InnerText;
                    if (ret1 != null && ret1 == "True")
                    {
                        return true;
                    }
                }
                
            }
            catch (Exception ex)
            {
                // The message holds the exception text, the request with its escaped credentials,
                // and the raw reply, under Polish labels for sent and received.
                _err = ex.ToString() + "\r\n\r\nWysłano:\r\n" + doc + "\r\n\r\nOdebrano:\r\n" + ret;
                return false;
            }

            // Reached when the reply parsed but was not a "True" UserToken; the received part is
            // doc1.InnerXml, the reply as re-serialized by XmlDocument, not the raw string.
            _err = "Błąd.\r\n\r\nWysłano:\r\n" + doc + "\r\n\r\nOdebrano:\r\n" + doc1.InnerXml;
            return false;
        }



        public DataTable GetPropertyList()
        {
            string doc = @"<?xml version=""1.0"" encoding=""UTF-8"" ?>
<GetPropertyList>
	<UserToken>
		<UserID>{0}</UserID>
		<Password>{1}</Password>
	</UserToken>
</GetPropertyList>";

            // No HotelID goes into this request, so the list can be fetched before any hotel is
            // chosen.
            doc = string.Format(doc, System.Security.SecurityElement.Escape(_user), System.Security.SecurityElement.Escape(_passwd));

            XmlDocument doc1 = new XmlDocument();
            doc1.XmlResolver = null;
            doc1.LoadXml(doc);
            string ret = CHttpWeb.PostXml(_url, doc1.InnerXml);

            string ret1 = ret;

            try
            {
                // Rewrites a reply where the closing Errors tag is written as an opening one:
                // "...</Error>\n<Errors>" becomes "...</Error>\n</Errors>", which LoadXml can then
                // parse; a "\r\n" between the tags does not match and is left as it is.
                ret1 = ret1.Replace("</Error>\n<Errors>", "</Error>\n</Errors>");
                doc1.LoadXml(ret1);

                // An Errors root sets _err to its first Error's text only, without the request or
                // reply; an Errors root with no Error child makes SelectSingleNode return null,
                // and the InnerText call then throws into the catch.
                if (doc1.DocumentElement.Name == "Errors")
                {

                    _err = doc1.SelectSingleNode("//Errors/Error").InnerText;
                    return null;
                }
                else if (doc1.DocumentElement.Name != "PropertyList")
                {
                    // Any other root besides Errors and PropertyList is treated as a failure
                    // carrying the sent request and re-serialized reply.
                    _err = "Błąd.\r\n\r\nWysłano:\r\n" +doc + "\r\n\r\nOdebrano:\r\n" + doc1.InnerXml;
                    return null;
                }
                 // ReadXml takes bytes; UTF-8 encoding matches the declaration, so non-ASCII
                 // characters in the reply, such as Polish letters in hotel names, are kept.
                 byte[] arr = System.Text.Encoding.UTF8.GetBytes(doc1.InnerXml);
                            System.IO.MemoryStream strm = new System.IO.MemoryStream(arr);
                            DataSet ds = new DataSet();
                            // ReadXml infers the schema from the data, so a table named Property
                            // exists only when the reply contains Property elements.
                            ds.ReadXml(strm);

                            DataTable dt = ds.Tables["Property"];

                            // A missing table and an empty one both give null with a fixed
                            // message, so by return value alone an empty list looks like a
                            // failure.
                            if (dt == null || dt.Rows.Count == 0)
                            {
                                _err = "No hotels";
                                return null;
                            }
                            return dt;
            }
            catch (Exception ex)
            {
                // Catches parse errors, DataSet inference errors and the null lookup described
                // above, reporting the raw reply.
                _err = ex.ToString() + "\r\n\r\nWysłano:\r\n" + doc + "\r\n\r\nOdebrano:\r\n" + ret;
                return null;
            }

            
        }

        public DataTable GetRatePlans()
        {
            string doc = @"<?xml version=""1.0"" encoding=""UTF-8"" ?>
<GetRatePlans>
	<UserToken>
		<UserID>{0}</UserID>
		<Password>{1}</Password>
		<HotelID>{2}</HotelID>
	</UserToken>
</GetRatePlans>
";

            // HotelID is an int and goes in without escaping; it is 0 if the host never set it.
            doc = string.Format(doc, System.Security.SecurityElement.Escape(_user), System.Security.SecurityElement.Escape(_passwd), _HotelID);

            XmlDocument doc1 = new XmlDocument();
            doc1.XmlResolver = null;
            doc1.LoadXml(doc);
            string ret = CHttpWeb.PostXml(_url, doc1.InnerXml);

            string ret1 = ret;

            try
            {
                // Same Errors tag repair as in GetPropertyList.
                ret1 = ret1.Replace("</Error>\n<Errors>", "</Error>\n</Errors>");
                doc1.LoadXml(ret1);

                // Reply handling follows GetPropertyList, with RatePlans as the expected root and
                // RatePlan elements as the rows.
                if (doc1.DocumentElement.Name == "Errors")
                {

                    _err = doc1.SelectSingleNode("//Errors/Error").InnerText;
                    return null;
                }
                else if (doc1.DocumentElement.Name != "RatePlans")
                {
                    _err = "Błąd.\r\n\r\nWysłano:\r\n" + doc + "\r\n\r\nOdebrano:\r\n" + doc1.InnerXml;
                    return null;
                }
                byte[] arr = System.Text.Encoding.UTF8.GetBytes(doc1.InnerXml);
                System.IO.MemoryStream strm = new System.IO.MemoryStream(arr);
                DataSet ds = new DataSet();
                ds.ReadXml(strm);

                DataTable dt = ds.Tables["RatePlan"];

                // Zero RatePlan rows or no RatePlan table gives null and a fixed message.
                if (dt == null || dt.Rows.Count == 0)
                {
                    _err = "No rate plan";
                    return null;
                }
                return dt;
            }
            catch (Exception ex)
            {
                _err = ex.ToString() + "\r\n\r\nWysłano:\r\n" + doc + "\r\n\r\nOdebrano:\r\n" + ret;
                return null;
            }

            
        }

        public DataTable GetRoomTypes()
        {
            string doc = @"<?xml version=""1.0"" encoding=""UTF-8"" ?>
<GetRoomTypes>
	<UserToken>
		<UserID>{0}</UserID>
		<Password>{1}</Password>
		<HotelID>{2}</HotelID>
	</UserToken>
</GetRoomTypes>
";

            // Same request as GetRatePlans apart from the root element name.
            doc = string.Format(doc, System.Security.SecurityElement.Escape(_user), System.Security.SecurityElement.Escape(_passwd), _HotelID);

            XmlDocument doc1 = new XmlDocument();
            doc1.XmlResolver = null;
            doc1.LoadXml(doc);
            string ret = CHttpWeb.PostXml(_url, doc1.InnerXml);

            string ret1 = ret;

            try
            {
                ret1 = ret1.Replace("</Error>\n<Errors>", "</Error>\n</Errors>");
                doc1.LoadXml(ret1);

                // Follows GetRatePlans, expecting a RoomTypes root and reading the RoomType table.
                if (doc1.DocumentElement.Name == "Errors")
                {

                    _err = doc1.SelectSingleNode("//Errors/Error").InnerText;
                    return null;
                }
                else if (doc1.DocumentElement.Name != "RoomTypes")
                {
                    _err = "Błąd.\r\n\r\nWysłano:\r\n" +  doc + "\r\n\r\nOdebrano:\r\n" + doc1.InnerXml;
                    return null;
                }
                byte[] arr = System.Text.Encoding.UTF8.GetBytes(doc1.InnerXml);
                System.IO.MemoryStream strm = new System.IO.MemoryStream(arr);
                DataSet ds = new DataSet();
                ds.ReadXml(strm);

                DataTable dt = ds.Tables["RoomType"];

                if (dt == null || dt.Rows.Count == 0)
                {
                    _err = "No Room Type";
                    return null;
                }
                return dt;
            }
            catch (Exception ex)
            {
                _err = ex.ToString() + "\r\n\r\nWysłano:\r\n" + doc + "\r\n\r\nOdebrano:\r\n" + ret;
                return null;
            }

            
        }
        /// <summary>
        /// Always throws, so the portal only gets allotment together with a price through
        /// SetPriceAndAllotment.
        /// </summary>
        public bool SetAllotment(string roomType, string reatePlanID, DateTime dtFrom, DateTime dtTill, int available)
        {
           // our web service doesn't accept this type of request
            throw new Exception("Portal nie obsługuje przesyłania allotmentu bez cen");
        }
        public bool SetPrice(string roomType, string reatePlanID, DateTime dtFrom, DateTime dtTill, decimal price)
        {
            // Sends the price with available allotment fixed at 1.
            return SetPriceAndAllotment(roomType, reatePlanID, dtFrom, dtTill, price, 1);
           


        }

        public bool SetPriceAndAllotment(string roomType, string reatePlanID, DateTime dtFrom, DateTime dtTill, decimal price, int available)
        {
       
            string doc = @"<?xml version=""1.0"" encoding=""UTF-8"" ?>
<SetPriceAndAllotment>
    <UserToken>
        <UserID>{0}</UserID>
        <Password>{1}</Password>
        <HotelID>{2}</HotelID>
    </UserToken>
    <RoomTypeID>{3}</RoomTypeID>
    <DateFrom>{4}</DateFrom>
    <DateTill>{5}</DateTill>
    <Price>{6}</Price>
    <AvailableAllotment>{7}</AvailableAllotment>
</SetPriceAndAllotment>
";

            // Dates keep only their year-month-day part, so any time of day is dropped. Price is
            // formatted with two decimals and any comma turned into a dot, for example 12.5
            // becomes "12,50" under a comma culture and is sent as "12.50". roomType goes in
            // without escaping, so a value containing "<" or "&" makes LoadXml below throw to the
            // caller.
            doc = string.Format(doc, System.Security.SecurityElement.Escape(_user), System.Security.SecurityElement.Escape(_passwd), _HotelID, roomType, dtFrom.ToString("yyyy-MM-dd"), dtTill.ToString("yyyy-MM-dd"), price.ToString("F2").Replace(',','.'), available);

            XmlDocument doc1 = new XmlDocument();
            doc1.XmlResolver = null;
            doc1.LoadXml(doc);
            string ret = CHttpWeb.PostXml(_url, doc1.InnerXml);

            string ret1 = ret;

            try
            {
                doc1.LoadXml(ret1);

                // Success needs a SetPriceAndAllotment root whose trimmed text is exactly "True";
                // an Errors reply falls through to the generic failure text.
                if (doc1.DocumentElement.Name == "SetPriceAndAllotment")
                {
                    ret1 = doc1.SelectSingleNode("SetPriceAndAllotment").InnerText.Trim();
                    if (ret1 != null && ret1 == "True")
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                _err = ex.ToString() + "\r\n\r\nWysłano:\r\n" + doc + "\r\n\r\nOdebrano:\r\n" + ret;
                return false;
            }

            _err = "Błąd.\r\n\r\nWysłano:\r\n" + doc + "\r\n\r\nOdebrano:\r\n" + doc1.InnerXml;
            return false;
        }

       
        public DataTable GetPriceAndAllotment(string roomType, string reatePlanID, DateTime dtFrom, DateTime dtTill)
        {
            // gets prices and allotment for room type from given date

            string doc = @"<?xml version=""1.0"" encoding=""UTF-8"" ?>
            <GetRateAndAllotmentInfo>
                <UserToken>
                    <UserID>{0}</UserID>
                    <Password>{1}</Password>
                    <HotelID>{2}</HotelID>
                </UserToken>
                <RatePlanID>{3}</RatePlanID>
                <RoomTypeID>{4}</RoomTypeID>
                <DateFrom>{5}</DateFrom>
                <DateTill>{6}</DateTill>
            </GetRateAndAllotmentInfo>
";

            // The rate plan comes from the _reatePlanID field set through ReatePlanID, and
            // roomType is inserted unescaped.
            doc = string.Format(doc, System.Security.SecurityElement.Escape(_user), System.Security.SecurityElement.Escape(_passwd), _HotelID, _reatePlanID, roomType, dtFrom.ToString("yyyy-MM-dd"), dtTill.ToString("yyyy-MM-dd"));

            XmlDocument doc1 = new XmlDocument();
            doc1.XmlResolver = null;
            doc1.LoadXml(doc);
            string ret = CHttpWeb.PostXml(_url, doc1.InnerXml);

            string ret1 = ret;

            try
            {
                doc1.LoadXml(ret1);

                // Only a RatesInfo root yields a table. If it holds no RateInfo elements, the
                // lookup returns null and that null is returned without setting _err.
                if (doc1.DocumentElement.Name == "RatesInfo")
                {
                    byte[] arr = System.Text.Encoding.UTF8.GetBytes(doc1.InnerXml);
                    System.IO.MemoryStream strm = new System.IO.MemoryStream(arr);
                    DataSet ds = new DataSet();
                    ds.ReadXml(strm);
                    DataTable dt= ds.Tables["RateInfo"];
                    
                                
                    return dt;
                }
            }
            catch (Exception ex)
            {
                _err = ex.ToString() + "\r\n\r\nWysłano:\r\n" + doc + "\r\n\r\nOdebrano:\r\n" + ret;
                return null;
            }

            // Any other root, Errors included, ends here with the sent request and re-serialized
            // reply.
            _err = "Błąd.\r\n\r\nWysłano:\r\n" + doc + "\r\n\r\nOdebrano:\r\n" + doc1.InnerXml;
            return null;
        }

        /// <summary>
        ///  Check for new/updated order
        /// </summary>
        /// <returns></returns>
        public DataSet GetOrder()
        {
            // When order fetching is off, parses a fixed empty Orders document so the caller gets
            // a DataSet without any network call.
            if (!_GetOrders)
            {
                string xml="<?xml version=\"1.0\" encoding=\"UTF-8\" ?><Orders></Orders>";
                // ASCII suffices here because the fixed text contains only ASCII characters.
                byte[] arr = System.Text.Encoding.ASCII.GetBytes(xml);
                System.IO.MemoryStream strm = new System.IO.MemoryStream(arr);
                DataSet ds = new DataSet();
                ds.ReadXml(strm);

                return ds;

            }

            string doc = @"<?xml version=""1.0"" encoding=""UTF-8"" ?>
<GetOrders>
    <UserToken>
	    <UserID>{0}</UserID>
	    <Password>{1}</Password>
	    <HotelID>{2}</HotelID>
    </UserToken>
    <Since>{3}</Since>
</GetOrders>";

             
            // Since is today's date, so every poll made during one day sends the same value.
            doc = string.Format(doc, System.Security.SecurityElement.Escape(_user), System.Security.SecurityElement.Escape(_passwd), _HotelID, System.DateTime.Today.ToString("yyyy-MM-dd"));

            XmlDocument doc1 = new XmlDocument();
            doc1.XmlResolver = null;
            doc1.LoadXml(doc);
            string ret = CHttpWeb.PostXml(_url, doc1.InnerXml);

            string ret1 = ret;

            try
            {
                doc1.LoadXml(ret1);
                  if (doc1.DocumentElement.Name == "Orders")
                  {
                      // UTF-8 bytes match the declaration in the reply, so non-ASCII text in
                      // orders survives ReadXml.
                      byte[] arr = System.Text.Encoding.UTF8.GetBytes(doc1.InnerXml);
                            System.IO.MemoryStream strm = new System.IO.MemoryStream(arr);
                            DataSet ds = new DataSet();
                            ds.ReadXml(strm);

                            DataTable dt = ds.Tables["Order"];

                            // An Orders root with no Order rows gives null, with only the sent and
                            // received text in _err and no error prefix, unlike the EMPTY reply
                            // below.
                            if (dt == null || dt.Rows.Count == 0)
                            {
                                _err = "Wysłano:\r\n" + doc + "\r\n\r\nOdebrano:\r\n" + ret;
                                return null;
                            }
                           
                      // The whole DataSet is returned, so tables inferred from elements nested
                      // inside Order stay available next to the Order table.
                      return ds;

                  }
                  else if (doc1.DocumentElement.Name == "Return" && doc1.SelectSingleNode("//Return").InnerText == "EMPTY")
                  {
                      DataSet dsPusty= new DataSet();//pusty
                      dsPusty.Tables.Add(new DataTable("Order"));
                     

                              
                                  return dsPusty;
                  }

               
            }
            catch (Exception ex)
            {
                _err = ex.ToString() + "\r\n\r\nWysłano:\r\n" + doc + "\r\n\r\nOdebrano:\r\n" + ret;
                return null;
            }

            _err = "Błąd.\r\n\r\nWysłano:\r\n" + doc + "\r\n\r\nOdebrano:\r\n" + doc1.InnerXml;
            return null;
        }

        /// <summary>
        ///  Tell that have been reserved
        /// </summary>
        /// <param name="OrderIDs"></param>
        /// <returns></returns>
        public bool SetOrders(string[] OrderIDs)
        {
            // The template stops inside the open Orders element; the loop adds the IDs and the
            // closing tags are appended after it.
            string doc = @"<?xml version=""1.0"" encoding=""UTF-8"" ?>
<SetOrders>
    <UserToken>
	    <UserID>{0}</UserID>
	    <Password>{1}</Password>
        <HotelID>{2}</HotelID>
    </UserToken>
    <Orders>
";

            doc = string.Format(doc, System.Security.SecurityElement.Escape(_user), System.Security.SecurityElement.Escape(_passwd), _HotelID);
            // Each ID becomes one OrderID line, inserted without escaping; for {"7","9"} two
            // OrderID elements are sent, and an empty array sends an empty Orders element.
            foreach (string id in OrderIDs)
            {
                doc += string.Format(
@"	    <OrderID>{0}</OrderID>
", id);
            }
            doc += @"    </Orders>
</SetOrders>";

            XmlDocument doc1 = new XmlDocument();
            doc1.XmlResolver = null;
            doc1.LoadXml(doc);
            string ret = CHttpWeb.PostXml(_url, doc1.InnerXml);

            string ret1 = ret;
            // An empty reply skips parsing; doc1 then still holds the request, so the received
            // part of _err repeats the request.
            if (ret1 != "")
            {
                try
                {
                    doc1.LoadXml(ret1);

                    // Success needs a SetOrders root whose trimmed text is exactly "True"; any
                    // other reply falls through to the failure text.
                    if (doc1.DocumentElement.Name == "SetOrders")
                    {
                        ret1 = doc1.SelectSingleNode("SetOrders").InnerText.Trim();
                        if (ret1 != null && ret1 == "True")
                        {
                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    _err = ex.ToString() + "\r\n\r\nWysłano:\r\n" +  doc + "\r\n\r\nOdebrano:\r\n" + ret;
                    return false;
                }
            }
            
           _err = "Błąd.\r\n\r\nWysłano:\r\n" + doc + "\r\n\r\nOdebrano:\r\n" + doc1.InnerXml;
            return false;
        }


      
    }
}
