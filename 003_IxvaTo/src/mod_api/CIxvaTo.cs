/*
 * Builds XML messages from application details, licence values and database rows, and posts each
 * one as a string through the passed CHttpWeb's SendXML to the address in urlApi. SaveLog and
 * Registration build small documents node by node. RegisterFull reads the obiekt row with the
 * highest Id_Hotelu plus a kontrol_dostepu value, formats a larger document as text, saves it as
 * payment.xml and sends it. Response dispatches on the root element of a reply and returns a
 * status string; a restoran_mini reply whose response is "true" calls RegisterFull with popros
 * false.
 */
using System;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using System.Threading;
using System.Web;

namespace IxvaTo.mod_api
{
    public static class CIxvaTo
    {
        /// <summary>
        /// Shared by every send in this class; the static constructor assigns it before any method
        /// runs, and since it is public any other code can change the target.
        /// </summary>
        public static string urlApi;
        static CIxvaTo()
        {
            urlApi = "*****";
        }
        public static void SaveLog(VelveNia.IxvaTo.CHttpWeb cHttpWeb)
        {
            string _product = Application.ProductName;
            string _version = Application.ProductVersion;
            string _licenceKey = "KWSYOF2013P";

            string _hashLicenceKey = "F81C75519AED7A91312E9D77B562B3DF82EE609A04044CF8B0CCF1BC8BA4E6F454B4DD39FD1CCBD7F";
            string _languageName = Thread.CurrentThread.CurrentUICulture.Name;
            // Both strings go by ref, so the values written into the XML are whatever KeyLicence
            // leaves in them, not necessarily the literals above.
            IxvaTo.mod_start.LicenceKey.KeyLicence(ref _licenceKey, ref _hashLicenceKey);
            XmlDocument xmlDoc = new XmlDocument();
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            XmlElement root = xmlDoc.CreateElement("my_edit_ver");
            // DocumentElement is still null here, so InsertBefore appends the declaration at the
            // end of the empty document; the root is appended afterwards, which keeps the
            // declaration first.
            xmlDoc.InsertBefore(xmldecl, xmlDoc.DocumentElement);
            xmlDoc.AppendChild(root);
            XmlElement element1 = xmlDoc.CreateElement("edit_ver");
            element1.InnerText = _product;
            root.AppendChild(element1);
            element1 = xmlDoc.CreateElement("program_ver");
            element1.InnerText = _version;
            root.AppendChild(element1);
            element1 = xmlDoc.CreateElement("licence_key");
            element1.InnerText = _licenceKey;
            root.AppendChild(element1);
            element1 = xmlDoc.CreateElement("hash_license");
            element1.InnerText = _hashLicenceKey;
            root.AppendChild(element1);
            element1 = xmlDoc.CreateElement("culture");
            element1.InnerText = _languageName;
            root.AppendChild(element1);

            // InnerXml of the document includes the declaration, so the server receives the full
            // document text.
            cHttpWeb.SendXML(urlApi, xmlDoc.InnerXml);
        }
        /// <summary>
        /// Values are set through InnerText, so XmlDocument escapes characters such as '&lt;' or
        /// '&amp;' in the email or licence.
        /// </summary>
        public static void Registration(VelveNia.IxvaTo.CHttpWeb cHttpWeb, string email, string licence)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            XmlElement root = xmlDoc.CreateElement("register");
            xmlDoc.InsertBefore(xmldecl, xmlDoc.DocumentElement);
            xmlDoc.AppendChild(root);
            XmlElement element1 = xmlDoc.CreateElement("email");
            element1.InnerText = email;
            root.AppendChild(element1);
            element1 = xmlDoc.CreateElement("licence");
            element1.InnerText = licence;
            root.AppendChild(element1);

