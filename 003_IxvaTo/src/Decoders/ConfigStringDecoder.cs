// Declares the hidden-text decoder ConfigStringDecoder. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.mod_start
{
    internal static class ConfigStringDecoder
    {
        internal static string LoadEmbeddedString(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(ConfigStringDecoder)); }
    }
}
