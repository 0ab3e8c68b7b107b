// Declares the hidden-text decoder StringDecoder12. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo
{
    internal static class StringDecoder12
    {
        internal static string DecryptString(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(StringDecoder12)); }
    }
}
