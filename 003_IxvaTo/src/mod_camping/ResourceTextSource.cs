/*
 * Recovers strings from a byte block in an embedded manifest resource and caches each one under an
 * id derived from its key. The whole lookup runs inside one lock, so only one caller at a time
 * reads or fills the shared cache.
 */
namespace IxvaTo.mod_camping {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Text;


    internal static class ResourceTextSource {

        private static readonly object syncRoot = new object();

        private static Dictionary<int, string> cache;

        internal static string ReadSourceText(int key, int start, int length)
        {
            lock (syncRoot) {
                // The id is both the cache key and the Random seed below, so a given key always
                // yields the same mask.
                int id = key ^ 2061122675;
                if (cache != null && cache.ContainsKey(id)) {
                    return cache[id];
                }

                Assembly assembly = Assembly.GetExecutingAssembly();
                byte[] data;
                using (Stream stream = assembly.GetManifestResourceStream("8315b61977c145bbbbb085df58000607")) {
                    data = new byte[stream.Length];
                    stream.Read(data, 0, Convert.ToInt32(stream.Length));
                }

                int offset = start;
                byte[] token = assembly.GetName().GetPublicKeyToken();
                // With an 8-byte public key token, the start offset is XORed with both halves of
                // the token; otherwise a fixed value is used.
                if (token != null && token.Length == 8) {
                    offset ^= BitConverter.ToInt32(token, 0) ^ BitConverter.ToInt32(token, 4);
                } else {
                    offset ^= 493649996;
                }

                int count = length ^ 1760807328;
                byte[] text = new byte[count];
                int index = 0;
                for (int position = offset; position < offset + count; position++) {
                    text[index++] = data[position];
                }

                byte[] mask = new byte[count];
                // Each byte is XORed with a seeded pseudo-random mask of the same length.
                new Random(id).NextBytes(mask);
                for (int i = 0; i < count; i++) {
                    text[i] ^= mask[i];
                }

                string result = Encoding.Unicode.GetString(text);
                if (cache == null) {
                    cache = new Dictionary<int, string>();
                }
                cache.Add(id, result);
                return result;
            }
        }
    }
}
