// The maker's door-lock interface IKWZamki, written here from its callers (MDIParent, ZamkiForm, RezerwacjeForm.ClientFields).
using System;

namespace IKWZamki
{
    /// <summary>Sterownik kodera kart zamków.</summary>
    public interface IKWZamki
    {
        /// <summary>Nazwa sterownika pokazywana w ZamkiForm.</summary>
        string Name { get; }
        /// <summary>Ścieżka pliku DLL sterownika.</summary>
        string Path { get; set; }
        string SystemID { get; set; }
        /// <summary>Poziom uprawnień wystawiającego kartę (0-2).</summary>
        byte Permsion { get; set; }
        void Start();
        void Stop();
        void ShowOptionsForm();
        /// <summary>Zapisuje kartę gościa ważną od validFrom do validTo; newCardId wydaje nowy numer karty.</summary>
        bool WriteGuestCard(string room, byte number, string guest, DateTime validFrom, DateTime validTo, bool newCardId);
    }
}
