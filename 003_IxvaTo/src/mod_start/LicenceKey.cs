/*
 * Decides whether the program is licensed by hashing hardware identifiers stored in the OBIEKT
 * table, combining that hash with the program id and comparing the result with the key stored
 * under SN_OPIS 'PASP'. SprLicenceBox does this with dialogs and returns a byte code, while
 * SprLicence does it silently and returns a bool; both must build the hardware string in the same
 * CPU, MAC, disk order. The WMI helpers read CPU, network adapter and volume identifiers from the
 * current machine, and Hash turns any text into an MD5 hex string. KeyLicence fills a key and
 * licence pair from the registration table, and Localize reads named strings from the resource
 * manager created in the static constructor.
 */
using System;
using System.Text;
using KwSql;
using System.Management;
using System.Collections;
using System.Web.Security;
using static IxvaTo.DataBase;
using System.Data;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace IxvaTo.mod_start
{
    //Klasa obs³uguj¹ca licencjê na programy
    public class LicenceKey
    {
        /// <summary>
        /// Created once by the static constructor, so Localize can use it from the first call.
        /// </summary>
        static ResourceManager rm;
        static LicenceKey()
        {
            rm = new ResourceManager("IxvaTo.Strings", typeof(LicenceKey).Assembly);
        }
        //Metoda sprawdzaj¹ca czy po stronie u¿ytkownika wystêpuje licencja i odpowiednio konfiguruje program dla tej licencji
        public static byte SprLicenceBox()
        {
            // Result codes: 1 licensed, 0 the licence dialog was cancelled, 2 any other outcome,
            // including a first run with no OBIEKT row.
            string hardwarekey = "";
            string requestkey = "";
            string licencekey = "";
            string samekey = "";

            // The connection is opened before any query below runs.
            DataBase.Basic.Connect();

            string text = "Select OB_MONITOR from OBIEKT";
            DataTable tp2 = DataBase.Basic.ExecuteDataTable(text);
            // With no object row there is nothing to hash, so the registration window opens and
            // the result is 2 whatever the user does there.
            if (tp2.Rows.Count == 0)
            {
                RejestracjaForm end = new RejestracjaForm(RejestracjaForm.FunkcjaOkna.Rejestracja);
                end.ShowDialog();
                return 2;
            }
            else
            {
                string cpuid = tp2.Rows[0]["OB_CPUID"].ToString();
                string diskid = tp2.Rows[0]["OB_DELTA_GMT"].ToString();
                string macadress = tp2.Rows[0]["OB_MONITOR"].ToString();

                text = "Select SN_WARTOSC from STANKONFIGURACJI where SN_OPIS = \'PASP\'";
                DataTable tabkey = DataBase.Basic.ExecuteDataTable(text);
                // Without a PASP row licencekey stays empty, and a 32-character MD5 string can
                // never equal it, so the dialog is shown.
                if (tabkey.Rows.Count > 0)
                {
                    licencekey = tabkey.Rows[0][0].ToString();
                }
                // The order CPU, MAC, disk must match SprLicence; a different order gives a
                // different hash and stored keys stop matching.
                hardwarekey = cpuid.ToUpper() + macadress.ToUpper() + diskid.ToUpper();
                requestkey = LicenceKey.Hash(hardwarekey);
                // The expected key is a second hash, for example Hash("KW7" + requestkey) when
                // PR_ID is 7, so the same hardware gives a different key for each program id.
                samekey = LicenceKey.Hash("KW" + Basic.PR_ID.ToString() + requestkey);

                // A silent pass needs a match and a key that is not this one fixed hash value.
                if (samekey == licencekey && samekey != "B109908D417CDA17C04B3D5EBDAA8814")
                    return 1;

                // The dialog receives both the request key and the expected key; Yes maps to 1,
                // Cancel to 0 and any other result to 2.
                LicenceForm form = new LicenceForm(requestkey, samekey);
                DialogResult wynik = form.ShowDialog();

                if (wynik == DialogResult.Yes)
                    return 1;
                else if (wynik == DialogResult.Cancel)
                    return 0;
                else
                    return 2;
            }
        }


        public static bool SprLicence(bool komunikaty)
        {
            CultureInfo ci = new CultureInfo("pl-PL");

            CDaneObiektu.Load(false);
            if (CDaneObiektu.tabObiekt.Rows.Count == 0)
                return false;

            foreach (DataRow item in CDaneObiektu.tabObiekt.Rows)
            {
                // Only rows with an even OB_WERSJA are checked (4 is checked, 3 is skipped), and
                // the first such row decides the result at once.
                if (Convert.ToByte(item["OB_WERSJA"]) % 2 != 1)
                {
                    string cpuid, diskid, macadress;
                    cpuid = item["OB_CPUID"].ToString().ToUpper();
                    macadress = item["OB_MONITOR"].ToString().ToUpper();
                    item["OB_CZAS_GMT"].ToString().ToUpper();
                    diskid = item["OB_DELTA_GMT"].ToString().ToUpper();

                    item["OB_STREFA_CZASU_ID"].ToString().ToUpper();

                    string hardwarekey = "";
                    string requestkey = "";
                    string licencekey = "";
                    Command zap = new Command("Select SN_WARTOSC from STANKONFIGURACJI where SN_OPIS = \'PASP\'");

                    DataTable tp = DataBase.Basic.ExecuteDataTable(zap);
                    licencekey = "";
                    if (tp.Rows.Count > 0)
                    {
                        licencekey = tp.Rows[0][0].ToString();
                    }

                    // Same derivation as SprLicenceBox, so the silent and dialog checks accept
                    // exactly the same stored key.
                    hardwarekey = cpuid.ToUpper() + macadress.ToUpper() + diskid.ToUpper();
                    requestkey = LicenceKey.Hash(hardwarekey);
                    string samekey = LicenceKey.Hash("KW" + Basic.PR_ID.ToString() + requestkey);
                    if (samekey == licencekey)
                        return true;
                    else
                        return false;
                }
            }
            // Reached when every row has an odd OB_WERSJA.
            return false;
        }


        #region podstawowe metody dla obs³ugi kodów seryjnych
        //Metoda zwracaj¹ca SerialNumber dysku
        public static string[] GetVolumeSerialList()
        {
            ManagementClass oMClass = new ManagementClass("Win32_logicalDisk");
            ManagementObjectCollection oMCollection = oMClass.GetInstances();
            ArrayList driveList = new ArrayList();
            foreach (ManagementObject oManagementObject in oMCollection)
                {
                    // DriveType 3 is a local fixed disk in Win32_LogicalDisk; removable, network
                    // and optical drives and volumes without a serial are left out.
                    if (oManagementObject["VolumeSerialNumber"] != null && oManagementObject["DriveType"].ToString() == "3")
                    { 
                        driveList.Add(oManagementObject["VolumeSerialNumber"].ToString());
                    }
                    // Each WMI object is disposed once its values have been read.
                    oManagementObject.Dispose();
                }
            return (string[])driveList.ToArray(typeof(string));
        }

        //Metoda zwracaj¹ca MACAddress
        public static string[] GetMACAddressList()
        {
            ManagementClass oMClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection oMCollection = oMClass.GetInstances();
            ArrayList MACAddressList = new ArrayList();

            foreach (ManagementObject oManagementObject in oMCollection)
                {
                    // Only adapters with IP enabled count, and MACs keep the order in which WMI
                    // enumerates them.
                    if ((bool)oManagementObject["IPEnabled"] == true)
                    {
                        MACAddressList.Add(oManagementObject["MACAddress"].ToString());
                    }
                    oManagementObject.Dispose();
                }
            return (string[])MACAddressList.ToArray(typeof(string));
        }

        //Metoda zwracaj¹ca CPU Id 
        public static string[] GetCPUIdList()
        {
            string[] CPUId;
            // Uses the WMI class to retrieve CPU Id
            try
            {
                ManagementClass oMClass = new ManagementClass("Win32_Processor");
                ManagementObjectCollection oMCollection = oMClass.GetInstances();
                ArrayList cpuList = new ArrayList();

                // Displays the Id of the processors.
                foreach (ManagementObject oMObject in oMCollection)
                {
                    cpuList.Add(oMObject.Properties["ProcessorId"].Value.ToString());
                }
                CPUId = (string[])cpuList.ToArray(typeof(string));
            }

            catch (Exception ex)
            {
                // Any WMI failure yields null, not an empty array.
                CPUId = null;
            }

            return CPUId;
        }

        #endregion

        #region metody dla generowania klucza na podstawie sprzêtu

        //Metoda wykorzystywana do skonstruowania unikalnego klucza wykorzystuj¹cego parameter sprzêtu u¿ytkownika
        public static string GetHardwareKey()
        {
            string[] cpuid = GetCPUIdList();
            string[] macAddress = GetMACAddressList();
            string[] driveList = GetVolumeSerialList();

            // The parts are joined without separators, so "AB" + "CD" gives the same key as "A" +
            // "BCD".
            string hardwarekey = string.Concat(string.Concat(cpuid), string.Concat(macAddress), string.Concat(driveList));

            return hardwarekey;
        }

        //Metoda do hashowania tekstu
        public static string Hash(string code)
        {
            // The result is a 32-character uppercase hex string, and every comparison with stored
            // keys in this class is case-sensitive.
            return FormsAuthentication.HashPasswordForStoringInConfigFile(code, "MD5");
        }

        public static void KeyLicence(ref string key, ref string licence)
        {
            // Any exception leaves key and licence holding the values the caller passed in.
            try
            {
                string text = "SELECT RS_CD, RS_OBIEKT, RS_CODE FROM korekta_rej_server ";
                System.Data.DataTable tp2 = DataBase.Basic.ExecuteDataTable(text);
                // Only the first registration row is used.
                if (tp2.Rows.Count != 0)
                {
                    string UserCD = tp2.Rows[0][0].ToString();
                    string UserHotelID = tp2.Rows[0][1].ToString();
                    string UserCode = tp2.Rows[0][2].ToString();

                    // The key hashes the uppercased CD, code and object id in that order, so
                    // changing the order changes every key.
                    key = LicenceKey.Hash(UserCD.ToUpper() + UserCode.ToUpper() + UserHotelID.ToUpper());
                    text = "select top 1 rs_key_lic FROM korekta_rej_server where rs_key_lic <> 'B109908D417CDA17C04B3D5EBDAA8814' ";
                    System.Data.DataTable tpkey = DataBase.Basic.ExecuteDataTable(text);
                    // This fixed value is used when the table has no rs_key_lic other than the
                    // excluded one.
                    licence = "B18C135D3BBE5D4700391BC93B6F89AB";
                    if (tpkey.Rows.Count > 0)
                    {
                        licence = tpkey.Rows[0][0].ToString();
                    }
                }
            }

            catch (Exception e)
            {
                return;
            }
        }
        #endregion


        public static string Localize(string nazwa)
        {
            // Looks the name up for the current UI culture; ResourceManager returns null when the
            // name is missing.
            return rm.GetString(nazwa);
        }
    }
}
