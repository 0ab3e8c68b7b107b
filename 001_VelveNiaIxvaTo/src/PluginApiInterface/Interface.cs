using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace VelveNia.IxvaTo.PluginApiInterface
{
    using System;
    /// <summary>
    /// Contract each channel plug-in implements. The host loads the plug-in, assigns Host, and
    /// fills the connection settings before calling Connect or any data method.
    /// </summary>
    public interface IPlugin
    {
        //Tekst ze wskazówkami dla użytkownika
        string Note { get; }
        //Aktualna wersja programu
        string Version { get; }

        //Pomocnicze właściowści zależnie od wtyczki
        bool Payment { get; }
        /// <summary>
        /// These are captions for the PomInt, PomStr and PomBool values. Each plug-in decides what
        /// those values mean.
        /// </summary>
        string NazwaPomInt { get; }
        string NazwaPomStr { get; }
        string NazwaPomBool { get; }

        //Widoczność HotelID i ReatePlanID - to zależy od połączonego systemu
        bool VisibleHotelID { get; }
        /// <summary>
        /// When this is false, ReatePlanID is not expected to be shown or filled.
        /// </summary>
        bool VisibleReatePlanID { get; }

        //Host plugin
        IPluginHost Host { get; set; }
        //wewnętrzny klucz główny połączenia - jest zwracany przez hosta
        //będzie można na jego podstawie pobrać wszystkie pozostałe ustawienia.
        //Używane głownie przy pobieraniu danych z połączonego serwera przez KW-hotel.
        //Używane rownież przy wysyłaniu zdarzeń.
        int ID { get; set; }
        //nazwa połączenia
        string Name { get; set; }
        //adres połączonego serwera
        string URL { get; set; }
        //nazwa użytkownika
        string User { get; set; }
        //hasło
        string Password { get; set; }
        //ID połączonego hotelu (temporary)
        int HotelID { get; set; }
        //ID połączonego pakietu cenowego (temporary)
        int ReatePlanID { get; set; }
        //do różnych celów - liczba całkowita - definiuje plugin
        int PomInt { get; set; }
        //do różnych celów - tekst - definiuje plugin
        string PomStr { get; set; }
        //do różnych celów - dowolna prawda/fałsz - definiuje plugin
        bool PomBool { get; set; }
        //czy połączenie wymaga pobrania rezerwacji
        bool GetOrders { get; set; }
        //identyfikator zalogowanego użytkownika do Host.Register
        bool KWHUserID { get; set; }
        //liczba miesięcy używana do wysyłania danych z KW do serwera obsługującego połączenie (Plugin)
        int KWHMonth { get; set; }
        //czas wysłania do serwera połączenia inormacji z KW-hotel (wywołania KWHSendToPlugin)
        //zmienna używana jest do wywołania powtórnego tej procedury, po zmianie jakiś danych (connect, delete, end of day)
        DateTime KWHLastAllto { get; set; }

        /// <summary>
        /// procedura umożliwia odczytać informację na temat ostatniego błędu
        /// dowolnej procedury wykonującej operację na wewnętrznej bazie danych SQLEXPRESS KW-hotel1/data/kwh.mdf
        /// </summary>
        string Error { get; }

        //otworzenie okna konfiguracyjnego połączenia
        void ConfigForm();

        //wzajemne połączenie się serwerów
        bool Connect();

        //lista hoteli 
        DataTable GetPropertyList();

        //lista pakietów cenowych
        DataTable GetRatePlans();

        //lista typów pokojów
        DataTable GetRoomTypes();

        //pobranie informacji o cenie i miejscach
        DataTable GetPriceAndAllotment(string roomType, string reatePlanID, DateTime dtFrom, DateTime dtTill);

        //set twarda
        bool SetAllotment(string roomType, string reatePlanID, DateTime dtFrom, DateTime dtTill, int available);

        //set moderowana (zdefiniowana wartość):
        //available = 0 sprzedane 
        //available =-1 niedostępne
        //available >0 dostępne
        bool SetPrice(string roomType, string reatePlanID, DateTime dtFrom, DateTime dtTill, decimal price);

        //set slojerska (dowolna wartość)
        bool SetPriceAndAllotment(string roomType, string reatePlanID, DateTime dtFrom, DateTime dtTill, decimal price, int available);

        //order - DataSet table = tblOrders
        DataSet GetOrder();

        //pogranie zestawu bookingów
        bool SetOrders(string[] OrderIDs);
    }

    //Interface hosta
    public interface IPluginHost
    {
        //Rejestracja pluginu
        bool Register(IPlugin ipi);
    }
}