            cHttpWeb.SendXML(urlApi, xmlDoc.InnerXml);
        }
        /// <summary>
        /// Returns true whether or not anything was sent; every exception inside the try is caught
        /// and discarded.
        /// </summary>
        public static bool RegisterFull(VelveNia.IxvaTo.CHttpWeb cHttpWeb, bool popros)
        {
            string img = "", reg = "", lice = "";
            int ow = 0, sum = 0;

            try
            {
                // Matches every row whose Id_Hotelu equals the maximum; when several share it, the
                // second becomes re2 below.
                string sql = "SELECT * FROM obiekt where Id_Hotelu  = (SELECT MAX(Id_Hotelu) FROM obiekt)";
                DataTable dt = DataBase.Basic.ExecuteDataTable(sql);
                if (dt.Rows.Count != 0)
                {
                    // A DBNull in moduly makes Convert.ToInt16 throw, which ends the method
                    // through the catch without sending.
                    string phashKod = dt.Rows[0]["phash_kod"].ToString(); short pmoduly = Convert.ToInt16(dt.Rows[0]["moduly"]);
                    // sum keeps the stored count and ow is capped later; moduly 35 gives
                    // ile_moduly 35 and moduly_max 28.
                    sum = ow = pmoduly; img = IxvaTo.mod_start.LicenceKey.Hash(phashKod.ToUpper());
                    // With popros true the fixed date always passes the send check below;
                    // otherwise a missing kontrol_dostepu row leaves reg at "2001-01-01", which
                    // blocks the send.
                    if (popros)
                        reg = "1900-01-02";
                    else
                    {
                        sql = "select dostep from kontrol_dostepu where sn=''";
                        DataTable kdt = DataBase.Basic.ExecuteDataTable(sql);
                        reg = "2001-01-01";
                        if (kdt.Rows.Count > 0) reg = kdt.Rows[0]["dostep"].ToString();
                    }
                    if (ow > 28) ow = 28;
                    // Sends only when the hash of the upper-cased phash_kod differs from this
                    // fixed value and reg is not the default date.
                    if (img != "366C95161E138BF7A0452B68D223DC7BAC8C34B7801EF4F25F197CFECB6D1E2174E0A1BAA3A7B79523EAAA03C72CE502488E83B2357E6CA360520169EFBF505C"
                        && reg != "2001-01-01" && dt.Rows.Count > 0)
                    {
                        DataRow re1 = dt.Rows[0];
                        DataRow re2;
                        // With a single row, re2 is the same row as re1, so the email
                        // substitutions below yield the unchanged value.
                        if (dt.Rows.Count > 1) re2 = dt.Rows[1];
                        else re2 = dt.Rows[0];
                        string mail = re1["email"].ToString(); if (mail == "mail@mail.pl") mail = re2["email"].ToString();
                        string mail2 = re1["email2"].ToString(); if (mail2 == "alt_mail@mail.pl") mail2 = re2["email2"].ToString();
                        // Only mail is lower-cased; mail2 keeps its stored case.
                        mail = mail.ToLower();
                        string pro = Application.ProductName;
                        string ver = Application.ProductVersion;
                        string cul = Thread.CurrentThread.CurrentUICulture.Name;

                        // The message is assembled as text; only nazwa_placowki is HTML-encoded,
                        // so a '<' or '&' in another field makes LoadXml throw and the catch skips
                        // saving and sending.
                        string xm1 =
@"<?xml version=""1.0"" encoding=""UTF-8""?><my_edit_ver><id_hotelu>{0}</id_hotelu><phash_kod>{1}</phash_kod><moduly>{2}</moduly><type_ver>{3}</type_ver>";
                        string xml_update = String.Format(xm1,
                            re1["Id_Hotelu"].ToString(),
                            re1["phash_kod"].ToString(),
                            re1["moduly"].ToString(),
                            "0");

                        string xm2 =
"<nazwa_placowki>{0}</nazwa_placowki><poczta_placowki>{1}</poczta_placowki><adres_placowki>{2}</adres_placowki>";
                        xm2 += "<telefon_placowki>{3}</telefon_placowki><status>{4}</status><mail>{5}</mail><wersja_programu>{6}</wersja_programu>";
                        xml_update += String.Format(xm2,
                            System.Web.HttpUtility.HtmlEncode(re1["nazwa_placowki"].ToString()),
                            re1["poczta_placowki"].ToString(),
                            re1["adres_placowki"].ToString(),
                            re1["telefon_placowki"].ToString(),
                            "0",
                            mail,
                            re1["wersja_programu"].ToString()
                            );

                        string xm3 =
"<nazwa_placowki2>{0}</nazwa_placowki2><poczta_placowki2>{1}</poczta_placowki2><adres_placowki2>{2}</adres_placowki2><telefon_placowki2>{3}</telefon_placowki2>";
                        xm3 = xm3 + "<status2>{4}</status2><mail2>{5}</mail2><iks_nazwa_firmy>{6}</iks_nazwa_firmy><iks_email>{7}</iks_email>";
                        xm3 = xm3 + "<iks_vat>{8}</iks_vat><email2>{9}</email2><ile_moduly>{10}</ile_moduly><iks_glowna>{11}</iks_glowna>";
                        // Convert.ToBoolean renders iks_glowna as "True" or "False", and throws on
                        // DBNull.
                        xml_update += String.Format(xm3,
                            System.Web.HttpUtility.HtmlEncode(re2["nazwa_placowki"].ToString()),
                            re2["poczta_placowki"].ToString(),
                            re2["adres_placowki"].ToString(),
                            re2["telefon_placowki"].ToString(),
                            "0",
                            mail,
                            re2["iks_nazwa_firmy"].ToString(),
                            re2["iks_email"].ToString(),
                            "0",
                            mail2,
                            sum,
                            Convert.ToBoolean(re2["iks_glowna"]).ToString()
                            );

                        string xm4 =
"<edit_ver>{0}</edit_ver><culture>{1}</culture><restoran>{2}</restoran><moduly_max>{3}</moduly_max><licence>{4}</licence></my_edit_ver>";
                        // reg goes into restoran and the capped ow into moduly_max.
                        xml_update += String.Format(xm4, pro, cul, reg, ow, lice);

                        XmlDocument docXml = new XmlDocument();
                        // With no resolver, loading cannot fetch external entities or DTDs.
                        docXml.XmlResolver = null;
                        docXml.LoadXml(xml_update);
                        // The file in the startup folder is overwritten on each successful run; a
                        // save failure is caught, so the send is skipped too.
                        string file = Application.StartupPath + "\\payment.xml";
                        docXml.Save(file);

                        // Sends the parsed document's InnerXml, so the saved file and the sent
                        // text match.
                        cHttpWeb.SendXML(urlApi, docXml.InnerXml);
                    }
                }
            }
            catch (Exception)
            {
            }

            return true;
        }

