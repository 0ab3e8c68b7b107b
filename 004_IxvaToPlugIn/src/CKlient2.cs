/*
 * Holds one guest's data. An id is passed to the constructor and can be changed later. Surname,
 * address, phone and email are plain get/set properties over fields that start empty. The host's
 * KlienciFormShowDialog2 takes an instance of this class. Further members share names with
 * IKlient's document, company, birth and nationality data, but they are private auto-properties,
 * so code outside the class cannot read or set them.
 */
using System;

using IxvaTo.PlugIn;

namespace IxvaTo.PlugIn
{
    public class CKlient2
    {
        private int klientID;
        /// <summary>
        /// The id is the only value needed at construction; every other property keeps its default
        /// until assigned.
        /// </summary>
        public CKlient2(int klientID)
        {
            this.klientID = klientID;
        }

        #region Public fields

        /// <summary>
        /// Identyfikator gosçia.
        /// </summary>
        public int KlientID
        {
            get { return klientID; }
            set { klientID = value; }
        }

        /// <summary>
        /// Starts as string.Empty so a new object returns empty text rather than null, though the
        /// setter will still store null if given.
        /// </summary>
        private string nazwisko = string.Empty;
        /// <summary>
        /// Nazwisko gosça.
        /// </summary>
        public string Nazwisko
        {
            get { return nazwisko; }
            set { nazwisko = value; }
        }

        private string adres = string.Empty;
        /// <summary>
        /// Adres zamieszkania gosça.
        /// </summary>
        public string Adres
        {
            get { return adres; }
            set { adres = value; }
        }

        private string telefon = string.Empty;
        /// <summary>
        /// Numer telefonu gosça.
        /// </summary>
        public string Telefon
        {
            get { return telefon; }
            set { telefon = value; }
        }

        private string email = string.Empty;
        /// <summary>
        /// Adres elektroniczny gosca
        /// </summary>
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        #endregion

        #region Private fields
        private string NrDowodu
        {
            get;
            set;
        }

        private string Firma
        {
            get;
            set;
        }

        private string Nip
        {
            get;
            set;
        }
        #endregion

        #region Private fields
        /// <summary>
        /// Nullable, so the birth date can stay unset; null is its default.
        /// </summary>
        private DateTime? DataUr
        {
            get;
            set;
        }

        private string MiejsceUr
        {
            get;
            set;
        }
        #endregion

        #region Private fields
        private string Countrie
        {
            get;
            set;
        }
        #endregion

        #region Private fields
        private bool _IsFirma
        {
            get;
            set;
        }
        #endregion 

        #region Private fields
        private int? _KlientIDFirma
        {
            get;
            set;
        }
        #endregion 

        #region Private fields
        private string Narodowosc
        {
            get;
            set;
        }
        #endregion 
    }
}
