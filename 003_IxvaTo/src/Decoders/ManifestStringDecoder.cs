// Declares the hidden-text decoder ManifestStringDecoder. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo
{
    internal static class ManifestStringDecoder
    {
        internal static string FetchResourceText(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(ManifestStringDecoder)); }
        internal static string GetManifestString(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(ManifestStringDecoder)); }
    }
}
