namespace IxvaTo.mod_start
{
    /// <summary>
    /// Text encryption of the settings and licence files. The one-argument forms use the
    /// program's own key; the others take a password and a salt text.
    /// </summary>
    public static class CryptographyString
    {
        private const string KluczProgramu = "IxvaTo.mod_start.CryptographyString";

        public static string Encrypt(string tekst)
        {
            return EncDec.Aes(tekst, KluczProgramu, "", true);
        }

        public static string Decrypt(string tekst)
        {
            return EncDec.Aes(tekst, KluczProgramu, "", false);
        }

        public static string Encrypt(string tekst, string haslo, string sol)
        {
            return EncDec.Aes(tekst, haslo, sol, true);
        }

        public static string Decrypt(string tekst, string haslo, string sol)
        {
            return EncDec.Aes(tekst, haslo, sol, false);
        }
    }
}
