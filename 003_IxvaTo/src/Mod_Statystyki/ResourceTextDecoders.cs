/*
 * Eight static classes each turn an integer key plus an encoded start and length into a string
 * taken from one embedded manifest resource per class. Each call takes its class's lock and
 * returns a cached string if the derived key was seen before. Otherwise it reads the whole
 * resource, recovers the real offset and byte count by XOR, removes a pseudo-random mask from that
 * slice, and decodes the bytes as UTF-16 little-endian text. The offset depends on the executing
 * assembly's public key token, so the same arguments select a different slice when the assembly is
 * signed with another key or not signed at all. The classes share no state: each has its own lock,
 * cache and resource name.
 */
namespace IxvaTo.Mod_Statystyki {

    /// <summary>
    /// Decodes strings from its own resource; the three int arguments mean nothing until they are
    /// XORed with this class's constants.
    /// </summary>
    internal static class ResourceTextDecoderAlpha {

        /// <summary>
        /// Guards Cache and the whole decode. The static constructor assigns it, so it exists
        /// before the first call can lock on it.
        /// </summary>
        private static readonly object SyncRoot;
        /// <summary>
        /// Created lazily and only ever added to, so each distinct derived key is decoded once per
        /// process and then served from memory.
        /// </summary>
        private static System.Collections.Generic.Dictionary<int, string> Cache;

        static ResourceTextDecoderAlpha() {
            SyncRoot = new object();
        }

        /// <summary>
        /// Key picks the mask seed and cache slot, Start gives the encoded offset, and Length gives
        /// the encoded byte count. Callers must pass the three values together as they were stored;
        /// mixing values from different strings decodes the wrong bytes or reads past the resource.
        /// </summary>
        internal static string DecodeResourceTextAlpha(int Key, int Start, int Length) {
            lock(SyncRoot) {
                // The derived key, not Key itself, is both the cache slot and the Random seed, so
                // the same Key always yields the same mask and the same cache entry.
                int cacheKey = Key ^ 857263720;
                // The check runs inside the lock, so two threads asking for the same key cannot
                // both reach Cache.Add and throw on a duplicate.
                if( Cache != null && Cache.ContainsKey(cacheKey)) {
                    return Cache[cacheKey];
                }
                
                // GetExecutingAssembly is the assembly that holds this class, so the resource
                // bytes and the public key token below come from the same file.
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                System.IO.Stream stream = assembly.GetManifestResourceStream("8f4075aa8dcd419eac2416237a9b29f0");
                byte[] data;
                // The using block disposes the stream once the copy is done. Every cache miss
                // reads the full resource into memory, not just the slice it needs.
                using(stream) {
                    data = new byte[stream.Length];
                    stream.Read(data, 0, System.Convert.ToInt32(stream.Length));
                }
                int offset = Start;

                // An unsigned assembly gives an empty token. The length test sends that case, and
                // null, to the fixed constant in the else branch.
                var token = assembly.GetName().GetPublicKeyToken();
                if( token != null && token.Length == 8) {
                    // The eight token bytes are read as two ints and both are XORed into Start.
                    // The recovered offset is therefore correct only under the signing key the
                    // data was encoded for.
                    int tokenLow = System.BitConverter.ToInt32(token, 0);
                    int tokenHigh = System.BitConverter.ToInt32(token, 4);

                    offset ^= tokenLow ^ tokenHigh;
                } else {
                    offset ^= 845450620;
                }
                
                // Example: if Length equals 900156286 ^ 10, then length is 10, ten bytes are
                // copied, and five UTF-16 characters come back.
                int length = Length ^ 900156286;
                byte[] buffer = new byte[length];
                int index = 0;
                // Copies data[offset] through data[offset + length - 1] into buffer, starting at
                // index 0. The recovered offset and length must keep this range inside data.
                for( int position = offset; position < offset + length; position++) {
                    buffer[index++] = data[position];
                }
      
                byte[] mask = new byte[length];
                // Seeding with cacheKey reproduces the mask that was applied when the text was
                // encoded; any other seed gives different bytes.
                System.Random random = new System.Random(cacheKey);
                random.NextBytes(mask);
                // XOR is its own inverse, so applying the same mask again restores the plain
                // bytes.
                for( int i = 0; i < length; i++) {
                    buffer[i] ^= mask[i];
                }

                // Encoding.Unicode is UTF-16 little-endian, so each character takes two bytes; an
                // odd length leaves a trailing byte that is not a whole character.
                string text = System.Text.Encoding.Unicode.GetString(buffer);

                // Created on the first miss instead of in the constructor. This still happens
                // under the lock, so only one dictionary is ever made.
                if( Cache == null) {
                    Cache = new System.Collections.Generic.Dictionary<int, string>();
                }
                Cache.Add(cacheKey, text);
                return text;
            }
        }
    }

}

