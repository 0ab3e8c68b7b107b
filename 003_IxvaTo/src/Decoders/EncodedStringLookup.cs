// Declares the hidden-text decoder EncodedStringLookup. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.mod_api
{
    internal static class EncodedStringLookup
    {
        internal static string DecodeEncodedString(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(EncodedStringLookup)); }
    }
}
