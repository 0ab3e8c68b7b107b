using System.Windows.Forms;

namespace IxvaTo
{
    /// <summary>
    /// Contract for forms that can be told to reload their contents through Odswiez.
    /// </summary>
    interface IOdswiezMDI : MelriNia.IRefreshMdi
    {
        void Odswiez();
    }
}

namespace IxvaTo.MelriNia
{
    /// <summary>
    /// The same contract under the name MDIFaktury and MDIParent use; every IOdswiezMDI form is one
    /// too, so a change of hotel refreshes them all.
    /// </summary>
    interface IRefreshMdi
    {
        void Odswiez();
    }
}
