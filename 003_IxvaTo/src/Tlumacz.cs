namespace IxvaTo
{
    /// <summary>
    /// Translates a text through the IxvaTo.ResourcesTranslations set (CMain.Translate); a text
    /// without a translation is returned as it is.
    /// </summary>
    public static class Tlumacz
    {
        public static string T(string tekst)
        {
            return CMain.Translate(tekst) ?? tekst;
        }
    }
}
