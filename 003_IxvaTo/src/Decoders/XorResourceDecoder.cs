// Declares the hidden-text decoder XorResourceDecoder. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.mod_start
{
    internal static class XorResourceDecoder
    {
        internal static string DecryptResourceText(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(XorResourceDecoder)); }
    }
}
