// Declares the hidden-text decoder StringDecoder03. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo
{
    internal static class StringDecoder03
    {
        internal static string DecryptString(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(StringDecoder03)); }
        internal static string DecodeString(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(StringDecoder03)); }
    }
}
