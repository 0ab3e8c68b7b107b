namespace IxvaTo.PlugIn
{
    /// <summary>
    /// Informacje o u¿ytkowniku programu.
    /// </summary>
    public class CUser
    {
        #region Public fields
        /// <summary>
        /// Public fields rather than properties, so values are copied by field access and nothing
        /// validates them.
        /// </summary>
        public int UserID;

        public string Name = "";

        public string UserName = "";

        public string Email = "";

        public string Password = "";

        /// <summary>
        /// A new user defaults to mrecep, not admin, so an unset role never grants user management.
        /// </summary>
        public CUser.UserTypes userType = CUser.UserTypes.mrecep;


        /// <summary>
        /// Typy u¿ytkowników posiadaj¹cych dostêp do aplikacji.
        /// </summary>
        public enum UserTypes
        {
            /// <summary>
            /// Declared first, so admin is the enum's zero value; a role stored as an integer 0
            /// maps to admin.
            /// </summary>
            admin,
            /// <summary>
            /// U¿ytkownik o uprawnieniach zwyk³ego recepcjonisty, nie mo¿e usuwaæ, edytowaæ, czy dodawaæ u¿ytkowników systemu.
            /// </summary>
            recep,
            /// <summary>
            /// U¿ytkownik o uprawnieniach zwyk³ego recepcjonisty, nie mo¿e usuwaæ, edytowaæ, czy dodawaæ u¿ytkowników systemu.
            /// </summary>
            mrecep,
            /// <summary>
            /// U¿ytkownik portalu rezerwacyjnego/W³aœciciel obiektu, nie mo¿e usuwaæ, edytowaæ, czy dodawaæ u¿ytkowników systemu.
            /// </summary>
            portal,
            /// <summary>
            /// Portal dla gosci.
            /// Konto wyœwietlaj¹ce rezerwacje gosci danego obiektu .
            /// </summary>
            gosc,
            /// <summary>
            /// Ksiêgowoœæ, przegl¹danie zawartoœci programu bez mo¿liwoœci modyfikacji danych, drukowanie raportów z zakresu ksiêgowoœci.
            /// </summary>
            ksieg
        }
#endregion

    }
}
