/*
 * Supplies the fixed colours, fonts and drawing routines for AbstractRenderer: white working-hour
 * and back colours, black hour lines and a transparent selection. BaseFont and the headers use
 * Segoe UI. Hour labels, day headers and month headers draw onto the rectangle they are given, and
 * the headers pick shorter text as that rectangle gets narrower. Appointments are drawn as a white
 * framed box with a fading drop shadow and their title.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace EvneRel
{
    /// <summary>
    /// This class provides a renderer which is styled after Office11.
    /// </summary>
    public class Office11Renderer : AbstractRenderer
    {
        /// <summary>
        /// Cached font behind BaseFont, created on first read.
        /// </summary>
        private Font baseFont;

        public override Font BaseFont
        {
            get {
            	// Builds the 8pt regular font once, so later reads return the same instance.
            	if (baseFont == null) {
            		baseFont = new Font("Segoe UI", 8f, FontStyle.Regular);
            	}
            	return baseFont;
            	
            }
        }

        public override Color HourColor
        {
            get { return Color.FromArgb(0, 0, 0); }
        }

        public override Color HalfHourSeperatorColor
        {
            get { return Color.FromArgb(213, 215, 241); }
        }

        public override Color HourSeperatorColor
        {
            get { return Color.FromArgb(0, 0, 0); }
        }

        public override Color WorkingHourColor
        {
            get { return Color.FromArgb(255, 255, 255); }
        }

        public override Color BackColor
        {
            get { return Color.FromArgb(255, 255, 255); }
        }

        public override Color SelectionColor
        {
            get { return Color.Transparent; }
        }

        /// <summary>
        /// Draws a line along the top of rect, then the hour and a fixed "00" in HourFont and
        /// MinuteFont from the base class. The "##00" format always gives at least two digits, so 7
        /// prints "07" and 14 prints "14".
        /// </summary>
        public override void DrawHourLabel(Graphics g, Rectangle rect, int hour)
        {
            Color black = Color.FromArgb(0, 0, 0);
            using (Pen p = new Pen(black)) {
                g.DrawLine(p, rect.Left, rect.Y, rect.Width, rect.Y);
            }
            using (SolidBrush b = new SolidBrush(black)) {
                g.DrawString(hour.ToString("##00"), HourFont, b, rect);
                // Rectangle is a struct passed by value, so this shift only moves the minutes 27
                // px right of the hour and does not affect the caller's rectangle.
                rect.X += 27;
                g.DrawString("00", MinuteFont, b, rect);
            }
        }

        /// <summary>
        /// Draws the day name centred and the day-of-month number left-aligned in bold in the same
        /// rectangle. wysokoscWierszy, stylPodzialDni and currentMouseDatePosition are not used
        /// here.
        /// </summary>
        public override void DrawDayHeader(Graphics g, Rectangle rect, System.DateTime date, int wysokoscWierszy, bool stylPodzialDni ,System.DateTime currentMouseDatePosition)
        {
            
            StringFormat sfd = new StringFormat();
            sfd.Alignment = StringAlignment.Center;
            sfd.FormatFlags = StringFormatFlags.NoWrap;
            sfd.LineAlignment = StringAlignment.Center;

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.FormatFlags = StringFormatFlags.NoWrap;
            sf.LineAlignment = StringAlignment.Center;

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;            string dayName = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(date.DayOfWeek);
            // Headers narrower than 105 px get the current culture's abbreviated day name instead
            // of the full one.
            if (rect.Width < 105)
            {
                dayName = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(date.DayOfWeek);
            }
           
            // The day name is drawn nudged 2 px right and 1 px down, and the offset is undone
            // before the date so that the number uses the original rectangle.
            rect.Offset(new Point(2, 1));
            using (Font smallFont = new Font("Segoe UI", 8f))
            {
                g.DrawString(dayName, smallFont, SystemBrushes.WindowText, rect, sfd);
            }

            rect.Offset(new Point(-2, -1));
          
            using (Font font = new Font("Segoe UI", 9f, FontStyle.Bold))
            {
                // " d" is a custom format: a leading space, then the day of the month with no
                // leading zero, so the fifth prints " 5".
                g.DrawString(date.ToString(" d"), font, SystemBrushes.WindowText, rect, sf);
                
                
            }
            
        }

        /// <summary>
        /// Picks the header text by width: 125 px or more gives the full month name and year, 90 to
        /// 124 px the abbreviated month and year, and under 90 px only the abbreviated month. A 100
        /// px header takes the middle branch.
        /// </summary>
        public override void DrawMonthHeader(Graphics g, Rectangle rect, System.DateTime date)
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.FormatFlags = StringFormatFlags.NoWrap;
            sf.LineAlignment = StringAlignment.Center;

            string headerString = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(date.Month) + "  " + date.Year.ToString();
            if (rect.Width < 90)
            {
                headerString = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(date.Month);
            }
            else if (rect.Width < 125)
            {
                headerString = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(date.Month) + "  " + date.Year.ToString();
            }

            using (Font font = new Font("Segoe UI", 9f, FontStyle.Bold))
            {
                g.DrawString(headerString, font, SystemBrushes.WindowText, rect, sf);
            }
        }

        public override void DrawDayBackground(Graphics g, Rectangle rect)
        {
        }

        public override void DrawAppointment(Graphics g, Rectangle rect, Appointment appointment, bool isSelected, int gripWidth)
        {
            // Only X moves while Width stays the same, so the whole box shifts 5 px right.
            rect.X += 5;
            
            StringFormat f = new StringFormat();
            f.Alignment = StringAlignment.Near;
            f.LineAlignment = StringAlignment.Near;

            Color topLeftAppointmentColor = Color.White;
            Color bottomRightAppointmentColor = Color.White;

            // Both gradient ends are white, so this fills the box with solid white.
            using (LinearGradientBrush b = new LinearGradientBrush(rect, topLeftAppointmentColor, bottomRightAppointmentColor, LinearGradientMode.Vertical))
            {
                g.FillRectangle(b, rect);
            }
            Rectangle gripRect = rect;
            // The grip strip is gripWidth + 1 px wide on the left edge and is filled with the same
            // white brush.
            gripRect.Width = gripWidth + 1;

            using (LinearGradientBrush b = new LinearGradientBrush(rect, topLeftAppointmentColor, bottomRightAppointmentColor, LinearGradientMode.Vertical))
            {
                g.FillRectangle(b, gripRect);
            }

            using (Pen p = new Pen(SystemColors.WindowFrame, 1.0f)) {
                g.DrawRectangle(p, rect);
            }

            // The shadow is five 1 px lines along the bottom and right edges, each offset by n px.
            // Their alpha is 70, 58, 46, 34 and 22, so the shadow fades outward. The bottom lines
            // start 6 px in from the left edge.
            int x1 = rect.X + 6;
            int x2 = rect.Right + 1;
            int y1 = rect.Y + 1;
            int y2 = rect.Bottom + 1;

            for (int n = 0; n < 5; n++)
            {
                using (Pen p = new Pen(Color.FromArgb(70 - 12 * n, Color.Black)))
                {
                    g.DrawLine(p, x1 + n, y2 + n, x2 + n - 1, y2 + n);
                    g.DrawLine(p, x2 + n, y1 + n, x2 + n, y2 + n);
                }
            }

            // The title starts after the grip strip.
            rect.X += gripWidth;
            
            // ClearType is set only for the title and then reset to SystemDefault, so later
            // drawing on the same Graphics is unaffected.
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
	    	g.DrawString(appointment.Title, BaseFont, SystemBrushes.WindowText, rect, f);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
        }
        public override void Dostepnosc(Graphics g, Rectangle rect, int gripWidth, int dayWidth, string opis)
        {
        }
        public override void DrawRezerwacja(Graphics g, Rectangle rect, Rezerwacja Rezerwacja, bool isSelected, int gripWidth, int dayWidth, int minX, int maxX, byte obramowanie)
        {
        }

        public override void DrawRowHeader(Graphics g, Rectangle rect, int rowHeadersWidth, CPokoj pokoj, bool currRoom, bool stylPodzialDni)
        {
        }
    }
}
