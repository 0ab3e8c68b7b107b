namespace IxvaTo.mod_camping
{
    /// <summary>
    /// The delete procedures of the camping dictionaries, as the statements they run (the database
    /// engine has no stored procedures). A sector that still has plots is refused by the schema.
    /// </summary>
    internal static class Procedury
    {
        public const string tp_PLANER_SektorD = "DELETE FROM PLANER_SEKTOR WHERE PlanerSektorID = @PlanerSektorID";
        public const string tp_PLANER_DzialkaD = "DELETE FROM PLANER_DZIALKA WHERE PlanerDzialkaID = @PlanerDzialkaID";
    }
}