namespace IxvaTo.Mod_Statystyki {

    /// <summary>
    /// Runs the same steps as ResourceTextDecoderAlpha but with its own resource, constants, lock
    /// and cache, so equal arguments passed to different classes give unrelated results.
    /// </summary>
    internal static class ResourceTextDecoderBravo {

        private static readonly object SyncRoot;
        private static System.Collections.Generic.Dictionary<int, string> Cache;

        /// <summary>
        /// Assigns SyncRoot before any call can lock on it.
        /// </summary>
        static ResourceTextDecoderBravo() {
            SyncRoot = new object();
        }

        internal static string DecodeResourceTextBravo(int Key, int Start, int Length) {
            lock(SyncRoot) {
                // This class's constant differs from the others, so the same Key seeds a different
                // mask here than in another decoder.
                int cacheKey = Key ^ 2031021758;
                if( Cache != null && Cache.ContainsKey(cacheKey)) {
                    return Cache[cacheKey];
                }
                
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                // Only this resource is read; a Start or Length encoded for another class's
                // resource does not line up with these bytes.
                System.IO.Stream stream = assembly.GetManifestResourceStream("0bad895a36e4491da63c290f78f2a099");
                byte[] data;
                using(stream) {
                    data = new byte[stream.Length];
                    stream.Read(data, 0, System.Convert.ToInt32(stream.Length));
                }
                int offset = Start;

                var token = assembly.GetName().GetPublicKeyToken();
                // Signed: offset = Start ^ tokenLow ^ tokenHigh. Unsigned or no token: offset =
                // Start ^ 720197769.
                if( token != null && token.Length == 8) {
                    int tokenLow = System.BitConverter.ToInt32(token, 0);
                    int tokenHigh = System.BitConverter.ToInt32(token, 4);

                    offset ^= tokenLow ^ tokenHigh;
                } else {
                    offset ^= 720197769;
                }
                
                // length sets the buffer size, the copy count and the mask size, so all three
                // always match.
                int length = Length ^ 1116475534;
                byte[] buffer = new byte[length];
                int index = 0;
                for( int position = offset; position < offset + length; position++) {
                    buffer[index++] = data[position];
                }
      
                byte[] mask = new byte[length];
                // The same seed gives the same byte sequence, which is what makes the stored bytes
                // recoverable.
                System.Random random = new System.Random(cacheKey);
                random.NextBytes(mask);
                for( int i = 0; i < length; i++) {
                    buffer[i] ^= mask[i];
                }

                // Two bytes become one character; for example, 8 bytes yield a 4-character string.
                string text = System.Text.Encoding.Unicode.GetString(buffer);

                if( Cache == null) {
                    Cache = new System.Collections.Generic.Dictionary<int, string>();
                }
                // The key cannot already be present, because the ContainsKey check above ran under
                // the same lock.
                Cache.Add(cacheKey, text);
                return text;
            }
        }
    }

}

namespace IxvaTo.Mod_Statystyki {

    /// <summary>
    /// Same algorithm as the other decoders, but SyncRoot is set by a field initializer instead of
    /// a static constructor.
    /// </summary>
    internal static class ResourceTextDecoderCharlie {

        private static System.Collections.Generic.Dictionary<int, string> Cache;
        /// <summary>
        /// C# runs this initializer before the class is first used, so the lock object exists
        /// before DecodeResourceTextCharlie can run.
        /// </summary>
        private static readonly object SyncRoot = new object();

