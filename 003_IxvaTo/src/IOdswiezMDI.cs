using System.Windows.Forms;
using IxvaTo.DataAccessLayer;
using IxvaTo.DataAccessLayer.SQL.CkwRepository;
using IxvaTo.Climatek.Controller;
using IxvaTo.Climatek.Client.Standard;
using IxvaTo.PluginLib.intr;

namespace IxvaTo
{
    /// <summary>
    /// Contract for forms that can be told to reload their contents through Odswiez.
    /// </summary>
    interface IOdswiezMDI
    {
        void Odswiez();
    }
}
