// Stand-in for the outside PrintControl library: a PrintDocument that prints the image of a control.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PrintControl
{
    public class ControlPrint : PrintDocument
    {
        private readonly Control control;
        private readonly bool wieleStron, dopasuj;
        private Bitmap obraz;
        private int x, y;

        /// <param name="wieleStron">obraz większy od strony dzielony na kolejne strony</param>
        /// <param name="dopasuj">obraz zmniejszany do rozmiaru strony</param>
        public ControlPrint(Control control, bool wieleStron, bool dopasuj)
        {
            this.control = control;
            this.wieleStron = wieleStron;
            this.dopasuj = dopasuj;
        }

        /// <summary>Zakładka (piksele) powtarzana na kolejnej stronie przy dzieleniu obrazu.</summary>
        public int RepeatArea { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            obraz = new Bitmap(Math.Max(1, control.Width), Math.Max(1, control.Height));
            control.DrawToBitmap(obraz, new Rectangle(Point.Empty, obraz.Size));
            x = y = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Rectangle m = e.MarginBounds;
            if (dopasuj)
            {
                float skala = Math.Min(1f, Math.Min((float)m.Width / obraz.Width, (float)m.Height / obraz.Height));
                e.Graphics.DrawImage(obraz, m.X, m.Y, obraz.Width * skala, obraz.Height * skala);
                e.HasMorePages = false;
                return;
            }
            Rectangle zrodlo = new Rectangle(x, y, Math.Min(m.Width, obraz.Width - x), Math.Min(m.Height, obraz.Height - y));
            e.Graphics.DrawImage(obraz, new Rectangle(m.X, m.Y, zrodlo.Width, zrodlo.Height), zrodlo, GraphicsUnit.Pixel);
            if (!wieleStron) { e.HasMorePages = false; return; }
            x += Math.Max(1, m.Width - RepeatArea);
            if (x >= obraz.Width) { x = 0; y += Math.Max(1, m.Height - RepeatArea); }
            e.HasMorePages = y < obraz.Height;
        }

        protected override void OnEndPrint(PrintEventArgs e)
        {
            if (obraz != null) { obraz.Dispose(); obraz = null; }
            base.OnEndPrint(e);
        }
    }
}
