/*
 * Declares the window modes that the RejestracjaForm constructor takes, and an internal delegate
 * type that receives one string.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using IxvaTo;

namespace IxvaTo.mod_start
{
    public partial class RejestracjaForm : Form
    {
        public enum FunkcjaOkna
        {
            Rejestracja = 0,
            Zamówienie,
            ZmianaDanych
        }  
        internal delegate void StringDelegate(string data);

	} // end RejestracjaForm
} // end IxvaTo.mod_start
