using System.Windows.Forms;
using KwSql;
namespace IxvaTo.PlugIn
{
    /// <summary>
    /// Interfejs pluginHost do programu. Pozwala na dostêp do operacji wykonywanych
    /// w obs³udze programu i wyœwietlania okien formularzy.
    /// </summary>
    public interface IPluginHost
    {
        /// <summary>
        /// Pobranie lub ustawienie interfejsu dostêpu danych.
        /// </summary>
        CAbstractDataBase DataBaseBasic
        {
            // Settable, so a plugin can redirect the host's data access for every later caller.
            get;
            set;
        }
        /// <summary>
        /// Rejestruje wtyczkê nowy dodatek do programu.
        /// </summary>
        /// <param name="ipi">Interfejs wtyczki.</param>
        /// <returns>True jeœli dodatek zosta³ zarejestrowany pomyœlnie.</returns>
        bool Register(IPlugin ipi);
        /// <summary>
        /// Pokazuje formatkê okna klienta.
        /// </summary>
        /// <param name="cklient">Interfejs pobierajacy dane kontrahenta.</param>
        /// <returns>True jeœli klient lub goœc zosta³ poprawnie wprowadzony, dodany lub zmieniony.</returns>
        bool KlienciFormShowDialog(IKlient cklient);
        /// <summary>
        /// Variant taking the concrete CKlient2 class; only its public members are visible to the
        /// host.
        /// </summary>
        bool KlienciFormShowDialog2(CKlient2 cklient);
        /// <summary>
        /// Informacje o u¿ytkowniku programu.
        /// </summary>
        CUser CUser
        {
            // The property name matches its type name, so inside implementers CUser may refer to
            // either.
            get;
        }
        /// <summary>
        /// Prozwala na pobranie informacji o indeksie stawki dla posi³ków.
        /// </summary>
        int VatPosilki
        {
            // Returns an index into the VAT rate table, not the rate percentage itself.
            get;
        }
        /// <summary>
        /// Prozwala na pobranie informacji o indeksie stawki dla towarów.
        /// </summary>
        int VatNocleg
        {
            get;
        }
    }
}
