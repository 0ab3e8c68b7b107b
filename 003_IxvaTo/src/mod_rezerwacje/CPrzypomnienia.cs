/*
 * Returns localized strings by key from this assembly's resources named
 * IxvaTo.mod_rezerwacje.CPrzypomnienia, through one ResourceManager that the static constructor
 * creates once.
 */
#region Using directives


#endregion

namespace IxvaTo.mod_rezerwacje
{
    internal class CPrzypomnienia
    {

        private static System.Resources.ResourceManager resourceMan;

        static CPrzypomnienia()
        {
            resourceMan = new global::System.Resources.ResourceManager("IxvaTo.mod_rezerwacje.CPrzypomnienia", typeof(CPrzypomnienia).Assembly);
        }

        public static string GetText(string nazwa)
        {
            // Looks up the key for the current UI culture; a key that is not found gives null.
            return resourceMan.GetString(nazwa);
        }

    }
}
