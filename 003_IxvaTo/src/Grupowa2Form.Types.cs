/*
 * Declares nested types for the form: explicit column indices, a zero-based enumeration, and a
 * delegate type for methods taking one string.
 */
namespace IxvaTo
{
    using System.Windows.Forms;

    /// <summary>
    /// Podsumowanie opisu dla Grupowa2Form.
    /// </summary>
    public partial class Grupowa2Form : Form
    {
        /// <summary>
        /// Members hold fixed column indices starting at 2; index 3 is skipped, so Dodaj is 2 and
        /// Osob0 is 4.
        /// </summary>
        private enum Kolumny
        {
            Dodaj  = 2,
            Osob0  = 4,
            Osob1  = 5,
            Osob2  = 6,
            Osob3  = 7,
            Cena0  = 8,
            Cena123  = 9,
            CenaMin  = 10,
            Suma  = 11,
            SumaX = 12,
            SumNoclegi = 13
        }

        private enum Osobowa
        {
            Osob=0,
            /// <summary>
            /// Implicitly numbered after Osob=0, so Dzieci1 to Dzieci3 are 1 to 3.
            /// </summary>
            Dzieci1,
            Dzieci2,
            Dzieci3
        }

        internal delegate void StringDelegate (string data);
    }
}
