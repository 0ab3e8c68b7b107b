namespace IxvaTo
{
    /// <summary>
    /// Where the document dictionaries live: PathSłowników + ".FormName" is the resource set of a
    /// MelriNia form.
    /// </summary>
    public static class SlownikJęzyka
    {
        public static string PathSłowników = "IxvaTo.MelriNia";
    }
}