        /// <summary>
        /// Returns a status string for the caller to compare; a parse failure returns the exception
        /// message instead of a fixed code, and a null xmlText throws at StartsWith.
        /// </summary>
        public static string Response(VelveNia.IxvaTo.CHttpWeb cHttpWeb, string xmlText)
        {
            #region Ups... Not Licence

            // Checked before parsing because a reply with this prefix need not be XML.
            if (xmlText.StartsWith("tried_to_cheat"))
                return "licence_ko";

            #endregion

            #region XML tests

            XmlDocument xmlDoc = new XmlDocument();

            try
            {
                xmlDoc.LoadXml(xmlText);
            }
            catch (Exception Exception)
            {
                return Exception.Message;
            }

            // The root element name selects the branch; any other name falls through to
            // "xml_error".
            string aType = xmlDoc.DocumentElement.Name;

            #endregion

            switch (aType)
            {
                case "advert":

                    #region Advert

                    try
                    {
                        XmlNode nodeUniqueId = xmlDoc.SelectSingleNode("//advert/uniqueId");

                        // A window is created when the advert id differs from the stored
                        // ReklamaTytul or ReklamaZamkniec is below 3; same id with count 3 shows
                        // nothing. A missing uniqueId throws and is caught, still returning
                        // "licence_ok".
                        if (nodeUniqueId.InnerText != Settings.Pozostale.ReklamaTytul || Settings.Pozostale.ReklamaZamkniec < 3)
                        {
                            InfoWindow.InfoWindow infoWindow = new InfoWindow.InfoWindow(xmlDoc, InfoWindow.InfoWindow.WindowPositions.BOTTOM_RIGHT);
                        }
                    }
                    catch
                    {
                        // Advert error...
                    }

                    return "licence_ok";

                #endregion

                case "licence_test":

                    #region Licence test

                    string responseText;

                    try
                    {
                        // The node text is returned verbatim; a missing response node makes
                        // SelectSingleNode return null and lands in the catch.
                        responseText = xmlDoc.SelectSingleNode("//licence_test/response").InnerText;
                    }
                    catch
                    {
                        responseText = "licence_test_brak";
                    }

                    return responseText;

                #endregion

                case "restoran_mini":

                    #region register full

                    // Not wrapped in try, so a missing response node throws out of Response to the
                    // caller. The comparison is case-sensitive, and "restoran_ok" is returned
                    // whatever RegisterFull does.
                    XmlNode nod = xmlDoc.SelectSingleNode("//restoran_mini/response");
                    if (nod.InnerText == "true")
                    {
                        RegisterFull(cHttpWeb, false);
                    }

                    return "restoran_ok";

                #endregion
            }

            return "xml_error";
        }
    }
}
