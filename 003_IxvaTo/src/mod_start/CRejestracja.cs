namespace IxvaTo.mod_start
{
    /// <summary>
    /// Texts of the registration forms; a name without a translation is returned as it is.
    /// </summary>
    public static class CRejestracja
    {
        public static string Translate(string nazwa)
        {
            return CMain.Translate(nazwa) ?? nazwa;
        }
    }
}
