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
        private readonly bool dopasuj;
        private Bitmap obraz;

        /// <param name="dopasuj">obraz zmniejszany do rozmiaru strony</param>
        public ControlPrint(Control control, bool wieleStron, bool dopasuj)
        {
            this.control = control;
            this.dopasuj = dopasuj;
        }

        /// <summary>Zakładka przy dzieleniu obrazu na strony; ten zastępnik stron nie dzieli.</summary>
        public int RepeatArea { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            obraz = new Bitmap(Math.Max(1, control.Width), Math.Max(1, control.Height));
            control.DrawToBitmap(obraz, new Rectangle(Point.Empty, obraz.Size));
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Rectangle m = e.MarginBounds;
            float skala = dopasuj ? Math.Min(1f, Math.Min((float)m.Width / obraz.Width, (float)m.Height / obraz.Height)) : 1f;
            e.Graphics.DrawImage(obraz, m.X, m.Y, obraz.Width * skala, obraz.Height * skala);
            e.HasMorePages = false;
        }

        protected override void OnEndPrint(PrintEventArgs e)
        {
            if (obraz != null) { obraz.Dispose(); obraz = null; }
            base.OnEndPrint(e);
        }
    }
}
