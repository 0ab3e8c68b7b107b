using System;
using System.Drawing;
using System.IO;

namespace EvneRel
{
    /// <summary>
    /// Rezerwacja na grafiku: jeden pasek od StartDate do EndDate (oba dni włącznie) w wierszu IDRow (od 1, 0 = ukryta).
    /// </summary>
    public class Rezerwacja
    {
        /// <summary>
        /// Plik z zaszyfrowaną kopią ustawień (nie dotyczy rysowania).
        /// </summary>
        public static string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rezerwacja.dat");

        private int m_ID;

        public Rezerwacja(int id)
        {
            m_ID = id;
        }

        public int ID { get { return m_ID; } }
        public string Title { get; set; } = "";
        /// <summary>Opis rezerwacji - wyświetlany w tooltipach.</summary>
        public string Opis { get; set; } = "";
        public Color Color { get; set; } = Color.White;
        public Color TextColor { get; set; } = Color.Black;
        public Color BorderColor { get; set; } = Color.Black;
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int IDRow { get; set; }
        public bool Locked { get; set; }
    }

    /// <summary>
    /// Wpis kalendarza rysowany przez DrawAppointment.
    /// </summary>
    public class Appointment
    {
        public string Title { get; set; } = "";
    }

    /// <summary>
    /// Rezerwacja, której okres zmieniono na grafiku.
    /// </summary>
    public class ReservationEventArgs : RezerwacjaEventArgs
    {
        public ReservationEventArgs(Rezerwacja rezerwacja) : base(rezerwacja)
        {
        }
    }

    public delegate void DateEventHandle(DateTime startDate);

    public delegate void ResolveRezerwacjeEventHandler(object sender, ResolveRezerwacjeEventArgs args);

    /// <summary>
    /// Narzędzie obsługujące mysz na grafiku (np. SelectionTool2).
    /// </summary>
    public interface ITool2
    {
        GrafikView GrafikView { get; set; }
        void Reset();
        void MouseMove(System.Windows.Forms.MouseEventArgs e);
        void MouseUp(System.Windows.Forms.MouseEventArgs e);
        void MouseDown(System.Windows.Forms.MouseEventArgs e);
        void MouseWheel(System.Windows.Forms.MouseEventArgs e);
        event EventHandler Complete;
    }
}
