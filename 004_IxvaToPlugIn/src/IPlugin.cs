using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;

namespace IxvaTo.PlugIn
{
    /// <summary>
    /// Interfejs który zastêpuje IPlugIn.
    /// </summary>
    public interface IPlugin
    {
        /// <summary>
        /// Pozwala na pobranie informacji o nazwie wtyczki, dodatku do programu.
        /// </summary>
        string Name
        {
            get;
        }
        /// <summary>
        /// Pozwala na pobranie informacji czy dodatek powinien byæ widoczny
        /// w menu g³ównym rejestracji.
        /// </summary>
        bool ShowButtonMainMenu
        {
            // When false the plugin is still loaded but gets no button in the main menu.
            get;
        }
        /// <summary>
        /// Pozwala na pobranie informacji o ikonie dodatku.
        /// </summary>
        Image Image32
        {
            get;
        }
        /// <summary>
        /// Pobranie lub ustawienie interfejsu dostêpu do poleceñ.
        /// </summary>
        IPluginHost Host
        {
            // The host assigns this before Show or Install is called, so a plugin must not use
            // Host in its constructor.
            get;
            set;
        }
        /// <summary>
        /// Wyœwietla wtyczkê w ramach GIU.
        /// </summary>
        /// <param name="mdiParent">Formatka.</param>
        void Show(Form mdiParent);
        /// <summary>
        /// Instalacja wtyczki.
        /// </summary>
        /// <returns>True jeœli instalacja zakoñczy³a siê powodzeniem.</returns>
        bool Install();
        /// <summary>
        /// Zamkniêcie formatkiwtyczki.
        /// </summary>
        void Close();
    }
}
