using System.Windows.Forms;
using IxvaTo.PlugIn;
using KwSql;
namespace IxvaTo.PlugIn
{
    /// <summary>
    /// Plug-In jest wysy³any do zewnêtrznego systemu magazynowo/ksiêgowego.
    /// </summary>
    public interface IDokOut
    {
        /// <summary>
        /// Nazwa wtyczki.
        /// </summary>
        string Name
        {
            get;
        }
        /// <summary>
        /// Pobiera lub ustawia rezerwacjê IRezerwacji.
        /// </summary>
        IRezerw cRez
        {
            // Set by the host before CreateDokument is called; implementations read the
            // reservation and document from here rather than from arguments.
            get;
            set;
        }
        /// <summary>
        /// Pobiera lub ustawia paragon lub faktura IDokument.
        /// </summary>
        IDokument cDok
        {
            get;
            set;
        }
        /// <summary>
        /// Pobiera lub ustawia identyfikator dokumentu.
        /// </summary>
        int DokID
        {
            // Integer document id; SaveInKHBase takes the same kind of id as a string, so callers
            // must convert between the two forms.
            get;
            set;
        }
        /// <summary>
        /// Pobiera lub ustawia IPluginHost.
        /// </summary>
        IPluginHost Host
        {
            get;
            set;
        }
        /// <summary>
        /// Ustawia wyœwietlanie infomacji o wyst¹pieniu b³êdu wysy³ki dokumentu.
        /// </summary>
        bool SendDocument
        {
            // Read-only, so the host only queries it and cannot switch the send-error display from
            // outside.
            get;
        }
        /// <summary>
        /// Tworzy dokument w systemie magazynowo/ksiêgowym komunikuj¹c siê z tym systemem.
        /// </summary>
        /// <returns>True jeœli wystawienie dokumentu zakonczy³o siê sukcesem.</returns>
        bool CreateDokument();
        /// <summary>
        /// Wyœwietla konsole konfiguracji wtyczki komunikacyjnej.
        /// </summary>
        void ShowConfig();
        /// <summary>
        /// Tworzy potrzebne tabele w bazie danych.
        /// </summary>
        /// <param name="dbase">Baza danych.</param>
        /// <returns>True jeœli stworzenie tabel zakonczy³o siê powodzeniem.</returns>
        bool CreateTablesIfNotExist(CAbstractDataBase dbase);
        /// <summary>
        /// Zapisuje w bazie danych wystawiony dokument w systemie magazynowo/ksiêgowym.
        /// </summary>
        /// <param name="id">Identyfikator faktury, paragonu.</param>
        /// <param name="nr">Numer wystawionego dokumentu.</param>
        /// <param name="brutto">Przychód brutto.</param>
        /// <param name="netto">Przychód netto.</param>
        /// <param name="kontrahent">Nazwa kontrahenta.</param>
        /// <param name="dok_typ">Typ dokumentu wystawionego</param>
        bool SaveInKHBase(string id, string nr, decimal brutto, decimal netto,
            string kontrahent, int dok_typ);
        /// <summary>
        /// Importuje towary/us³ugi z systemu magazynowo/ksiêgowego do programu. W vartoœci JTW wstawiany jest identyfikator z wyst¹pieniu usji w magazynie.
        /// </summary>
        /// <param name="dbase">Baza danych.</param>
        /// <returns>True jeœli import zakonczy³ siê powodzeniem.</returns>
        bool ImportTowary(CAbstractDataBase dbase);
        /// <summary>
        /// Zwaraca identyfikator rezerwacji na podstawie id paragonu lub faktury.
        /// </summary>
        /// <param name="id">Identyfikator paragonu lub faktury.</param>
        /// <returns>Identyfikator rezerwacji indywidualnej.</returns>
        int GetRezFromDok(int id);
        /// <summary>
        /// Zwraca status czy dokument jest grupowy lub indywidualny.
        /// </summary>
        /// <param name="id">Identyfikator faktury, paragonu.</param>
        /// <returns>True je¿eli paragon, faktura jest wystawiony na rezerwacjê grupow¹.</returns>
        bool CzyRezGrup(int id);
        /// <summary>
        /// Zwraca identyfikator rezerwacji grupowej na podstawie id paragonu lub faktury.
        /// </summary>
        /// <param name="id">Identyfikator paragonu lub faktury.</param>
        /// <returns>Identyfikator rezerwacji grupowej.</returns>
        int GetGruFromDok(int id);
        /// <summary>
        /// Ustawianie konfiguracji zewnêtrznej, je¿eli wystêpuje taka potrzeba.
        /// </summary>
        void SetFKConfig();
        /// <summary>
        /// Tworzy dokument fk w systemie zewnêtrznym na podstawie innego
        /// dokumentu np. faktura fk na podstawie faktury proforma.
        /// </summary>
        /// <param name="SubiektDokID">Numer id dokumentu fk, sk.</param>
        /// <returns>True je¿eli operacja zakoñczy³a siê sukcesem.</returns>
        bool CreateFakturaNaPodstawie(int SubiektDokID);
        /// <summary>
        /// Wysy³a dane kontrahenta do Systemu Finansowo-Ksiêgowego.
        /// </summary>
        /// <param name="cKlient">Interfejs pobierajacy dane kontrahenta.</param>
        /// <returns>True je¿eli operacja zakoñczy³a siê sukcesem.</returns>
        bool ExportKontrahent(IKlient cKlient);
    }
}
