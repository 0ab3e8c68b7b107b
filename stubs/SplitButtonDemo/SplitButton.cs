// Stand-in for the outside SplitButtonDemo library's SplitButton: a Button with a drop-down arrow that opens its
// ContextMenuStrip under the button; with AlwaysDropDown a click anywhere on it opens the menu instead of Click.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SplitButtonDemo
{
    public class SplitButton : Button
    {
        private const int Strzalka = 16;

        public bool AlwaysDropDown { get; set; }

        private bool naStrzalce;

        protected override void OnMouseUp(MouseEventArgs e)
        {
            naStrzalce = e.X >= Width - Strzalka;
            base.OnMouseUp(e);
            naStrzalce = false;
        }

        protected override void OnClick(EventArgs e)
        {
            if (ContextMenuStrip != null && (AlwaysDropDown || naStrzalce))
                ContextMenuStrip.Show(this, new Point(0, Height));
            else
                base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width - Strzalka / 2 - 4, y = Height / 2;
            e.Graphics.FillPolygon(Enabled ? Brushes.Black : Brushes.Gray, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
        }
    }
}
