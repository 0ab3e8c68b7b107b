// Declares the hidden-text decoder ManifestStringLoader. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.mod_admin
{
    internal static class ManifestStringLoader
    {
        internal static string DecodeManifestString(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(ManifestStringLoader)); }
    }
}
