// Declares the hidden-text decoder ResourceTextLookup. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.mod_camping
{
    internal static class ResourceTextLookup
    {
        internal static string LookupText(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(ResourceTextLookup)); }
    }
}
