// Declares the hidden-text decoder StringDecoderTen. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.MelriNia
{
    internal static class StringDecoderTen
    {
        internal static string DecodeTen(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(StringDecoderTen)); }
    }
}
