using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace IxvaTo
{
    /// <summary>
    /// Password-based AES for short texts kept in files and settings: the key and IV come from
    /// the password (PBKDF2), the result is Base64. Decrypting Base64 with a wrong password throws.
    /// </summary>
    public static class EncDec
    {
        public static string Encrypt(string tekst, string haslo)
        {
            return Aes(tekst, haslo, "EncDec", true);
        }

        /// <summary>A text that is not Base64 was stored in plain (the locks' default SystemID "1" in Settings) and comes back as it is.</summary>
        public static string Decrypt(string tekst, string haslo)
        {
            try { Convert.FromBase64String(tekst ?? ""); }
            catch (FormatException) { return tekst; }
            return Aes(tekst, haslo, "EncDec", false);
        }

        internal static string Aes(string tekst, string haslo, string sol, bool szyfruj)
        {
            using (Rfc2898DeriveBytes klucz = new Rfc2898DeriveBytes(haslo ?? "", Encoding.UTF8.GetBytes("IxvaTo.EncDec." + sol), 1000))
            using (RijndaelManaged aes = new RijndaelManaged())
            {
                aes.Key = klucz.GetBytes(32);
                aes.IV = klucz.GetBytes(16);
                byte[] dane = szyfruj ? Encoding.UTF8.GetBytes(tekst ?? "") : Convert.FromBase64String(tekst ?? "");
                using (ICryptoTransform t = szyfruj ? aes.CreateEncryptor() : aes.CreateDecryptor())
                {
                    byte[] wynik = t.TransformFinalBlock(dane, 0, dane.Length);
                    return szyfruj ? Convert.ToBase64String(wynik) : Encoding.UTF8.GetString(wynik);
                }
            }
        }
    }
}
