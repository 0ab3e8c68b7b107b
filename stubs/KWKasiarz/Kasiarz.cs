// Stand-in for KWKasiarz, the maker's fiscal-printer library (a cash register on a serial port). There is no printer:
// Kasiarz.Drukarka accepts what a printer accepts (one open transaction at a time) and keeps every receipt line,
// report and command it is sent in Drukarka.Wydruki, where a test can read it.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace KWKasiarz
{
    public static class Kasiarz
    {
        /// <summary>Drukarka, null do pierwszego DrukarkaOpen.</summary>
        public static Drukarka Drukarka { get; private set; }

        /// <summary>Otwiera drukarkę (raz); zwraca, czy jest otwarta.</summary>
        public static bool DrukarkaOpen(bool pokazBlad)
        {
            if (Drukarka == null) Drukarka = new Drukarka();
            if (!Drukarka.IsOpen) Drukarka.Otworz();
            return Drukarka.IsOpen;
        }
    }

    public class Drukarka
    {
        /// <summary>Wszystko, co wysłano do drukarki, po jednym wierszu (polecenie i jego dane, rozdzielone tabulatorem).</summary>
        public readonly List<string> Wydruki = new List<string>();
        private bool transakcja;

        public bool IsOpen { get; private set; }

        internal void Otworz() { IsOpen = true; Zapisz("OPEN"); }
        public void Close() { transakcja = false; IsOpen = false; Zapisz("CLOSE"); }
        public void Bell() { Zapisz("BELL"); }
        public void OtworzKase() { Zapisz("DRAWER"); }
        public void LOGOUT(string kasjer, string numer) { Zapisz("LOGOUT", kasjer, numer); }

        public void ReportDay(DateTime dzien, string kasjer, string numer) { Zapisz("REPORT DAY", dzien, kasjer, numer); }
        public void ReportFs(DateTime od, DateTime doDnia, string kasjer, string numer) { Zapisz("REPORT FS", od, doDnia, kasjer, numer); }
        public void ReportFs(DateTime od, string kasjer, string numer) { Zapisz("REPORT FS", od, kasjer, numer); }
        public void ReportFs(int od, int doNr, string kasjer, string numer) { Zapisz("REPORT FS", od, doNr, kasjer, numer); }
        public void Report(DateTime od, DateTime doDnia, string kasjer, string numer) { Zapisz("REPORT", od, doDnia, kasjer, numer); }
        public void Report(DateTime od, string kasjer, string numer) { Zapisz("REPORT", od, kasjer, numer); }
        public void Report(int od, int doNr, string kasjer, string numer) { Zapisz("REPORT", od, doNr, kasjer, numer); }

        /// <summary>false, gdy poprzednia transakcja jest jeszcze otwarta.</summary>
        public bool TransactionStart()
        {
            if (transakcja) return false;
            transakcja = true;
            Zapisz("START");
            return true;
        }

        public bool TransactionCancel()
        {
            transakcja = false;
            Zapisz("CANCEL");
            return true;
        }

        public bool TransactionLine(byte nr, string kod, decimal ilosc, string nazwa, char vat, decimal cena, decimal wartosc, decimal stawka)
        {
            if (!transakcja) return false;
            Zapisz("LINE", nr, kod, ilosc, nazwa, vat, cena, wartosc, stawka);
            return true;
        }

        public bool TransactionFinish(decimal wplata, decimal suma)
        {
            return Zakoncz("FINISH", wplata, suma);
        }

        public bool TransactionFinish(decimal wplata, decimal karta, decimal inne, decimal suma, string opis1, string opis2)
        {
            return Zakoncz("FINISH", wplata, karta, inne, suma, opis1, opis2);
        }

        private bool Zakoncz(params object[] dane)
        {
            if (!transakcja) return false;
            transakcja = false;
            Zapisz(dane);
            return true;
        }

        private void Zapisz(params object[] dane)
        {
            string[] s = Array.ConvertAll(dane, d => d is DateTime ? ((DateTime)d).ToString("yyyy-MM-dd") : Convert.ToString(d, CultureInfo.InvariantCulture));
            lock (Wydruki) Wydruki.Add(string.Join("\t", s));
        }
    }
}
