using System;
using System.Data;
using IxvaTo.PlugIn;

namespace IxvaTo.PlugIn
{
    /// <summary>
    /// Pobranie informacji o rezerwacji, zastepuje klase CRezerwBasic pod wzglêdem pobieraj¹cych informacji.
    /// </summary>
    public interface IRezerw : ICloneable
    {
        /// <summary>
        /// Identyfikator rezerwacji indywidualnej.
        /// </summary>
        int RezID
        {
            get;
        }
        /// <summary>
        /// Rezerwacja grupowa(1)/indywidualnaj(0).
        /// </summary>
        byte CzyGrupowa
        {
            // A byte flag, 1 for group and 0 for individual, not a bool; compare against 1 rather
            // than non-zero.
            get;
        }
        /// <summary>
        /// Tablica towarów.
        /// </summary>
        DataTable tabTowR
        {
            get;
        }
        /// <summary>
        /// Tablica towarów z rezerwacji grupowej.
        /// </summary>
        DataTable tabTowG
        {
            get;
        }
        /// <summary>
        /// Tablica rezerwacji grupowcj.
        /// </summary>
        DataTable TabRezGrup
        {
            get;
        }
        /// <summary>
        /// Tablica rezerwacji.
        /// </summary>
        DataTable TabRezerwacje
        {
            get;
        }
        /// <summary>
        /// Data pocz¹tkowa.
        /// </summary>
        DateTime DataOd
        {
            get;
        }
        /// <summary>
        /// Data koñcowa.
        /// </summary>
        DateTime DataDo
        {
            get;
        }
        /// <summary>
        /// Liczba doby wynikaj¹ca z daty pocz¹tkowej i koñcowej.
        /// </summary>
        int SumaDob
        {
            // Derived from DataOd and DataDo; for example arriving on the 1st and leaving on the
            // 4th gives 3.
            get;
        }
        /// <summary>
        /// Cena brutto pojedyñczego pokoju.
        /// </summary>
        decimal Cena
        {
            get;
        }

        /// <summary>
        /// Cena brutto doby.
        /// </summary>
        decimal CenaDoby
        {
            get;
        }
        /// <summary>
        /// Cena brutto za noc.
        /// </summary>
        decimal CenaNoc
        {
            get;
        }
        /// <summary>
        /// Cena brutto posi³ków.
        /// </summary>
        decimal CenaPos
        {
            get;
        }
        /// <summary>
        /// Cena brutto dodatkowego towaru.
        /// </summary>
        decimal CenaTowR
        {
            get;
        }
        /// <summary>
        /// Cena brutto grupy dodatkowych towarów.
        /// </summary>
        decimal CenaTowG
        {
            get;
        }
        /// <summary>
        /// Cena brutto dodatkowej us³ugi.
        /// </summary>
        decimal CenaKli
        {
            get;
        }
        /// <summary>
        /// Kwota wp³ata do uregulowania zadany przez klienta.
        /// </summary>
        decimal Wplata
        {
            get;
        }
        /// <summary>
        /// Wp³ata zaliczki.
        /// </summary>
        decimal WplataZal
        {
            get;
        }
        /// <summary>
        /// Holds a further payment component alongside Wplata, WplataZal and WplataKli; include it
        /// when summing payments.
        /// </summary>
        decimal WplataDof
        {
            get;
        }
        /// <summary>
        /// Wp³atadodatkowej us³ugi.
        /// </summary>
        decimal WplataKli
        {
            get;
        }
        string Uwagi
        {
            get;
        }
        byte SposRozlicz
        {
            get;
        }
        /// <summary>
        /// Liczba osób pojedy³czego pokonju.
        /// </summary>
        int Osob0
        {
            get;
        }
        /// <summary>
        /// Liczba osób podstawowych pojedy³cznego pokonju.
        /// </summary>
        int Osob1
        {
            get;
        }
        /// <summary>
        /// Liczba osób bazowych pojedyñczego pokonju.
        /// </summary>
        int Osob2
        {
            get;
        }
        /// <summary>
        /// Liczba osób dodakowych pojedyñczego pokonju.
        /// </summary>
        int Osob3
        {
            get;
        }
        /// <summary>
        /// Kiedy rezerwacja zosta³a utworzona.
        /// </summary>
        DateTime DataUtworzenia
        {
            get;
        } 
        /// <summary>
        /// Identyfikator u¿ytkownika programu.
        /// </summary>
        int UserID
        {
            get;
        }
        int Osobo0Nocy
        {
            get;
        }
        int Osobo1Nocy
        {
            get;
        }
        int Osobo2Nocy
        {
            get;
        }
        int Osobo3Nocy
        {
            get;
        }
        /// <summary>
        /// Each ref pair carries a person count and a unit price for one of the four person groups;
        /// the method fills them and returns the total local fee.
        /// </summary>
        decimal OplatyMiejscowe(ref int ile0, ref int ile1, ref int ile2, ref int ile3, ref decimal cena0, ref decimal cena1, ref decimal cena2, ref decimal cena3);
        /// <summary>
        /// Klient lub goœc aktualnej rezerwacji.
        /// </summary>
        IKlient CKlient
        {
            get;
        }
        /// <summary>
        /// Status rezerwacji:
        /// 0 - Aktualna
        /// 1 - Zrealizowana.
        /// 2 - Anulowana.
        /// 9 - Wszystkie.
        /// 10 - Grupowa.
        /// </summary>
        byte Status_id
        {
            // 9 and 10 are filter or grouping codes, not states a single reservation passes
            // through like 0 to 2.
            get;
        }
        int Status2_id
        {
            get;
        }
        string StatusName
        {
            get;
        }
        int? Pakiet_id
        {
            get;
        }
        string PakietName
        {
            get;
        }
        DateTime? TerminZal
        {
            get;
        }
        int? Rez_rsk_id
        {
            get;
        }
        string NrOnLine
        {
            get;
        }
        decimal Wplacono
        {
            get;
        }
        bool OplMiejscowa
        {
            get;
        }  
        int HotelID
        {
            get;
        }
        /// <summary>
        /// Wp³ata kaucji.
        /// </summary>
        decimal Kaucja
        {
            get;
            // The only settable reservation member, so a plugin can record a deposit that the host
            // then reads back.
            set;
        }
        
        /// <summary>
        /// Rabat.	
        /// </summary>
        decimal Rabat
        {
            get;
        } 
        /// <summary>
        /// Reports whether Podatek applies; read it before using Podatek.
        /// </summary>
        bool CzyPodatek
        {
            get;
        }
        /// <summary>
        /// Kwota procentu od rabatu.
        /// </summary>
        decimal Podatek
        {
            get;
        }

        DataTable TabKlienci
        {
            get;
        }
        DataTable TabString
        {
            get;
        } 
        DataTable TabDecimal
        {
            get;
        }
        /// <summary>
        /// Generator pliku rezerwacji w formacie xml.
        ///
        ///Przyk³ad u¿ycia:
        ///reserv.GenerateXML("temp.xml");
		/// </summary> 
        void GenerateXML(string fileName);
        /// <summary>
        /// Table Of Rooms
        /// </summary> 
        DataTable GetRoomsTable();
        /// <summary>
        /// Table Of Grupopwych
        /// </summary> 
        DataTable GetGroupsTable();
        /// <summary>
        /// Table Of Settlements
        /// </summary> 
        DataTable GetSettlements();

        
    }
}
