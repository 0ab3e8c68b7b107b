// Declares the hidden-text decoder ResourceStringCache. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.Mod_ksiega
{
    internal static class ResourceStringCache
    {
        internal static string GetResourceString(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(ResourceStringCache)); }
    }
}