        internal static string DecodeResourceTextCharlie(int Key, int Start, int Length) {
            lock(SyncRoot) {
                // The derived key is kept for both the cache lookup and the mask seed below.
                int cacheKey = Key ^ 1931636385;
                if( Cache != null && Cache.ContainsKey(cacheKey)) {
                    return Cache[cacheKey];
                }
                
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                System.IO.Stream stream = assembly.GetManifestResourceStream("725d3cb799a949508d2604552091ee5f");
                byte[] data;
                using(stream) {
                    data = new byte[stream.Length];
                    stream.Read(data, 0, System.Convert.ToInt32(stream.Length));
                }
                int offset = Start;

                var token = assembly.GetName().GetPublicKeyToken();
                // Both halves of the token feed the offset; a token of any length other than eight
                // falls back to 451194537.
                if( token != null && token.Length == 8) {
                    int tokenLow = System.BitConverter.ToInt32(token, 0);
                    int tokenHigh = System.BitConverter.ToInt32(token, 4);

                    offset ^= tokenLow ^ tokenHigh;
                } else {
                    offset ^= 451194537;
                }
                
                int length = Length ^ 290234195;
                byte[] buffer = new byte[length];
                int index = 0;
                // index and position advance together, so buffer[0] receives data[offset].
                for( int position = offset; position < offset + length; position++) {
                    buffer[index++] = data[position];
                }
      
                byte[] mask = new byte[length];
                System.Random random = new System.Random(cacheKey);
                random.NextBytes(mask);
                for( int i = 0; i < length; i++) {
                    buffer[i] ^= mask[i];
                }

                string text = System.Text.Encoding.Unicode.GetString(buffer);

                // The first successful decode creates the cache and later ones reuse it.
                if( Cache == null) {
                    Cache = new System.Collections.Generic.Dictionary<int, string>();
                }
                Cache.Add(cacheKey, text);
                return text;
            }
        }
    }

}

namespace IxvaTo.Mod_Statystyki {

    /// <summary>
    /// Identical in structure to ResourceTextDecoderAlpha, with its own resource name and XOR
    /// constants.
    /// </summary>
    internal static class ResourceTextDecoderDelta {

        private static readonly object SyncRoot;
        private static System.Collections.Generic.Dictionary<int, string> Cache;

        static ResourceTextDecoderDelta() {
            SyncRoot = new object();
        }

        internal static string DecodeResourceTextDelta(int Key, int Start, int Length) {
            lock(SyncRoot) {
                // The cache hit path returns before the resource is opened, so repeated keys cost
                // only a dictionary lookup.
                int cacheKey = Key ^ 1074104414;
                if( Cache != null && Cache.ContainsKey(cacheKey)) {
                    return Cache[cacheKey];
                }
                
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                // Each miss opens a new stream from the manifest and fully consumes it.
                System.IO.Stream stream = assembly.GetManifestResourceStream("8f36c1ef37a24cd79db6f4ca9206b395");
                byte[] data;
                using(stream) {
                    data = new byte[stream.Length];
                    stream.Read(data, 0, System.Convert.ToInt32(stream.Length));
                }
                int offset = Start;

                var token = assembly.GetName().GetPublicKeyToken();
                // The key-derived offset must match the one used when the resource was encoded, or
                // the copied slice is the wrong bytes.
                if( token != null && token.Length == 8) {
                    int tokenLow = System.BitConverter.ToInt32(token, 0);
                    int tokenHigh = System.BitConverter.ToInt32(token, 4);

                    offset ^= tokenLow ^ tokenHigh;
                } else {
                    offset ^= 1191434064;
                }
                
                // The caller's Length is never used directly; only Length ^ 721438924 sizes the
                // work.
                int length = Length ^ 721438924;
                byte[] buffer = new byte[length];
                int index = 0;
                for( int position = offset; position < offset + length; position++) {
                    buffer[index++] = data[position];
                }
      
                byte[] mask = new byte[length];
                // A new Random is made per miss, so the mask always starts from the first value
                // for this seed.
                System.Random random = new System.Random(cacheKey);
                random.NextBytes(mask);
                for( int i = 0; i < length; i++) {
                    buffer[i] ^= mask[i];
                }

                string text = System.Text.Encoding.Unicode.GetString(buffer);

                if( Cache == null) {
                    Cache = new System.Collections.Generic.Dictionary<int, string>();
                }
                // Stored before returning, so the next call with this Key skips every step above.
                Cache.Add(cacheKey, text);
                return text;
            }
        }
    }

}

namespace IxvaTo.Mod_Statystyki {

    /// <summary>
    /// Decodes from its own resource, with SyncRoot created inline like ResourceTextDecoderCharlie.
    /// </summary>
    internal static class ResourceTextDecoderEcho {

        private static System.Collections.Generic.Dictionary<int, string> Cache;
        private static readonly object SyncRoot = new object();

