namespace IxvaTo.PlugIn
{
    /// <summary>
    /// Typ dokumentu fiskalnego lub nie fiskalnego. W bazie danych przechowywany jako liczba ca³koita.
    /// </summary>
    public enum DokumentTyp
    {
        /// <summary>
        /// Wartoœæ NULL typu liczby ca³kowitej.
        /// </summary>
        Null = 0,
        /// <summary>
        /// Paragon fiskalny.
        /// </summary>
        Paragon = 1,
        /// <summary>
        /// Faktura VAT.
        /// </summary>
        Faktura = 2,
        /// <summary>
        /// Rachunek.
        /// </summary>
        Rachunek = 3,
        /// <summary>
        /// Faktura proforma, tylko w przypadku gdy dokument jest do republikowania.
        /// </summary>
        Proforma = 4,
        /// <summary>
        /// Wartoœæ NULL dokumentu zaliczkowego.
        /// </summary>
        NullZal = 20,
        /// <summary>
        /// Faktura zaliczkowa.
        /// </summary>
        FakturaZal = 22,
        /// <summary>
        /// Rachunek zaliczkowy.
        /// </summary>
        RachunekZal = 23,
        /// <summary>
        /// Proforma zaliczkowa.
        /// </summary>
        ProformaZal = 24,
        /// <summary>
        /// Wartoœæ NULL dokumentu korekty.
        /// </summary>
        NullKor = 60,
        /// <summary>
        /// Faktura korekta.
        /// </summary>
        FakturaKor = 62,
        /// <summary>
        /// Wartoœæ NULL korekta zaliczkowego.
        /// </summary>
        NullKorZal = 80,
        /// <summary>
        /// Faktura korekta zaliczkowa.
        /// </summary>
        FakturaKorZal = 82,
        /// <summary>
        /// Dokument usuniêty.
        /// </summary>
        Usuniete = 100,
        /// <summary>
        /// Dokument usuniêty typu paragon.
        /// </summary>
        UsunietyParagon = 101,
        /// <summary>
        /// Dokument usuniêty typu faktura.
        /// </summary>
        UsunietyFaktura = 102,
        /// <summary>
        /// Dokument usuniêty typu rachunek.
        /// </summary>
        UsunietyRachunek = 103,
        /// <summary>
        /// Dokument usuniêty typu proforma.
        /// </summary>
        UsunietyProforma = 104,
    }
}
