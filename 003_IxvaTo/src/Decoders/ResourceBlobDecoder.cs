// Declares the hidden-text decoder ResourceBlobDecoder. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo
{
    internal static class ResourceBlobDecoder
    {
        internal static string Decode(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(ResourceBlobDecoder)); }
    }
}
