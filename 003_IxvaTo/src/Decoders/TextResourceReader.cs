// Declares the hidden-text decoder TextResourceReader. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.mod_api
{
    internal static class TextResourceReader
    {
        internal static string ReadText(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(TextResourceReader)); }
    }
}
