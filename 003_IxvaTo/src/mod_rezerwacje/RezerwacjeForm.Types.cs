/*
 * Declares a nested delegate type on the form that takes one string and returns nothing.
 */
using System.Windows.Forms;

namespace IxvaTo.mod_rezerwacje;

public partial class RezerwacjeForm : Form
{

    internal delegate void StringDelegate(string data);
}
