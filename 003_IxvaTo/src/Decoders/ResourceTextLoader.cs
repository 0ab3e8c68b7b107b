// Declares the hidden-text decoder ResourceTextLoader. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.mod_camping
{
    internal static class ResourceTextLoader
    {
        internal static string FetchText(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(ResourceTextLoader)); }
    }
}
