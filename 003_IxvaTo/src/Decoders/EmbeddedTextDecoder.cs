// Declares the hidden-text decoder EmbeddedTextDecoder. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.mod_rezerwacje
{
    internal static class EmbeddedTextDecoder
    {
        internal static string DecodeEmbeddedText(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(EmbeddedTextDecoder)); }
    }
}
