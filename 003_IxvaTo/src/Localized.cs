using System.Resources;

namespace IxvaTo
{
    /// <summary>
    /// Typed access to the texts in Localized.resx: one nested class per form or class, one
    /// property per text (resource name "Class.property").
    /// </summary>
    internal static class Localized
    {
        private static readonly ResourceManager rm = new ResourceManager("IxvaTo.Localized", typeof(Localized).Assembly);

        internal static class Load_Load
        {
            internal static string wersja { get { return rm.GetString("Load_Load.wersja"); } }
            internal static string str61 { get { return rm.GetString("Load_Load.str61"); } }
            internal static string DBStr { get { return rm.GetString("Load_Load.DBStr"); } }
        }

        internal static class Settings_Faktury
        {
            internal static string wyswZalBudynek { get { return rm.GetString("Settings_Faktury.wyswZalBudynek"); } }
        }
    }
}