        internal static string DecodeResourceTextEcho(int Key, int Start, int Length) {
            lock(SyncRoot) {
                // cacheKey is fixed for a given Key, so lookups and mask seeds stay stable for the
                // life of the process.
                int cacheKey = Key ^ 12414742;
                if( Cache != null && Cache.ContainsKey(cacheKey)) {
                    return Cache[cacheKey];
                }
                
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                System.IO.Stream stream = assembly.GetManifestResourceStream("e9ca2f9671364fac933667a2e4b9520f");
                byte[] data;
                using(stream) {
                    data = new byte[stream.Length];
                    stream.Read(data, 0, System.Convert.ToInt32(stream.Length));
                }
                int offset = Start;

                var token = assembly.GetName().GetPublicKeyToken();
                // A null token is checked first, so Length is never read on null.
                if( token != null && token.Length == 8) {
                    int tokenLow = System.BitConverter.ToInt32(token, 0);
                    int tokenHigh = System.BitConverter.ToInt32(token, 4);

                    offset ^= tokenLow ^ tokenHigh;
                } else {
                    offset ^= 1223480734;
                }
                
                // Example: Length equal to 38257602 ^ 6 gives length 6, which decodes to three
                // characters.
                int length = Length ^ 38257602;
                byte[] buffer = new byte[length];
                int index = 0;
                for( int position = offset; position < offset + length; position++) {
                    buffer[index++] = data[position];
                }
      
                byte[] mask = new byte[length];
                System.Random random = new System.Random(cacheKey);
                random.NextBytes(mask);
                // Uses the same length as the copy loop, so every copied byte is unmasked exactly
                // once.
                for( int i = 0; i < length; i++) {
                    buffer[i] ^= mask[i];
                }

                string text = System.Text.Encoding.Unicode.GetString(buffer);

                if( Cache == null) {
                    Cache = new System.Collections.Generic.Dictionary<int, string>();
                }
                // Adding happens inside the lock, so concurrent misses on different keys do not
                // corrupt the dictionary.
                Cache.Add(cacheKey, text);
                return text;
            }
        }
    }

}

namespace IxvaTo.Mod_Statystyki {

    /// <summary>
    /// The same decode steps with this class's own resource and constants.
    /// </summary>
    internal static class ResourceTextDecoderFoxtrot {

        private static readonly object SyncRoot;
        private static System.Collections.Generic.Dictionary<int, string> Cache;

        static ResourceTextDecoderFoxtrot() {
            SyncRoot = new object();
        }

        internal static string DecodeResourceTextFoxtrot(int Key, int Start, int Length) {
            lock(SyncRoot) {
                // Everything after this depends on cacheKey being identical to the value used when
                // the text was encoded.
                int cacheKey = Key ^ 1082432140;
                if( Cache != null && Cache.ContainsKey(cacheKey)) {
                    return Cache[cacheKey];
                }
                
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                System.IO.Stream stream = assembly.GetManifestResourceStream("8120035aaef643ba964dd09d5789700e");
                byte[] data;
                using(stream) {
                    data = new byte[stream.Length];
                    stream.Read(data, 0, System.Convert.ToInt32(stream.Length));
                }
                int offset = Start;

                var token = assembly.GetName().GetPublicKeyToken();
                // Re-signing the assembly changes tokenLow ^ tokenHigh and therefore every offset
                // this class computes.
                if( token != null && token.Length == 8) {
                    int tokenLow = System.BitConverter.ToInt32(token, 0);
                    int tokenHigh = System.BitConverter.ToInt32(token, 4);

                    offset ^= tokenLow ^ tokenHigh;
                } else {
                    offset ^= 1414526770;
                }
                
                // length sets the buffer size directly, so it must come out non-negative after the
                // XOR.
                int length = Length ^ 642965731;
                byte[] buffer = new byte[length];
                int index = 0;
                for( int position = offset; position < offset + length; position++) {
                    buffer[index++] = data[position];
                }
      
                byte[] mask = new byte[length];
                System.Random random = new System.Random(cacheKey);
                random.NextBytes(mask);
                for( int i = 0; i < length; i++) {
                    buffer[i] ^= mask[i];
                }

                // No trimming or validation follows; the decoded bytes are returned exactly as
                // they come out of the mask.
                string text = System.Text.Encoding.Unicode.GetString(buffer);

                if( Cache == null) {
                    Cache = new System.Collections.Generic.Dictionary<int, string>();
                }
                Cache.Add(cacheKey, text);
                return text;
            }
        }
    }

}

namespace IxvaTo.Mod_Statystyki {

    /// <summary>
    /// Follows the shared decode sequence, using its own resource and lock.
    /// </summary>
    internal static class ResourceTextDecoderGolf {

        private static readonly object SyncRoot;
        private static System.Collections.Generic.Dictionary<int, string> Cache;

        static ResourceTextDecoderGolf() {
            SyncRoot = new object();
        }

