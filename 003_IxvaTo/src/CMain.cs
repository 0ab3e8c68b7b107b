using System.Resources;
using System.Reflection;

namespace IxvaTo
{
    public class CMain
    {
        public CMain()
        {
        }

        /// <summary>
        /// Defaults of Settings.Pozostale until config.ini says otherwise: a Polish program for
        /// Poland.
        /// </summary>
        public static string proglang = "pl";
        public static string language = "PL";
        public static string country = "Poland";

        /// <summary>
        /// Looks up texts in the IxvaTo.ResourcesTranslations resources embedded in this assembly.
        /// </summary>
        private static ResourceManager rm = new ResourceManager("IxvaTo.ResourcesTranslations", typeof(CMain).Assembly);

        /// <summary>
        /// Returns null when no entry has the given name.
        /// </summary>
        public static string Translate(string nazwa)
        {
            return rm.GetString(nazwa);
        }
    }
}
