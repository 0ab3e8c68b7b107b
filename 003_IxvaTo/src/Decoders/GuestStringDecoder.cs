// Declares the hidden-text decoder GuestStringDecoder. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo
{
    internal static class GuestStringDecoder
    {
        internal static string DecodeResource(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(GuestStringDecoder)); }
    }
}
