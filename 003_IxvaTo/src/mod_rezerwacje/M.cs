/*
 * Status text keys. nameof makes each value equal its own identifier, so sta_pobyt is the string
 * "sta_pobyt", and renaming a constant changes the key that is looked up.
 */
namespace IxvaTo.mod_rezerwacje
{
    /// <summary>
    /// Klucze tekstów statusów rezerwacji, tłumaczone przez CRezerwacja.Translate (CRezHistoria).
    /// </summary>
    internal static class M
    {
        public const string sta_tempor = nameof(sta_tempor);
        public const string sta_potwierdz = nameof(sta_potwierdz);
        public const string sta_praca = nameof(sta_praca);
        public const string sta_pobyt = nameof(sta_pobyt);
        public const string sta_anulow = nameof(sta_anulow);
        public const string sta_wymeldow = nameof(sta_wymeldow);
    }
}
