/*
 * Holds static default values for customer and stay fields, shared across the whole process. Text
 * fields start from the jestem setting, the guest count starts at zero and the child flag starts
 * at false.
 */
using System;
using IxvaTo.Properties;
using IxvaTo;

namespace IxvaTo.mod_admin
{
    using Settings = IxvaTo.Properties.Settings;

    public class CProAdmin
    {
        public static string Surname = Settings.Default.jestem;
        public static string adres = Settings.Default.jestem;
        public static string telefon = Settings.Default.jestem;
        public static string email = Settings.Default.jestem;
        public static string Remarks = Settings.Default.jestem;
        public static string firma = Settings.Default.jestem;
        public static string TaxId = Settings.Default.jestem;
        public static bool dziecko = false;
        public static int osob = 0;
        /// <summary>
        /// Static initialisers run once, on first use of the class. Both dates therefore stay fixed
        /// to the day of that first access.
        /// </summary>
        public static DateTime DateFrom = DateTime.Today;
        public static DateTime DateTo = DateTime.Today.AddDays(1);
        public static string Notes = Settings.Default.jestem;
    }
}
