using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace EvneRel
{
    /// <summary>
    /// Renderer w stylu Office12: niebieskie nagłówki z gradientem, paski rezerwacji skośne
    /// (OstreRezerw) lub prostokątne, z cieniem (CienieRezerw).
    /// </summary>
    public class Office12Renderer : AbstractRenderer
    {
        private static readonly Color Naglowek1 = Color.FromArgb(227, 239, 255), Naglowek2 = Color.FromArgb(175, 210, 255);
        private static readonly Color Aktywny1 = Color.FromArgb(255, 244, 204), Aktywny2 = Color.FromArgb(255, 208, 145);
        private static readonly Color[] KoloryStatusu = { Color.Transparent, Color.Orange, Color.Red, Color.Gray };
        private Font baseFont, boldFont;

        public Office12Renderer()
        {
            HalfHourSeperatorColor = Color.FromArgb(165, 191, 225);
        }

        public override Font BaseFont
        {
            get { return baseFont ?? (baseFont = new Font("Segoe UI", 8f, FontStyle.Regular)); }
        }

        private Font BoldFont
        {
            get { return boldFont ?? (boldFont = new Font(BaseFont, FontStyle.Bold)); }
        }

        public override Color HourSeperatorColor { get { return Color.FromArgb(101, 147, 207); } }
        public override Color BackColor { get { return Color.FromArgb(213, 228, 242); } }
        public override Color SelectionColor { get { return Color.FromArgb(110, 41, 76, 122); } }

        private void Tlo(Graphics g, Rectangle rect, Color c1, Color c2)
        {
            if (rect.Width <= 0 || rect.Height <= 0) return;
            using (LinearGradientBrush b = new LinearGradientBrush(rect, c1, c2, LinearGradientMode.Vertical))
                g.FillRectangle(b, rect);
            using (Pen p = new Pen(HourSeperatorColor))
            {
                g.DrawLine(p, rect.Right - 1, rect.Top, rect.Right - 1, rect.Bottom - 1);
                g.DrawLine(p, rect.Left, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
            }
        }

        private static StringFormat Format(StringAlignment poziomo)
        {
            StringFormat sf = new StringFormat(StringFormatFlags.NoWrap);
            sf.Alignment = poziomo;
            sf.LineAlignment = StringAlignment.Center;
            sf.Trimming = StringTrimming.EllipsisCharacter;
            return sf;
        }

        public override void DrawDayHeader(Graphics g, Rectangle rect, DateTime date, int wysokoscWierszy, bool stylPodzialDni, DateTime currentMouseDatePosition)
        {
            bool dzis = date.Date == DateTime.Today;
            bool mysz = date.Date == currentMouseDatePosition.Date;
            Tlo(g, rect, dzis || mysz ? Aktywny1 : Naglowek1, dzis ? Aktywny2 : mysz ? Aktywny1 : Naglowek2);
            string tekst = date.Day.ToString();
            if (rect.Width >= 40)
                tekst += " " + CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(date.DayOfWeek);
            bool wolny = date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday;
            using (Brush b = new SolidBrush(wolny ? Color.DarkRed : Color.Black))
            using (StringFormat sf = Format(StringAlignment.Center))
                g.DrawString(tekst, BoldFont, b, rect, sf);
        }

        public override void DrawMonthHeader(Graphics g, Rectangle rect, DateTime date)
        {
            Tlo(g, rect, Naglowek1, Naglowek2);
            string tekst = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(date.Month) + " " + date.Year;
            using (StringFormat sf = Format(StringAlignment.Center))
                g.DrawString(tekst, BoldFont, Brushes.Black, rect, sf);
        }

        public override void DrawDayBackground(Graphics g, Rectangle rect)
        {
            using (Brush b = new SolidBrush(WorkingHourColor))
                g.FillRectangle(b, rect);
        }

        public override void DrawRowHeader(Graphics g, Rectangle rect, int rowHeadersWidth, CPokoj pokoj, bool currRoom, bool stylPodzialDni)
        {
            Tlo(g, rect, currRoom ? Aktywny1 : Naglowek1, currRoom ? Aktywny2 : Naglowek2);
            Rectangle tekst = new Rectangle(rect.X + 4, rect.Y, rect.Width - 8, rect.Height);
            if (pokoj.StatCzystosci > 0)
            {
                int d = Math.Max(4, Math.Min(10, rect.Height - 8));
                using (Brush b = new SolidBrush(KoloryStatusu[Math.Min(pokoj.StatCzystosci, (byte)3)]))
                    g.FillEllipse(b, rect.Right - d - 6, rect.Y + (rect.Height - d) / 2, d, d);
                tekst.Width -= d + 4;
            }
            using (Brush b = new SolidBrush(TextRowHeader))
            using (StringFormat sf = Format(StringAlignment.Near))
                g.DrawString(pokoj.Symbol, BaseFont, b, tekst, sf);
        }

        /// <summary>
        /// Pasek rezerwacji w prostokącie rect (pełne dni); tekst mieści się w widocznej części minX..maxX.
        /// </summary>
        public override void DrawRezerwacja(Graphics g, Rectangle rect, Rezerwacja Rezerwacja, bool isSelected, int gripWidth, int dayWidth, int minX, int maxX, byte obramowanie)
        {
            int sk = OstreRezerw ? Math.Min(rect.Height / 2, dayWidth / 4) : 0;
            SmoothingMode stary = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = new GraphicsPath())
            {
                int m = rect.Top + rect.Height / 2;
                if (sk > 0)
                    path.AddPolygon(new Point[] { new Point(rect.Left + sk, rect.Top), new Point(rect.Right - sk, rect.Top), new Point(rect.Right, m),
                        new Point(rect.Right - sk, rect.Bottom), new Point(rect.Left + sk, rect.Bottom), new Point(rect.Left, m) });
                else
                    path.AddRectangle(rect);

                Color c1 = Rezerwacja.Color, c2 = Rezerwacja.Color;
                if (CienieRezerw)
                {
                    c1 = RectanglerColorControl.InterpolateColors(Rezerwacja.Color, Color.White, 0.4f);
                    c2 = RectanglerColorControl.InterpolateColors(Rezerwacja.Color, Color.FromArgb(191, 210, 234), 0.7f);
                    g.TranslateTransform(3, 3);
                    using (Brush b = new SolidBrush(Color.FromArgb(60, Color.Black)))
                        g.FillPath(b, path);
                    g.TranslateTransform(-3, -3);
                }
                using (LinearGradientBrush b = new LinearGradientBrush(rect, c1, c2, LinearGradientMode.Vertical))
                    g.FillPath(b, path);
                if (isSelected)
                    using (Pen p = new Pen(Color.FromArgb(41, 76, 122), Math.Max(1, (int)obramowanie) + 3))
                        g.DrawPath(p, path);
                using (Pen p = new Pen(Rezerwacja.BorderColor, Math.Max(1, (int)obramowanie)))
                    g.DrawPath(p, path);
            }
            g.SmoothingMode = stary;

            Rectangle tekst = Rectangle.FromLTRB(Math.Max(rect.Left + sk, minX) + 2, rect.Top, Math.Min(rect.Right - sk, maxX) - 2, rect.Bottom);
            if (tekst.Width <= 0) return;
            using (Brush b = new SolidBrush(Rezerwacja.TextColor))
            using (StringFormat sf = Format(StringAlignment.Near))
                g.DrawString(Rezerwacja.Title, BaseFont, b, tekst, sf);
        }
    }
}
