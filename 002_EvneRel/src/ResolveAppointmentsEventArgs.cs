/*
 * Carries a date range and a list that handlers fill with the appointments in that range. The
 * constructor starts with an empty list, so handlers can Add to it at once. The setters can
 * replace the dates or the list afterwards.
 */
using System;
using System.Collections.Generic;

namespace EvneRel
{
    public class ResolveAppointmentsEventArgs : EventArgs
    {
        private DateTime m_StartDate;
        private DateTime m_EndDate;
        private List<Appointment> m_Appointments;

        public ResolveAppointmentsEventArgs(DateTime start, DateTime end)
        {
            m_StartDate = start;
            m_EndDate = end;
            m_Appointments = new List<Appointment>();
        }

        public DateTime StartDate
        {
            get { return m_StartDate; }
            set { m_StartDate = value; }
        }

        public DateTime EndDate
        {
            get { return m_EndDate; }
            set { m_EndDate = value; }
        }

        public List<Appointment> Appointments
        {
            get { return m_Appointments; }
            set { m_Appointments = value; }
        }
    }
}
