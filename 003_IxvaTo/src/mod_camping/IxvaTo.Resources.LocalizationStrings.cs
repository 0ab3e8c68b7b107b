/*
 * Builds one ResourceManager when the type is initialized, from the assembly holding CSamochod and
 * a base name read through ResourceTextSource, then looks up strings by name through it.
 */
namespace IxvaTo.mod_camping {
    /// <summary>
    ///   Klasa zasobu s miejscowo stringowany itd.
    /// </summary>
    internal class LocalizationStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        static LocalizationStrings() {
            global::System.Reflection.Assembly a = typeof(CSamochod).Assembly;

            resourceMan = new global::System.Resources.ResourceManager(ResourceTextSource.ReadSourceText(300390626, 493649996, 1760807320), a);
        }

        public static string Translate(string nazwa)
        {
            // GetString returns null when no resource has this name.
            return resourceMan.GetString(nazwa);
        }
    }
}
