// Declares the hidden-text decoder MenuTableReader. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo
{
    internal static class MenuTableReader
    {
        internal static string Read(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(MenuTableReader)); }
        internal static string GetString(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(MenuTableReader)); }
    }
}
