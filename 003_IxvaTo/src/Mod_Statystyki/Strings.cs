// The strongly typed wrapper of the program's Strings.resx (IxvaTo.Strings), which the tree lacks:
// every text is read from those resources by its own name; a text they do not hold comes back null.
using System.Resources;
using System.Runtime.CompilerServices;

namespace IxvaTo
{
    /// <summary>
    /// Each property below passes its own name to Get. A property name must therefore match a
    /// resource key exactly, or the lookup returns null.
    /// </summary>
    internal static class Strings
    {
        /// <summary>
        /// Created once, when the class is first used. The resources must be embedded in this
        /// assembly under the base name IxvaTo.Strings.
        /// </summary>
        private static readonly ResourceManager resourceMan = new ResourceManager("IxvaTo.Strings", typeof(Strings).Assembly);

        /// <summary>
        /// CallerMemberName fills name with the caller's name at compile time. Inside the HotelID
        /// getter, for example, name becomes "HotelID" without the property spelling it out.
        /// </summary>
        private static string Get([CallerMemberName] string name = null)
        {
            // GetString without a culture uses the current UI culture and falls back to the
            // neutral resources. A key held in neither gives null, while a missing resource set
            // throws MissingManifestResourceException.
            return resourceMan.GetString(name);
        }

        /// <summary>
        /// Every access reads the resource again through the manager. The value is not stored in
        /// the property, so a change of UI culture shows up on the next read.
        /// </summary>
        internal static string CloseBracket { get { return Get(); } }
        internal static string CommonWszystkie { get { return Get(); } }
        internal static string DateFrom_ { get { return Get(); } }
        internal static string DateTo_ { get { return Get(); } }
        internal static string DecimalFormat { get { return Get(); } }
        internal static string HotelID { get { return Get(); } }
        internal static string KindOfRoom { get { return Get(); } }
        internal static string PinAdults { get { return Get(); } }
        internal static string PinCS { get { return Get(); } }
        internal static string PinCheckInTime { get { return Get(); } }
        internal static string PinCheckOutTime { get { return Get(); } }
        internal static string PinKids { get { return Get(); } }
        internal static string PinKids2 { get { return Get(); } }
        internal static string Pin_RoomRate { get { return Get(); } }
        internal static string Quantity { get { return Get(); } }
        internal static string Statystyki_Brak_danych_do_wyswietlenia_ { get { return Get(); } }
        internal static string Statystyki_Pokoj { get { return Get(); } }
        internal static string Statystyki_Razem { get { return Get(); } }
        internal static string Statystyki_StatisticsEvents { get { return Get(); } }
        internal static string Statystyki_StatisticsEvents2 { get { return Get(); } }
        internal static string Statystyki_StatisticsEvents2_2 { get { return Get(); } }
        internal static string Statystyki_StatisticsEvents2_3 { get { return Get(); } }
        internal static string Statystyki_StatisticsEvents2_4 { get { return Get(); } }
        internal static string Statystyki_StatisticsEvents_1 { get { return Get(); } }
        internal static string Statystyki_UpdateRemoteUsersCount { get { return Get(); } }
        internal static string Statystyki_UpdateRemoteUsersCount_2 { get { return Get(); } }
        internal static string Statystyki_UpdateRemoteUsersCount_3 { get { return Get(); } }
        internal static string Statystyki_UpdateRemoteUsersCount_4 { get { return Get(); } }
        internal static string Statystyki_UpdateRemoteUsersCount_5 { get { return Get(); } }
        internal static string Statystyki_UpdateRemoteUsersCount_6 { get { return Get(); } }
        internal static string Statystyki_Wykorzystanie_Posilkow_ { get { return Get(); } }
    }
}
