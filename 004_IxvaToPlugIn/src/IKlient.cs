using System;
using System.Data.SqlClient;
namespace IxvaTo.PlugIn
{
    /// <summary>
    /// Pobranie informacji o kontrahencie, 
    /// zastêpuje klasê CKlient.
    /// </summary>
    public interface IKlient : ICloneable
    {
        
        /// <summary>
        /// Identyfikator gosçia.
        /// </summary>
        int _KlientID
        {
            // The leading underscore is part of the contract name; implementers must match it
            // exactly.
            get;
            set;
        } 
        /// <summary>
        /// Nazwisko gosça.
        /// </summary>
        string Nazwisko
        {
            get;
            set;
        }
        /// <summary>
        /// Adres zamieszkania gosça.
        /// </summary>
        string Adres
        {
            get;
            set;
        } 
        /// <summary>
        /// Numer telefonu gosça.
        /// </summary>
        string Telefon
        {
            get;
            set;
        }
        /// <summary>
        /// Adres elektroniczny gosca
        /// </summary>
        string Email
        {
            get;
            set;
        } 
        /// <summary>
        /// Numer dowodu osobistego lub paszportu gosca
        /// </summary>
        string NrDowodu
        {
            get;
            set;
        }
        /// <summary>
        /// Nazwa firmy gosca
        /// </summary>
        string Firma
        {
            get;
            set;
        }
        /// <summary>
        /// Numer Nip firmy gosca.
        /// </summary>
        string Nip
        {
            get;
            set;
        }
        /// <summary>
        /// Data urodzenia gosca
        /// </summary>
        DateTime? DataUr
        {
            // Nullable because a birth date may be unknown; callers must handle null before
            // formatting.
            get;
            set;
        }
        /// <summary>
        /// Miejscowosc urodzenia gosca.
        /// </summary>
        string MiejsceUr
        {
            get;
            set;
        }
        /// <summary>
        /// Kraj gosca.
        /// </summary>
        string Countrie
        {
            get;
            set;
        }
        /// <summary>
        /// Czy gosc prawny.
        /// </summary>
        bool _IsFirma
        {
            // When true the record is a company and Firma and Nip apply; when false _KlientIDFirma
            // may link the person to a company record.
            get;
            set;
        }
        /// <summary>
        /// Jak gosc nieprawny to id klient z prawnego.
        /// </summary>
        int? _KlientIDFirma
        {
            // Null means the person is not tied to any company client.
            get;
            set;
        }
        /// <summary>
        /// Narodowosc gosca.
        /// </summary>
        string Narodowosc
        {
            get;
            set;
        }
    }
}
