// Declares the hidden-text decoder XorStringTable. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.mod_rezerwacje
{
    internal static class XorStringTable
    {
        internal static string GetXorString(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(XorStringTable)); }
    }
}
