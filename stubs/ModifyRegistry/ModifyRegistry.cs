// Stand-in for the outside ModifyRegistry helper: reads and writes named values under BaseRegistryKey\SubKey
// (Microsoft.Win32.Registry; under Mono that is Mono's own registry store).
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ModifyRegistry
{
    public static class ModifyRegistry
    {
        private static readonly RegistryKey BaseRegistryKey = Registry.LocalMachine;
        public static string SubKey = "SOFTWARE\\" + Application.ProductName.ToUpper();

        /// <summary>Wartość albo null, gdy jej nie ma lub nie da się odczytać.</summary>
        public static string Read(string keyName)
        {
            try
            {
                using (RegistryKey k = BaseRegistryKey.OpenSubKey(SubKey))
                    return k == null ? null : Convert.ToString(k.GetValue(keyName.ToUpper()));
            }
            catch (Exception) { return null; }
        }

        public static bool Write(string keyName, object value)
        {
            try
            {
                using (RegistryKey k = BaseRegistryKey.CreateSubKey(SubKey))
                    k.SetValue(keyName.ToUpper(), value);
                return true;
            }
            catch (Exception) { return false; }
        }
    }
}
