// Declares the hidden-text decoder MaskedResourceTextLoader. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.MelriNia
{
    internal static class MaskedResourceTextLoader
    {
        internal static string DecodeMaskedResourceText(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(MaskedResourceTextLoader)); }
    }
}
