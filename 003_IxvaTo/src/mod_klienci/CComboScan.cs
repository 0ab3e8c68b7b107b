using IxvaTo.mod_camping;

namespace IxvaTo.mod_klienci
{
    using System;
    using System.Xml;
    using System.Data;
    using System.Windows.Forms;
    using IO = System.IO;
    using System.Threading;

    /// <summary>
    /// Obsługa integracji z urządzeniem Combo Scan
    /// </summary>
    /// <remarks>
    /// Urządzenie Combo Scan służy do odczytu danych ze skanowanych dokumentów.
    /// </remarks>
    public class CComboScan
    {
        static private string Status;

        static CComboScan()
        {
            Status = "";
        }

        /// <summary>
        /// Usuwa plik XML.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Ta metoda usuwa plik combo.xml z katalogu programu.
        /// </para>
        /// <para>
        /// Ostatni status usuwania zostanie zapisany w polu Status. 
        /// </para>
        /// </remarks>
        public static bool UsunXML()
        {
            if(Settings.Devices.ComboScan)
                if (IO.File.Exists(Application.StartupPath + "\\combo.xml"))
                    try
                    {
                        IO.File.Delete(Application.StartupPath + "\\combo.xml");
                        Status = "strUsunieto";
                        return true;
                    }
                    catch (Exception e)
                    {
                        return false;
                    }

                else
                    return false;
            else return false;
        }

        /// <summary>
        /// Odczytuje zawartość pliku XML.
        /// </summary>
        /// <remarks>
        /// Ta metoda odczytuje plik combo.xml z katalogu programu.
        /// Po odczytaniu plik zostanie usunięty i nowy będzie musiał być
        /// wygenerowany w programie Combo Scan.
        /// </remarks>
        public static CKlient Odczyt()
        {
            if(Settings.Devices.ComboScan)
            {
                if (IO.File.Exists(Application.StartupPath + "\\combo.xml"))
                    try
                    {
                        // Wczytuje strukturę pliku XML.
                        string fileName = Application.StartupPath + "\\combo.xml";

                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;

                        Thread.Sleep(200);
                        doc.Load(fileName);

                        // Dodajemy nowego klienta
                        CKlient klient = new CKlient(0);

                        // Sprawdza typ zawartości pliku
                        string nameRootTag = doc.DocumentElement.Name;
                        if(nameRootTag == "ID_CARD")
                        {
                            klient.nazwisko = doc.SelectSingleNode("ID_CARD/FAMILY_NAME").InnerText;
                            klient.nrDowodu = doc.SelectSingleNode("ID_CARD/DOCUMENT_NUMBER").InnerText;

                            string str_nat = doc.SelectSingleNode("/ID_CARD/NATIONALITY").InnerText;
                            klient.dataUr = DateTime.ParseExact(
                              doc.SelectSingleNode("/ID_CARD/DATE_OF_BIRTH").InnerText,
                              "dd.MM.yyyy", null);

                            _ = doc.SelectSingleNode("/ID_CARD/SEX").InnerText;

                            klient.adres = doc.SelectSingleNode("/ID_CARD/ADDRESS").InnerText;

                            if(!UsunXML()) return null;

                            DataRow[] wszystPaNstwa = Helper.GetCountryList().Select(" Name like '" + str_nat.Replace("'", "''") + "'");
                           
                            if (wszystPaNstwa.Length > 0 ) klient.countrie = wszystPaNstwa[0]["Nazwa"].ToString();
                            else MessageBox.Show(CKlient.Translate("strRedagujNarodowoNieWczytano"));
                            
                            klient.Zapisz(false, true);
                            return klient;
                        }
                        else return null;
                    }
                    catch (Exception e) 
                    {
                        UsunXML();
                        return null;
                    }
                else 
                    return null;
            }
            return null;
        }
    }
}
