// Declares the hidden-text decoder StringDecoderThree. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.MelriNia
{
    internal static class StringDecoderThree
    {
        internal static string DecodeThree(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(StringDecoderThree)); }
    }
}
