// Declares the hidden-text decoder ResourceTextLoaderOne. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.MelriNia.Optima
{
    internal static class ResourceTextLoaderOne
    {
        internal static string DecryptResourceText(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(ResourceTextLoaderOne)); }
    }
}
