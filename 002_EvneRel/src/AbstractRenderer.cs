using System;
using System.Drawing;

namespace EvneRel
{
    /// <summary>
    /// Wygląd grafiku: kolory, czcionki i rysowanie nagłówków oraz rezerwacji.
    /// </summary>
    public abstract class AbstractRenderer
    {
        private Font hourFont, minuteFont;
        private Color halfHourSeperatorColor = Color.FromArgb(213, 215, 241);

        /// <summary>Czy rezerwacje mają rzucać cień na tło?</summary>
        public bool CienieRezerw { get; set; } = true;
        /// <summary>Czy rezerwacje mają być ostre (skośne końce)?</summary>
        public bool OstreRezerw { get; set; } = true;
        /// <summary>Kolor napisów w nagłówkach wierszy.</summary>
        public Color TextRowHeader { get; set; } = Color.Black;

        public abstract Font BaseFont { get; }

        public virtual Font HourFont
        {
            get { return hourFont ?? (hourFont = new Font(BaseFont.FontFamily, 12f, FontStyle.Regular)); }
        }

        public virtual Font MinuteFont
        {
            get { return minuteFont ?? (minuteFont = new Font(BaseFont.FontFamily, 8f, FontStyle.Regular)); }
        }

        public virtual Color HourColor { get { return Color.Black; } }

        /// <summary>Kolor linii siatki grafiku.</summary>
        public virtual Color HalfHourSeperatorColor
        {
            get { return halfHourSeperatorColor; }
            set { halfHourSeperatorColor = value; }
        }

        public virtual Color HourSeperatorColor { get { return Color.Black; } }
        public virtual Color WorkingHourColor { get { return Color.White; } }
        public virtual Color BackColor { get { return Color.White; } }
        public virtual Color SelectionColor { get { return Color.FromArgb(120, 41, 76, 122); } }

        public virtual void DrawHourLabel(Graphics g, Rectangle rect, int hour)
        {
        }

        public abstract void DrawDayHeader(Graphics g, Rectangle rect, DateTime date, int wysokoscWierszy, bool stylPodzialDni, DateTime currentMouseDatePosition);

        public abstract void DrawMonthHeader(Graphics g, Rectangle rect, DateTime date);

        public virtual void DrawDayBackground(Graphics g, Rectangle rect)
        {
        }

        public virtual void DrawAppointment(Graphics g, Rectangle rect, Appointment appointment, bool isSelected, int gripWidth)
        {
        }

        public virtual void Dostepnosc(Graphics g, Rectangle rect, int gripWidth, int dayWidth, string opis)
        {
        }

        public abstract void DrawRezerwacja(Graphics g, Rectangle rect, Rezerwacja Rezerwacja, bool isSelected, int gripWidth, int dayWidth, int minX, int maxX, byte obramowanie);

        public abstract void DrawRowHeader(Graphics g, Rectangle rect, int rowHeadersWidth, CPokoj pokoj, bool currRoom, bool stylPodzialDni);
    }
}
