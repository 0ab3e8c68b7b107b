// Declares the hidden-text decoder ResourceTextDecoderB. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.mod_main
{
    internal static class ResourceTextDecoderB
    {
        internal static string Decode(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(ResourceTextDecoderB)); }
    }
}
