// Declares the hidden-text decoder StringResourceReaderThree. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.mod_klienci
{
    internal static class StringResourceReaderThree
    {
        internal static string DecodeResource(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(StringResourceReaderThree)); }
    }
}
