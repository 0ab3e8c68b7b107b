// Declares the hidden-text decoder StringResolver. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.mod_start
{
    internal static class StringResolver
    {
        internal static string FetchResourceText(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(StringResolver)); }
    }
}
