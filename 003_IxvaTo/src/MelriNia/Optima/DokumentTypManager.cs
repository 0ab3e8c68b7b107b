namespace IxvaTo
{
    /// <summary>
    /// Typ i rodzaj dokumentu w pliku eksportu do księgowości.
    /// </summary>
    public class DokumentDatas
    {
        public int Typ_Dokumentu;
        public int Rodzaj_Dokumentu;

        public DokumentDatas(int typ, int rodzaj)
        {
            Typ_Dokumentu = typ;
            Rodzaj_Dokumentu = rodzaj;
        }
    }

    public static class DokumentTypManager
    {
        /// <summary>
        /// Paragony to typ 305, pozostałe dokumenty sprzedaży 302; rodzaj to typ * 1000 plus
        /// wariant: 0 zwykły, 1 zaliczkowy, 2 korekta, 3 korekta zaliczki (+ 4 dla usuniętego).
        /// </summary>
        public static DokumentDatas ReturnDocumentType(MelriNia.CDokument.DokumentTyp typ, bool usuniety)
        {
            int t = (int)typ % 100;
            int typDok = (t % 20 == (int)MelriNia.CDokument.DokumentTyp.Paragon) ? 305 : 302;
            int wariant = t >= 80 ? 3 : t >= 60 ? 2 : t >= 20 ? 1 : 0;
            if (usuniety || typ >= MelriNia.CDokument.DokumentTyp.Usuniete)
                wariant += 4;
            return new DokumentDatas(typDok, typDok * 1000 + wariant);
        }
    }
}
