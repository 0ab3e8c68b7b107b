/*
 * Draws a reservation as a custom Windows Forms control: a vertical gradient shape with its
 * description text. OnPaint derives two gradient colors from Fill3DColor, blended toward white and
 * a light blue when CienieRezerw is set and flat otherwise. It then draws either a bar with
 * pointed ends whose total extra width is Skos (OstreRezerw) or a plain full-size rectangle with a
 * fading drop shadow. The text is drawn last. The property setters only store values and do not
 * trigger a repaint.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace EvneRel
{
    public class RectanglerColorControl : Control
    {
        /// <summary>
        /// Opis rezerwacji
        /// </summary>
        private string _text;        
        /// <summary>
        /// Czy rezerwacje mają rzucać cień na tło? ... Właściwość
        /// </summary>
        public bool CienieRezerw
        {
            set { cienieRezerwacji = value; }
            get { return cienieRezerwacji; }
        }
        /// <summary>
        /// Czy rezerwacje mają być ostre? ... Właściwość
        /// </summary>        
        public bool OstreRezerw
        {
            set { ostreRezerwacje = value; }
            get { return ostreRezerwacje; }
        }
        /// <summary>
        /// Czy rezerwacje mają rzucać cień na tło?
        /// </summary>
       protected bool cienieRezerwacji = true;
        /// <summary>
        /// Czy rezerwacje mają być ostre?
        /// </summary>
       protected bool ostreRezerwacje = true;

        /// <summary>
        /// Kolor rezerwacji
        /// </summary>        
        private Color _fill3DColor = Color.Red;
        /// <summary>
        /// Parametr skosu rezerwacji
        /// </summary>
        private int _skos = 40;

        public RectanglerColorControl()
            : base()
        {
        }

        /// <summary>
        /// Kolor rezerwacji
        /// </summary>
        [DefaultValue(false)]
        public Color Fill3DColor
        {
            get { return _fill3DColor; }
            set { _fill3DColor = value; }
        }

        /// <summary>
        /// Opis rezerwacji
        /// </summary>     
        [DefaultValue(false)]
        public override string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// Parametr skosu rezerwacji
        /// </summary>     
        [DefaultValue(false)]
        public Int32 Skos
        {
            get { return _skos; }
            set { _skos = value; }
        }


        /// <summary>
        /// Metoda standardowa, rysowanie rezerwacji
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Skos is the combined width of both pointed ends, so half of it goes to each side.
            Int32 sk = _skos;
            Graphics g = e.Graphics;
            // The body is inset by half of Skos on each side. For example, Width 200 and Skos 40
            // give X 20 and width 160. When Skos reaches Width, the width drops to zero or below,
            // which is why the fill below checks for a positive width.
            Rectangle rect = new Rectangle(sk / 2, 0, Width - sk, Height);
            Color c, c2;
            if (CienieRezerw)
            {
                // The top color moves 40% toward white and the bottom color moves 70% toward a
                // light blue. Both gradient brushes run from c at the top to c2 at the bottom.
                c = InterpolateColors(_fill3DColor, Color.White, 0.4f);
                c2 = InterpolateColors(_fill3DColor, Color.FromArgb(191, 210, 234), 0.7f);
            }
            else
            {
                c = _fill3DColor;
                c2 = c;
            }
            if (OstreRezerw)
            {
                if (rect.Width > 0)
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, c, c2, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, rect);
                }

                # region Rysunki po bokach
                Int32 l, r, t, b, w, swl;
                decimal sw;
                l = rect.X;
                r = rect.Right;
                t = rect.Y;
                b = rect.Bottom;
                w = b - t;
                swl = sk / 2;
                // sw is how many pixels of height each end column loses per step outward. For
                // example, Height 40 and Skos 40 give swl 20 and sw 2. The zero guard avoids
                // dividing by zero when Skos is below 2.
                sw = swl != 0 ? (decimal)w / (decimal)swl : 0m;
                // Each step draws a one-pixel column a pixels beyond the body on both sides. The
                // column is moved down by a*sw/2 and shortened by a*sw, so the ends taper toward
                // the vertical middle. With sw 2 and a 10, the column starts 10 pixels lower and
                // is 20 pixels tall.
                for (int a = 0; a < swl; a++)
                {
                    Rectangle lrct = new Rectangle(rect.X - a,
                        rect.Y  + (Int32)(a * sw/ 2),
                        1, //Width
                        rect.Height//Height
                        );
                    Rectangle rrct = new Rectangle(rect.X + rect.Width + a,
                        rect.Y + (Int32)(a * sw/ 2),
                        1, //Width
                        rect.Height//Height
                        );
                    // The brush is built from rrct before its height is cut, so both columns share
                    // a gradient spanning the full body height and match the body's shading.
                    using (LinearGradientBrush brush = new LinearGradientBrush(rrct, c, c2, LinearGradientMode.Vertical))
                    {
                        lrct.Height = rect.Height- (Int32)(a * sw);
                        rrct.Height = rect.Height - (Int32)(a * sw);
                        g.FillRectangle(brush, lrct);
                        g.FillRectangle(brush, rrct);
                    }
                }
                # endregion

                // The outline runs four slanted edges that meet at the vertical midpoint
                // t+(b-t)/2, plus the flat top and bottom edges.
                using (Pen pen = new Pen(Color.Black))
                {
                    g.DrawLine(pen, l, t, l - sk / 2, t + (b - t) / 2);
                    g.DrawLine(pen, l, b, l - sk / 2, t + (b - t) / 2);
                    g.DrawLine(pen, r, t, r + sk / 2 - 1, t + (b - t) / 2);
                    g.DrawLine(pen, r, b, r + sk / 2 - 1, t + (b - t) / 2);
                    g.DrawLine(pen, rect.X, rect.Y, rect.X + rect.Width, rect.Y);
                    g.DrawLine(pen, rect.X, rect.Y + rect.Height - 1, rect.X + rect.Width, rect.Y + rect.Height - 1);
                }
            }
            else
            {
                // In this mode the shape fills the whole client area, and the text later uses this
                // same rectangle.
                rect = new Rectangle(0, 0, Width, Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, c, c2, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, rect);
                }

                Rectangle rectb = rect;

                using (Pen pen = new Pen(SystemColors.WindowFrame, 1))
                {
                    g.DrawRectangle(pen, rect);
                }


                # region Rysunki po bokach
                Int32 l = rectb.X + 6,
                    r = rectb.Right + 1,
                    t = rectb.Y + 1,
                    b = rectb.Bottom + 1;

                // Five offset lines with alpha 70, 58, 46, 34 and 22 form a shadow that fades
                // along the bottom and right edges. Each line sits one pixel further down and to
                // the right than the previous one.
                for (int a = 0; a < 5; a++)
                {
                    using (Pen pen = new Pen(Color.FromArgb(70 - 12 * a, Color.Black)))
                    {
                        g.DrawLine(pen, l + a, b + a, r + a - 1, b + a);
                        g.DrawLine(pen, r + a, t + a, r + a, b + a);
                    }
                }
                # endregion
            }

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;

            //Atrybuty tekstu - standardowe
            g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            // Text uses the system window text color. It switches to white only when shading is
            // off and the fill's HSL brightness is 0.3 or lower.
            Brush b1 = System.Drawing.SystemBrushes.WindowText;
            //Jeżeli nie ma cienie rezerwacji, a sama rezerwacja jest ciemna, to ... :
            if (cienieRezerwacji == false && c.GetBrightness() <= 0.3)
            {
                b1 = new SolidBrush(Color.White);
            }
            // In pointed mode rect is still the inset body, so the text starts after the left
            // point.
            g.DrawString(_text, this.Font, b1, (RectangleF)rect, sf);

            // The rendering hint is set back to the system default after the text is drawn.
            g.TextRenderingHint = TextRenderingHint.SystemDefault;
        }

        /// <summary>
        /// Interpolacja kolorów.
        /// </summary>
        /// <param name="color1">Kolor A</param>
        /// <param name="color2">Kolor B</param>
        /// <param name="percentage">Procent: <paramref name="color1"/> lub <paramref name="color2"/></param>
        public static Color InterpolateColors(Color color1, Color color2, float percentage)
        {
            // Blends each channel linearly as c1 + (c2 - c1) * percentage, so 0 returns color1's
            // RGB and 1 returns color2's. For example, red with white at 0.4 gives G = 0 + 255 *
            // 0.4 = 102. Alpha is not kept, so the result is opaque. Convert.ToByte rounds the
            // value and throws OverflowException when a percentage outside 0 to 1 pushes a channel
            // past 0 to 255.
            int R1 = color1.R;
            int G1 = color1.G;
            int B1 = color1.B;
            int R2 = color2.R;
            int G2 = color2.G;
            int B2 = color2.B;
            byte oR = System.Convert.ToByte(R1 + (R2 - R1) * percentage);
            byte oG = System.Convert.ToByte(G1 + (G2 - G1) * percentage);
            byte oB = System.Convert.ToByte(B1 + (B2 - B1) * percentage);
            return System.Drawing.Color.FromArgb(oR, oG, oB);
        }
    }
}
