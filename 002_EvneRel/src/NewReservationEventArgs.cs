/*
 * Carries a title and a start and end date as event data. All three are fixed by the constructor,
 * which does not check that start comes before end.
 */
using System;

namespace EvneRel
{
    public class NewReservationEventArgs : EventArgs
    {
        private string m_Title;
        private DateTime m_StartDate;
        private DateTime m_EndDate;

        public NewReservationEventArgs(string title, DateTime start, DateTime end)
        {
            m_Title = title;
            m_StartDate = start;
            m_EndDate = end;
        }

        public string Title
        {
            get { return m_Title; }
        }

        public DateTime StartDate
        {
            get { return m_StartDate; }
        }

        public DateTime EndDate
        {
            get { return m_EndDate; }
        }
    }
}
