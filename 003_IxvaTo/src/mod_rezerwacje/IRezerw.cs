/*
 * Declares a get-only contract for a reservation, so code holding an IRezerw can read these values
 * but cannot set them through it.
 */
using System;

namespace IxvaTo.mod_rezerwacje
{
    public interface IRezerw
    {
        int RezID { get; }
        bool CzyGrupowa { get; }
        DateTime DataOd { get; }
        DateTime DataDo { get; }
        int SumaDob { get; }
        decimal Cena { get; }
        decimal CenaDoby { get; }
        decimal CenaNoc { get; }
        decimal CenaPos { get; } 
        decimal CenaTow { get; }
        decimal CenaKli { get; }
        decimal Wplata { get; }
        decimal WplataZal { get; }
        decimal WplataDof { get; }
        string Uwagi { get; }
        byte SposRozlicz { get; }
        int Osob0 { get; }
        int Osob1 { get; }
        int Osob2 { get; }
        int Osob3 { get; }
        DateTime DataUtworzenia { get; }
        int UserID { get; }
        mod_klienci.CKlient CKlient { get; }
        byte Status_id { get; }
        string StatusName { get; }
        /// <summary>
        /// Pakiet_id and TerminZal are the only nullable value members, so readers must handle a
        /// missing value; other numbers and dates always carry one.
        /// </summary>
        int? Pakiet_id { get; }
        string PakietName { get; }
        DateTime? TerminZal { get; }
    }
}
