// Declares the hidden-text decoder ResourceMessageDecoder. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo
{
    internal static class ResourceMessageDecoder
    {
        internal static string GetString(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(ResourceMessageDecoder)); }
    }
}
