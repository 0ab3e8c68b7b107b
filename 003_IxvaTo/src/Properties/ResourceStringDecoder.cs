/*
 * Returns a string rebuilt from a slice of an embedded resource, unmasked with a pseudo-random
 * stream seeded from Key, and caches each result by that seed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace IxvaTo.Properties
{
    internal static class ResourceStringDecoder
    {
        /// <summary>
        /// One lock covers the lazy cache creation, the lookup and Add, since Dictionary is not
        /// thread-safe and Add throws on a duplicate id.
        /// </summary>
        private static readonly object syncRoot = new object();
        private static Dictionary<int, string> cache;

        internal static string DecodeString(int Key, int Start, int Length)
        {
            lock (syncRoot)
            {
                int id = Key ^ 228636550;
                if (cache != null && cache.ContainsKey(id))
                {
                    return cache[id];
                }

                Assembly assembly = Assembly.GetExecutingAssembly();
                byte[] table;
                using (Stream stream = assembly.GetManifestResourceStream("dab135115f1b45c7b9184d4828327c11"))
                {
                    table = new byte[stream.Length];
                    stream.Read(table, 0, Convert.ToInt32(stream.Length));
                }

                int offset = Start;
                byte[] token = assembly.GetName().GetPublicKeyToken();
                // With an 8-byte public key token, the offset depends on the signing key. Without
                // one, Start is XORed with the constant, so a Start equal to it gives offset 0.
                if (token != null && token.Length == 8)
                {
                    offset ^= BitConverter.ToInt32(token, 0) ^ BitConverter.ToInt32(token, 4);
                }
                else
                {
                    offset ^= 1363644839;
                }

                int count = Length ^ 1242857879;
                byte[] data = new byte[count];
                Array.Copy(table, offset, data, 0, count);

                byte[] mask = new byte[count];
                // Random with a fixed seed repeats its sequence, and XOR undoes itself, so the
                // same id always restores the same bytes. Encoding.Unicode then reads two bytes
                // per character.
                new Random(id).NextBytes(mask);
                for (int index = 0; index < count; index++)
                {
                    data[index] ^= mask[index];
                }

                string text = Encoding.Unicode.GetString(data);
                if (cache == null)
                {
                    cache = new Dictionary<int, string>();
                }
                cache.Add(id, text);
                return text;
            }
        }
    }
}
