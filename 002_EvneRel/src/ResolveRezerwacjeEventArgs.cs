using System;
using System.Collections.Generic;

namespace EvneRel
{
    /// <summary>
    /// Klasa EventArgs służąca do przekazania zakresu dat i rezerwacji w tym zakresie w zdarzeniu.
    /// </summary>
    public class ResolveRezerwacjeEventArgs : EventArgs
    {
        /// <summary>
        /// Neither constructor nor setters check that start precedes end; handlers see the range
        /// exactly as it was set.
        /// </summary>
        private DateTime m_StartDate;
        private DateTime m_EndDate;
        private List<Rezerwacja> m_Rezerwacje;

        /// <summary>
        /// Standardowy konstruktor.
        /// </summary>
        public ResolveRezerwacjeEventArgs(DateTime start, DateTime end)
        {
            m_StartDate = start;
            m_EndDate = end;
            // Starts with an empty list so handlers can Add results without creating one; the
            // setter may still replace it, including with null.
            m_Rezerwacje = new List<Rezerwacja>();
        }

        /// <summary>
        /// Data początku zakresu
        /// </summary>
        public DateTime StartDate
        {
            set { m_StartDate = value; }
            get { return m_StartDate; }
        }
                
        /// <summary>
        /// Data końca zakresu
        /// </summary>
        public DateTime EndDate
        {
            set { m_EndDate = value; }
            get { return m_EndDate; }
        }

        /// <summary>
        /// Lista rezerwacji
        /// </summary>        
        public List<Rezerwacja> Rezerwacje
        {
            set { m_Rezerwacje = value; }
            get { return m_Rezerwacje; }
        }
    }
}
