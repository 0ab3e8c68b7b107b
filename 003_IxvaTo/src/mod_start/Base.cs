/*
 * Four static classes each turn a key, start and length triple into a string taken from a byte
 * blob embedded as a manifest resource in the running assembly. Each call XORs the key with a
 * class-specific constant to form a cache key, and returns the cached string when one exists. On a
 * miss it loads the whole resource and derives the offset from the assembly's public key token. It
 * then unmasks the length, copies that byte slice and XORs it with bytes from a Random seeded by
 * the cache key. Finally it decodes the result as UTF-16. The classes share no state, since each
 * has its own lock, cache, resource name and constants.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace IxvaTo.mod_start
{
    internal static class ResourceStringDecryptorOne
    {
        /// <summary>
        /// Guards the cache and the resource read together, so concurrent callers of this class run
        /// one at a time.
        /// </summary>
        private static readonly object SyncRoot = new object();
        /// <summary>
        /// Maps each XORed key to its decoded text. Entries are only added, so a string stays for
        /// the life of the process.
        /// </summary>
        private static Dictionary<int, string> Cache = new Dictionary<int, string>();
        /// <summary>
        /// None of the three arguments is used raw. A cached key returns its stored string even
        /// when Start or Length differ from the first call.
        /// </summary>
        internal static string DecryptOne(int Key, int Start, int Length)
        {
            lock (SyncRoot)
            {
                // Unchecked keeps the offset + (length - 1) loop bound from throwing
                // OverflowException when the project compiles with overflow checks.
                unchecked
                {
                    int cacheKey = Key ^ 1768810990;
                    if ((Cache != null) && Cache.ContainsKey(cacheKey))
                    {
                        return Cache[cacheKey];
                    }

                    Assembly assem = Assembly.GetExecutingAssembly();
                    byte[] data;
                    // A cache miss reads the whole resource each time. A missing resource name
                    // gives a null stream, and reading its Length then throws.
                    using (Stream stream = assem.GetManifestResourceStream("87373cfef80045b8ac2949d34f4dc490"))
                    {
                        data = new byte[stream.Length];
                        stream.Read(data, 0, Convert.ToInt32(stream.Length));
                    }

                    int offset = Start;

                    // A strong-named assembly's 8-byte token is split into two ints whose XOR
                    // reshapes the offset. The start values therefore point at the right bytes
                    // only when the assembly is signed with the same key.
                    byte[] token = assem.GetName().GetPublicKeyToken();
                    if (((token != null) && (token.Length == 8)))
                    {
                        int tokenLow = BitConverter.ToInt32(token, 0);
                        int tokenHigh = BitConverter.ToInt32(token, 4);

                        offset = offset ^ (tokenLow ^ tokenHigh);
                    }
                    else
                    {
                        // An unsigned assembly has no 8-byte token, so this fixed constant
                        // reshapes the offset instead.
                        offset = offset ^ 1001041813;
                    }

                    // The unmasked length counts bytes. A length of 6 copies data[offset] through
                    // data[offset + 5] and decodes to three UTF-16 characters.
                    int length = Length ^ 1447478680;

                    byte[] buffer = new byte[length];
                    int index = 0;

                    // An offset or length that falls outside the resource makes data[pos] throw
                    // IndexOutOfRangeException. A negative length fails earlier, when the buffer
                    // is allocated.
                    for (int pos = offset; pos <= offset + (length - 1); pos++)
                    {
                        buffer[index] = data[pos];
                        index += 1;
                    }

                    byte[] mask = new byte[length];

                    // Seeding with the cache key makes the mask the same sequence for the same key
                    // on every call, so XOR with it restores the stored bytes.
                    Random random = new Random(cacheKey);
                    random.NextBytes(mask);

                    for (int idx = 0; idx <= length - 1; idx++)
                    {
                        buffer[idx] ^= mask[idx];
                    }

                    // Encoding.Unicode is little-endian UTF-16, so the bytes pair low byte first
                    // into each character.
                    String text = System.Text.Encoding.Unicode.GetString(buffer);

                    if (Cache == null)
                    {
                        Cache = new Dictionary<int, string>();
                    }
                    // The lock and the earlier lookup mean each key reaches Add once, so Add does
                    // not meet a duplicate.
                    Cache.Add(cacheKey, text);

                    return text;
                }
            }
        }
    }

    /// <summary>
    /// Follows the same steps as the first class, with its own resource, key constant, fallback
    /// offset and length mask. Its arguments only make sense for this class.
    /// </summary>
    internal static class ResourceStringDecryptorTwo
    {
        private static readonly object SyncRoot = new object();
        private static Dictionary<int, string> Cache = new Dictionary<int, string>();

        internal static string DecryptTwo(int Key, int Start, int Length)
        {
            lock (SyncRoot)
            {
                unchecked
                {
                    // A key meant for another class gives a different cache key and Random seed
                    // here, so it decodes to unrelated bytes.
                    int cacheKey = Key ^ 1915375525;
                    if ((Cache != null) && Cache.ContainsKey(cacheKey))
                    {
                        return Cache[cacheKey];
                    }

                    Assembly assem = Assembly.GetExecutingAssembly();
                    byte[] data;
                    using (Stream stream = assem.GetManifestResourceStream("89fda567304749639e83053a41ea192a"))
                    {
                        data = new byte[stream.Length];
                        stream.Read(data, 0, Convert.ToInt32(stream.Length));
                    }

                    int offset = Start;

                    // The offset depends on the signing key here too, so re-signing moves every
                    // slice this class reads.
                    byte[] token = assem.GetName().GetPublicKeyToken();
                    if (((token != null) && (token.Length == 8)))
                    {
                        int tokenLow = BitConverter.ToInt32(token, 0);
                        int tokenHigh = BitConverter.ToInt32(token, 4);

                        offset = offset ^ (tokenLow ^ tokenHigh);
                    }
                    else
                    {
                        offset = offset ^ 728271288;
                    }

                    // The length constant differs from the other classes, so the same raw Length
                    // gives a different byte count here.
                    int length = Length ^ 1573184462;

                    byte[] buffer = new byte[length];
                    int index = 0;

                    for (int pos = offset; pos <= offset + (length - 1); pos++)
                    {
                        buffer[index] = data[pos];
                        index += 1;
                    }

                    byte[] mask = new byte[length];

                    // The mask comes from the cache key, so changing the XOR constant above
                    // changes every string this class returns.
                    Random random = new Random(cacheKey);
                    random.NextBytes(mask);

                    for (int idx = 0; idx <= length - 1; idx++)
                    {
                        buffer[idx] ^= mask[idx];
                    }

                    String text = System.Text.Encoding.Unicode.GetString(buffer);

                    if (Cache == null)
                    {
                        Cache = new Dictionary<int, string>();
                    }
                    // The cache lives only in this class and is separate from the other three
                    // classes' caches.
                    Cache.Add(cacheKey, text);

                    return text;
                }
            }
        }
    }

    /// <summary>
    /// Repeats the same decoding steps over a third embedded resource, with constants that belong
    /// only to this class.
    /// </summary>
    internal static class ResourceStringDecryptorThree
    {
        private static readonly object SyncRoot = new object();
        private static Dictionary<int, string> Cache = new Dictionary<int, string>();

        internal static string DecryptThree(int Key, int Start, int Length)
        {
            lock (SyncRoot)
            {
                unchecked
                {
                    // This value serves both as the dictionary key and as the Random seed. Two raw
                    // keys that XOR to the same value share one cached string.
                    int cacheKey = Key ^ 1500804791;
                    if ((Cache != null) && Cache.ContainsKey(cacheKey))
                    {
                        return Cache[cacheKey];
                    }

                    Assembly assem = Assembly.GetExecutingAssembly();
                    byte[] data;
                    // The resource is read in full even when the requested slice is only a few
                    // bytes.
                    using (Stream stream = assem.GetManifestResourceStream("9db19aaafe004dd4a0d8c16e1501347d"))
                    {
                        data = new byte[stream.Length];
                        stream.Read(data, 0, Convert.ToInt32(stream.Length));
                    }

                    int offset = Start;

                    byte[] token = assem.GetName().GetPublicKeyToken();
                    if (((token != null) && (token.Length == 8)))
                    {
                        int tokenLow = BitConverter.ToInt32(token, 0);
                        int tokenHigh = BitConverter.ToInt32(token, 4);

                        offset = offset ^ (tokenLow ^ tokenHigh);
                    }
                    else
                    {
                        // Used only when the assembly lacks an 8-byte public key token.
                        offset = offset ^ 134635129;
                    }

                    int length = Length ^ 213514910;

                    byte[] buffer = new byte[length];
                    int index = 0;

                    for (int pos = offset; pos <= offset + (length - 1); pos++)
                    {
                        buffer[index] = data[pos];
                        index += 1;
                    }

                    byte[] mask = new byte[length];

                    Random random = new Random(cacheKey);
                    // NextBytes fills the whole mask, one byte for each copied data byte.
                    random.NextBytes(mask);

                    for (int idx = 0; idx <= length - 1; idx++)
                    {
                        buffer[idx] ^= mask[idx];
                    }

                    String text = System.Text.Encoding.Unicode.GetString(buffer);

                    if (Cache == null)
                    {
                        Cache = new Dictionary<int, string>();
                    }
                    // Storing the text means later calls with this key skip the resource read and
                    // the unmasking.
                    Cache.Add(cacheKey, text);

                    return text;
                }
            }
        }
    }

    /// <summary>
    /// Holds the fourth copy of the decoding steps, with its own resource name and constants.
    /// </summary>
    internal static class ResourceStringDecryptorFour
    {
        private static readonly object SyncRoot = new object();
        private static Dictionary<int, string> Cache = new Dictionary<int, string>();

        internal static string DecryptFour(int Key, int Start, int Length)
        {
            lock (SyncRoot)
            {
                unchecked
                {
                    // Only this XORed key decides cache hits. Start and Length are used only on
                    // the first call for a key.
                    int cacheKey = Key ^ 300236424;
                    if ((Cache != null) && Cache.ContainsKey(cacheKey))
                    {
                        return Cache[cacheKey];
                    }

                    Assembly assem = Assembly.GetExecutingAssembly();
                    byte[] data;
                    // Each class reads only its own resource, so blobs for different classes
                    // cannot be mixed.
                    using (Stream stream = assem.GetManifestResourceStream("6962716468b64b9eb2e951717f1908a6"))
                    {
                        data = new byte[stream.Length];
                        stream.Read(data, 0, Convert.ToInt32(stream.Length));
                    }

                    int offset = Start;

                    byte[] token = assem.GetName().GetPublicKeyToken();
                    if (((token != null) && (token.Length == 8)))
                    {
                        int tokenLow = BitConverter.ToInt32(token, 0);
                        int tokenHigh = BitConverter.ToInt32(token, 4);

                        offset = offset ^ (tokenLow ^ tokenHigh);
                    }
                    else
                    {
                        offset = offset ^ 328122559;
                    }

                    // A raw Length that unmasks to zero gives an empty buffer, and the method
                    // returns an empty string.
                    int length = Length ^ 1022482460;

                    byte[] buffer = new byte[length];
                    int index = 0;

                    for (int pos = offset; pos <= offset + (length - 1); pos++)
                    {
                        buffer[index] = data[pos];
                        index += 1;
                    }

                    byte[] mask = new byte[length];

                    Random random = new Random(cacheKey);
                    random.NextBytes(mask);

                    // XOR with the same mask reverses itself, so applying it once restores the
                    // bytes stored before masking.
                    for (int idx = 0; idx <= length - 1; idx++)
                    {
                        buffer[idx] ^= mask[idx];
                    }

                    String text = System.Text.Encoding.Unicode.GetString(buffer);

                    if (Cache == null)
                    {
                        Cache = new Dictionary<int, string>();
                    }
                    Cache.Add(cacheKey, text);

                    // The same string instance goes back to every later caller with this key,
                    // taken from the cache.
                    return text;
                }
            }
        }
    }
}