        internal static string DecodeResourceTextGolf(int Key, int Start, int Length) {
            lock(SyncRoot) {
                // The lock is held for the whole decode, so callers of this class are serialized
                // even on cache misses.
                int cacheKey = Key ^ 429566261;
                if( Cache != null && Cache.ContainsKey(cacheKey)) {
                    return Cache[cacheKey];
                }
                
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                // The resource bytes are read fresh here only when the cache misses.
                System.IO.Stream stream = assembly.GetManifestResourceStream("39a6599c80b04aae906cdfbd453c1a03");
                byte[] data;
                using(stream) {
                    data = new byte[stream.Length];
                    stream.Read(data, 0, System.Convert.ToInt32(stream.Length));
                }
                int offset = Start;

                var token = assembly.GetName().GetPublicKeyToken();
                // Unsigned builds take the else branch and XOR Start with 1477507423 instead.
                if( token != null && token.Length == 8) {
                    int tokenLow = System.BitConverter.ToInt32(token, 0);
                    int tokenHigh = System.BitConverter.ToInt32(token, 4);

                    offset ^= tokenLow ^ tokenHigh;
                } else {
                    offset ^= 1477507423;
                }
                
                int length = Length ^ 1978096863;
                byte[] buffer = new byte[length];
                int index = 0;
                // The loop stops at offset + length, copying exactly length bytes.
                for( int position = offset; position < offset + length; position++) {
                    buffer[index++] = data[position];
                }
      
                byte[] mask = new byte[length];
                System.Random random = new System.Random(cacheKey);
                random.NextBytes(mask);
                for( int i = 0; i < length; i++) {
                    buffer[i] ^= mask[i];
                }

                string text = System.Text.Encoding.Unicode.GetString(buffer);

                if( Cache == null) {
                    Cache = new System.Collections.Generic.Dictionary<int, string>();
                }
                // After this Add, this key never reaches the resource code again.
                Cache.Add(cacheKey, text);
                return text;
            }
        }
    }

}

namespace IxvaTo.Mod_Statystyki {

    /// <summary>
    /// The last of the eight decoders; its behaviour matches the others apart from its resource and
    /// constants.
    /// </summary>
    internal static class ResourceTextDecoderHotel {

        private static readonly object SyncRoot;
        private static System.Collections.Generic.Dictionary<int, string> Cache;

        static ResourceTextDecoderHotel() {
            SyncRoot = new object();
        }

        internal static string DecodeResourceTextHotel(int Key, int Start, int Length) {
            lock(SyncRoot) {
                // Mixing in 1634935205 keeps this class's cache slots and seeds separate from
                // those of the other classes.
                int cacheKey = Key ^ 1634935205;
                if( Cache != null && Cache.ContainsKey(cacheKey)) {
                    return Cache[cacheKey];
                }
                
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                System.IO.Stream stream = assembly.GetManifestResourceStream("9051761cdacb483eb4fadb304b806b8b");
                byte[] data;
                using(stream) {
                    data = new byte[stream.Length];
                    stream.Read(data, 0, System.Convert.ToInt32(stream.Length));
                }
                int offset = Start;

                var token = assembly.GetName().GetPublicKeyToken();
                // Both the token and the fallback only change offset; length and the mask do not
                // depend on signing.
                if( token != null && token.Length == 8) {
                    int tokenLow = System.BitConverter.ToInt32(token, 0);
                    int tokenHigh = System.BitConverter.ToInt32(token, 4);

                    offset ^= tokenLow ^ tokenHigh;
                } else {
                    offset ^= 217940871;
                }
                
                // Example: Length equal to 2096884309 ^ 4 gives length 4, which decodes to two
                // characters.
                int length = Length ^ 2096884309;
                byte[] buffer = new byte[length];
                int index = 0;
                for( int position = offset; position < offset + length; position++) {
                    buffer[index++] = data[position];
                }
      
                byte[] mask = new byte[length];
                System.Random random = new System.Random(cacheKey);
                // NextBytes fills the whole mask, one byte for each byte of buffer.
                random.NextBytes(mask);
                for( int i = 0; i < length; i++) {
                    buffer[i] ^= mask[i];
                }

                // The result is what callers receive, both now and from the cache on later calls.
                string text = System.Text.Encoding.Unicode.GetString(buffer);

                if( Cache == null) {
                    Cache = new System.Collections.Generic.Dictionary<int, string>();
                }
                // The cache holds every decoded string until the process ends.
                Cache.Add(cacheKey, text);
                return text;
            }
        }
    }

}
