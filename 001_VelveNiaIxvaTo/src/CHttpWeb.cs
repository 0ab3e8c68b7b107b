/*
 * Sends an XML string as the body of an HTTP POST and returns the response text, either on a
 * background thread or by a blocking call. SendXML stores the address and XML in instance fields,
 * then starts a thread that runs the private PostXml, which reports through the StatusError or
 * DataReceived delegates. The static PostXml does the same work on the caller's thread, returns
 * the body, and leaves any failure text in PostXmlError. Both methods split the work into a
 * request stage and a response stage, each with its own message prefix.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Threading;


namespace VelveNia.IxvaTo
{
    public class CHttpWeb
    {
        public CHttpWeb()
        {
        }

        protected Thread _readThread;
        public delegate void EventHandler(string param);
        /// <summary>
        /// These delegates are invoked on the background thread, so handlers run off the thread
        /// that called SendXML.
        /// </summary>
        public EventHandler StatusError;
        public EventHandler DataReceived;

        private string url;
        private string xml;
        /// <summary>
        /// This field is static, so one value is shared by every caller and thread. It holds the
        /// outcome of the latest static PostXml call and is empty on success.
        /// </summary>
        public static string PostXmlError;

        protected string Url
        {
            get { return url; }
            set { url = value;}
        }
        public void SendXML(string url,string xml)
        {
            // The thread reads these fields when it runs, so they must be set before Start. A
            // later SendXML call overwrites them for any thread that has not read them yet.
            this.url=url;
            this.xml=xml;

            //Ten proces wyśle plik XML
            _readThread = new Thread(new ThreadStart(PostXml));
            // flag the thread as a background thread
            _readThread.IsBackground = true;

            _readThread.Start();
	    }

        private void PostXml()
        {
            // The XML is encoded as UTF-8 so that ContentLength is a byte count, not a character
            // count: "ł" is one character but two bytes.
            byte[] dataBytes = Encoding.UTF8.GetBytes(xml);

            HttpWebRequest httpReq;

            try {
                // An address that is not a URI is reported here too, instead of ending the program.
                httpReq = (HttpWebRequest)WebRequest.Create(url);
                httpReq.Method = "POST";
                httpReq.ContentLength = dataBytes.Length;
                httpReq.ContentType = "application/xml";
                using (System.IO.Stream stream = httpReq.GetRequestStream())
                {
                    stream.Write(dataBytes, 0, dataBytes.Length);
                }
            }
            catch(Exception exception1)
            {
                var ss = String.Format("POST failed. Request HTTP {0}", exception1.Message);
                StatusError(ss);
                return;
            }


            try
            {
                using (var httpResp = (HttpWebResponse)httpReq.GetResponse())
                {
                    // GetResponse throws for error statuses such as 404, which land in the catch
                    // below. This branch sees other non-200 codes, such as 201 or 204.
                    if (httpResp.StatusCode != HttpStatusCode.OK)
                    {
                        var message = String.Format("POST failed. Received HTTP {0}", httpResp.StatusCode);
                        StatusError(message);
                    }
                    else
                    {
                        var stream = httpResp.GetResponseStream();

                        StreamReader readStream = new StreamReader(stream);

                        DataReceived(readStream.ReadToEnd());
                    }
                }
            }
            catch (Exception ex){
                var message = String.Format("POST failed. Received HTTP {0}", ex.Message);
                StatusError(message);
            }
        }

        /// <summary>
        /// statyczna procedura wysłania XML do serwera
        /// </summary>
        /// <param name="url">adres url</param>
        /// <param name="xml">string XML, który ma byc wysłany</param>
        /// <returns>string zwrócony przez serwer metodą POST - kod html</returns>
        public static string PostXml(string url, string xml)
        {
            PostXmlError = "";
            byte[] dataBytes = Encoding.UTF8.GetBytes(xml);

            HttpWebRequest httpReq;

            try
            {
                // An address that is not a URI is reported here too, not thrown to the caller.
                httpReq = (HttpWebRequest)WebRequest.Create(url);
                httpReq.Method = "POST";
                httpReq.ContentLength = dataBytes.Length;
                // Unlike the threaded version, which sends application/xml, this one labels the
                // body text/xml.
                httpReq.ContentType = "text/xml";
                using (System.IO.Stream stream = httpReq.GetRequestStream())
                {
                    stream.Write(dataBytes, 0, dataBytes.Length);
                }
            }
            catch (Exception ex1)
            {
                PostXmlError = String.Format("POST failed. Request HTTP {0}", ex1.Message);
                // An empty return marks failure; callers tell it apart from an empty body by
                // checking PostXmlError.
                return "";
            }

            try
            {
                using (var httpResp = (HttpWebResponse)httpReq.GetResponse())
                {
                    if (httpResp.StatusCode != HttpStatusCode.OK)
                    {
                        PostXmlError = String.Format("POST failed. Received HTTP {0}", httpResp.StatusCode);
                        return "";
                    }

                    var stream = httpResp.GetResponseStream();

                    StreamReader readStream = new StreamReader(stream);

                    return readStream.ReadToEnd();
                }
            }
            catch (Exception ex2)
            {
                PostXmlError = String.Format("POST failed. Received HTTP {0}", ex2.Message);
                return "";
            }
        }

    }
}
