using System;

namespace EvneRel
{
    /// <summary>
    /// Klasa EventArgs służąca do przekazania informacji o rezerwacji w zdarzeniu.
    /// </summary>
    public class RezerwacjaEventArgs : EventArgs
    {
        private Rezerwacja m_Rezerwacja;
        /// <summary>
        /// Standardowy konstruktor.
        /// </summary>
        public RezerwacjaEventArgs(Rezerwacja rezerwacja)
        {
            // The reference is stored as given, with no null check, so handlers can receive a null
            // Rezerwacja.
            m_Rezerwacja = rezerwacja;
        }

        /// <summary>
        /// Rezerwacja
        /// </summary>          
        public Rezerwacja Rezerwacja
        {
            get { return m_Rezerwacja; }
        }
    }
}
