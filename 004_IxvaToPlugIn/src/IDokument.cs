using System;
namespace IxvaTo.PlugIn
{
    /// <summary>
    /// Pobranie informacji o dokumencie paragona lub faktury, zastêpuje klase CDokument.
    /// </summary>
    public interface IDokument : ICloneable
    {
        /// <summary>
        /// Identyfikator dokumentu paragonu lub faktury.
        /// </summary>
        int Dok_id
        {
            // Read-only here; plugins clone through ICloneable rather than modify the host's
            // document.
            get;
        }
        /// <summary>
        /// Typ dokumentu faktur lub paragonu. Je¿eli typ faktury jest korekt¹ wtedy znaczenia s¹
        /// nastêpuj¹ce:
        /// 0 jest pe³na korekta
        /// 1 jest korekta zmniejsaj¹ca
        /// 2 jest korekt¹ zwiêkszaj¹c¹
        /// </summary>
        int Dok_typ
        {
            // For correction types the value carries the correction kind 0, 1 or 2 described above
            // instead of a DokumentTyp code.
            get;
        }
        /// <summary>
        /// IRezerw pozwala na pobranie informacji o bie¿¹cej (indywidualnej lub grupowej) rezerwacji.
        /// Gdy raport dotyczy rezerwacji grupowej wtedy pole Dok_rez_id jest ustawione na liczbê ca³kowit¹ null,
        /// natomiast w polu Dok_rezgrup_id jest przechowywany identyfikator grupy. Gdy w GIU (Graficznym Interfejsie U¿ytkownika) jest
        /// wybrana rezerwacja indywidualna to jest przechowywany w polu Dok_rez_id identyfikator rezerwacji bie¿¹cej, 
        /// a pole Dok_rezgrup_id jest ustawione na liczbê null.
        /// </summary>
        IRezerw IRez
        {
            get;
        }
        /// <summary>
        /// Identyfikator rezerwacji.
        /// </summary>
        int Dok_rez_id
        {
            get;
        }
        /// <summary>
        /// Identyfikator rezerwacji grupowej.
        /// </summary>
        int Dok_rezgrup_id
        {
            get;
        }
        /// <summary>
        /// Id faktury lub paragonu pierwotnego dla faktur korygowanych lub zaliczek.
        /// </summary>
        int Dok_dodok_id
        {
            // Points to the source receipt or invoice only for corrections and advance documents;
            // for other types it has no referenced document.
            get;
        }
    }
}
