// Declares the hidden-text decoder ResourceStringDecoder (not IxvaTo.Properties.ResourceStringDecoder, which PokojeForm does not see). Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.mod_pokoje
{
    internal static class ResourceStringDecoder
    {
        internal static string DecodeString(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(ResourceStringDecoder)); }
    }
}
