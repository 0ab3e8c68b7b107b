/*
 * Looks up invoice text by resource key. The static constructor creates the resource manager once,
 * before any lookup can run.
 */
using System.Resources;

namespace IxvaTo.MelriNia {
    class CFakturaVAT {
        static ResourceManager rm;

        public CFakturaVAT() {
        }

        static CFakturaVAT()
        {
            rm = new ResourceManager("IxvaTo.Dokumenty.CFakturaVAT_RES", typeof(CFakturaVAT).Assembly);
        }

        public static string TranslateInvoiceText(string nazwa)
        {
            return rm.GetString(nazwa);
        }
    }
}
