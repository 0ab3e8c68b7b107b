// Declares the hidden-text decoder XorResourceTextLoader. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.MelriNia
{
    internal static class XorResourceTextLoader
    {
        internal static string DecodeXorResourceText(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(XorResourceTextLoader)); }
    }
}
