// Stands in for the program's KWResources wrapper (the SQL texts of the VAT registers), whose
// resources are not in the tree: each text is read from the "IxvaTo.KWResources" resources, so a
// missing resource throws MissingManifestResourceException where the text is needed.
using System.Resources;
using System.Runtime.CompilerServices;

namespace IxvaTo
{
    internal static class KWResources
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("IxvaTo.KWResources", typeof(KWResources).Assembly);

        internal static class Faktura
        {
            internal static class SelectStr
            {
                private static string Get([CallerMemberName] string name = null)
                {
                    return resourceMan.GetString("Faktura.SelectStr." + name);
                }

                internal static string SprzedazyVAT { get { return Get(); } }
                internal static string SprzedazyVATUproszczony { get { return Get(); } }
                internal static string SprzedazyVATFilterUserID { get { return Get(); } }
                internal static string SprzedazyVATOrder { get { return Get(); } }
                internal static string SprzedazyVATKorektyUproszczony { get { return Get(); } }
            }
        }
    }

    /// <summary>
    /// Kind of VAT register a report shows.
    /// </summary>
    public enum KWRaportVATType
    {
        VATSprzedaz
    }
}
