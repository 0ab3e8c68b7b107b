// Declares the hidden-text decoder StreamedResourceTextLoader. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.MelriNia
{
    internal static class StreamedResourceTextLoader
    {
        internal static string DecodeStreamedResourceText(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(StreamedResourceTextLoader)); }
    }
}
