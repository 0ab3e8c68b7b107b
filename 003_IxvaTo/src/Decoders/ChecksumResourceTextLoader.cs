// Declares the hidden-text decoder ChecksumResourceTextLoader. Its resource blob is not in the repository,
// so every call throws: the text it hides is not recovered here.
using System.Resources;

namespace IxvaTo.MelriNia
{
    internal static class ChecksumResourceTextLoader
    {
        internal static string DecodeChecksumResourceText(int Key, int Start, int Length) { throw new MissingManifestResourceException(nameof(ChecksumResourceTextLoader)); }
    }
}
