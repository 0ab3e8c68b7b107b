// Declares the hidden-text decoder KeyedResourceStringDecoder. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.mod_start
{
    internal static class KeyedResourceStringDecoder
    {
        internal static string DecodeResourceString(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(KeyedResourceStringDecoder)); }
    }
}
