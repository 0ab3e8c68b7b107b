/*
 * Looks up pro forma text by resource key. The static constructor creates the resource manager
 * once, before any lookup can run.
 */
using System.Resources;
using System.Windows.Forms;
using System.Data;
using KwSql;

namespace IxvaTo.MelriNia
{
    class CProforma
    {

        static private ResourceManager rm;

        static CProforma()
        {
            rm = new ResourceManager("IxvaTo.Dokumenty.CProforma_RES", typeof(CProforma).Assembly);
        }

        static public string TranslateProformaText(string nazwa)
        {
            return rm.GetString(nazwa);
        }

    }
}
