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
