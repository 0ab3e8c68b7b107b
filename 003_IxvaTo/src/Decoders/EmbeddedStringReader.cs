// Declares the hidden-text decoder EmbeddedStringReader. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.mod_rezerwacje
{
    internal static class EmbeddedStringReader
    {
        internal static string ReadEmbeddedString(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(EmbeddedStringReader)); }
    }
}
