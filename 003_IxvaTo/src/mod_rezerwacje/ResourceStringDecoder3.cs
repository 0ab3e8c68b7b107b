/*
 * Decodes a string from an embedded resource span: the bytes are XOR-ed with a pseudo-random mask
 * seeded from Key and read as UTF-16. Decoded strings are cached by seed, and the lock makes cache
 * lookup, decoding and insertion happen as one step for each caller.
 */
namespace IxvaTo.mod_rezerwacje
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Text;

    internal static class ResourceStringDecoder3
    {
        private static readonly object s_lock = new object();
        private static Dictionary<int, string> s_locals;

        internal static string Decode(int Key, int Start, int Length)
        {
            lock (s_lock)
            {
                // The same seed keys the cache and seeds Random, so the mask is reproducible, and
                // a second call with a matching seed skips decoding even if Start or Length
                // differ.
                int seed = (Key ^ 696182595);
                if (s_locals != null && s_locals.ContainsKey(seed))
                {
                    return s_locals[seed];
                }
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                byte[] data;
                using (Stream manifestResourceStream = executingAssembly.GetManifestResourceStream("918e06b344a74ba7bef7958a504c2e49"))
                {
                    data = new byte[manifestResourceStream.Length];
                    manifestResourceStream.Read(data, 0, Convert.ToInt32(manifestResourceStream.Length));
                }
                // The offset is XOR-ed with the public key token halves when the token is eight
                // bytes long, and with a fixed constant otherwise.
                int offset = Start;
                byte[] publicKeyToken = executingAssembly.GetName().GetPublicKeyToken();
                if (publicKeyToken != null && publicKeyToken.Length == 8)
                {
                    int tokenLow = BitConverter.ToInt32(publicKeyToken, 0);
                    int tokenHigh = BitConverter.ToInt32(publicKeyToken, 4);
                    offset ^= (tokenLow ^ tokenHigh);
                }
                else
                {
                    offset ^= 1457970744;
                }
                // Example: a count of 4 copies four bytes and yields two UTF-16 characters.
                int count = Length ^ 2044102816;
                byte[] buffer = new byte[count];
                int index = 0;
                for (int i = offset; i < offset + count; i++)
                {
                    buffer[index++] = data[i];
                }
                byte[] mask = new byte[count];
                new Random(seed).NextBytes(mask);
                for (int j = 0; j < count; j++)
                {
                    buffer[j] ^= mask[j];
                }
                string text = Encoding.Unicode.GetString(buffer);
                if (s_locals == null)
                {
                    s_locals = new Dictionary<int, string>();
                }
                s_locals.Add(seed, text);
                return text;
            }
        }
    }
}
