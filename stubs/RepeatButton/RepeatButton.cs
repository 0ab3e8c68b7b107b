// Stand-in for the outside RepeatButton library: a Button that keeps raising Click while held down.
using System;
using System.Windows.Forms;

namespace RepeatButton
{
    public class RepeatButton : Button
    {
        private readonly Timer timer = new Timer();
        private bool powtorzono;

        /// <summary>Czas (ms) od wciśnięcia do pierwszego powtórzenia.</summary>
        public int InitialDelay { get; set; } = 500;
        /// <summary>Odstęp (ms) między kolejnymi powtórzeniami.</summary>
        public int RepeatDelay { get; set; } = 100;

        public RepeatButton()
        {
            timer.Tick += delegate
            {
                timer.Interval = Math.Max(1, RepeatDelay);
                powtorzono = true;
                base.OnClick(EventArgs.Empty);
            };
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            powtorzono = false;
            timer.Interval = Math.Max(1, InitialDelay);
            timer.Start();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            timer.Stop();
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            timer.Stop();
            base.OnMouseLeave(e);
        }

        // The click Button raises on release is dropped when the held button already repeated.
        protected override void OnClick(EventArgs e)
        {
            if (powtorzono) { powtorzono = false; return; }
            base.OnClick(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
