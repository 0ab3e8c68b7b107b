// Stand-in for the outside WizardBase library: WizardControl shows its WizardSteps one at a time, with Back, Next,
// Cancel, Help and EULA buttons; each step paints its title and subtitle above its own controls. Next on the last
// step (Finish) and Cancel close the form the wizard sits on, with OK and Cancel.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace WizardBase
{
    /// <summary>
    /// Adding a step to WizardSteps re-shows the current step, or the first step when none is shown
    /// yet, so the first step appears as soon as it is added. Pokaz ignores an index outside the
    /// collection, puts only that step in the content panel, enables Back on every step but the
    /// first, and relabels Next on the last step. A step draws its BindingImage across the top,
    /// then its title in bold at y 8 and its subtitle at y 28, each in the appearance's font and
    /// colour when one is set.
    /// </summary>
    [Serializable]
    public class TextAppearence
    {
        public Font Font { get; set; }
        public Color TextColor { get; set; } = Color.Black;
    }

    [Serializable]
    public class ColorPair { }

    public class WizardStep : UserControl
    {
        public WizardStep() { Dock = DockStyle.Fill; BackColor = Color.White; }

        public Image BindingImage { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public TextAppearence TitleAppearence { get; set; }
        public TextAppearence SubtitleAppearence { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BindingImage != null) e.Graphics.DrawImage(BindingImage, 0, 0, Width, BindingImage.Height);
            using (Font b = new Font(Font, FontStyle.Bold)) Napis(e.Graphics, Title, TitleAppearence, b, 8);
            Napis(e.Graphics, Subtitle, SubtitleAppearence, Font, 28);
        }

        private void Napis(Graphics g, string tekst, TextAppearence wyglad, Font font, int y)
        {
            if (string.IsNullOrEmpty(tekst)) return;
            TextRenderer.DrawText(g, tekst, wyglad != null && wyglad.Font != null ? wyglad.Font : font, new Point(12, y), wyglad != null ? wyglad.TextColor : ForeColor);
        }
    }

    public class StartStep : WizardStep
    {
        public Image Icon { get; set; }
    }

    public class IntermediateStep : WizardStep
    {
        public ColorPair HeaderPair { get; set; }
    }

    public class FinishStep : WizardStep { }

    public class WizardStepCollection : Collection<WizardStep>
    {
        private readonly WizardControl wlasciciel;
        internal WizardStepCollection(WizardControl wlasciciel) { this.wlasciciel = wlasciciel; }

        public void AddRange(WizardStep[] kroki)
        {
            foreach (WizardStep k in kroki) Add(k);
        }

        protected override void InsertItem(int index, WizardStep item)
        {
            base.InsertItem(index, item);
            wlasciciel.Pokaz(wlasciciel.Biezacy < 0 ? 0 : wlasciciel.Biezacy);
        }
    }

    public class WizardControl : UserControl
    {
        private readonly Panel tresc = new Panel { Dock = DockStyle.Fill };
        private readonly Button wstecz = new Button { Text = "< Wstecz" }, dalej = new Button { Text = "Dalej >" },
            anuluj = new Button { Text = "Anuluj" }, pomoc = new Button { Text = "Pomoc" }, eula = new Button { Text = "EULA" };

        public WizardControl()
        {
            WizardSteps = new WizardStepCollection(this);
            FlowLayoutPanel przyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            przyciski.Controls.AddRange(new Control[] { anuluj, dalej, wstecz, pomoc, eula });
            Controls.Add(tresc);
            Controls.Add(przyciski);
            wstecz.Click += delegate { Pokaz(Biezacy - 1); };
            dalej.Click += delegate
            {
                if (Biezacy < WizardSteps.Count - 1) Pokaz(Biezacy + 1);
                else Zamknij(DialogResult.OK);
            };
            anuluj.Click += delegate { Zamknij(DialogResult.Cancel); };
        }

        public WizardStepCollection WizardSteps { get; private set; }
        internal int Biezacy { get; private set; } = -1;

        public bool BackButtonEnabled { get { return wstecz.Enabled; } set { wstecz.Enabled = value; } }
        public bool BackButtonVisible { get { return wstecz.Visible; } set { wstecz.Visible = value; } }
        public bool NextButtonEnabled { get { return dalej.Enabled; } set { dalej.Enabled = value; } }
        public bool NextButtonVisible { get { return dalej.Visible; } set { dalej.Visible = value; } }
        public bool CancelButtonEnabled { get { return anuluj.Enabled; } set { anuluj.Enabled = value; } }
        public bool CancelButtonVisible { get { return anuluj.Visible; } set { anuluj.Visible = value; } }
        public bool HelpButtonEnabled { get { return pomoc.Enabled; } set { pomoc.Enabled = value; } }
        public bool HelpButtonVisible { get { return pomoc.Visible; } set { pomoc.Visible = value; } }
        public bool EulaButtonEnabled { get { return eula.Enabled; } set { eula.Enabled = value; } }
        public bool EulaButtonVisible { get { return eula.Visible; } set { eula.Visible = value; } }
        public string EulaButtonText { get { return eula.Text; } set { eula.Text = value; } }

        internal void Pokaz(int i)
        {
            if (i < 0 || i >= WizardSteps.Count) return;
            Biezacy = i;
            tresc.Controls.Clear();
            tresc.Controls.Add(WizardSteps[i]);
            wstecz.Enabled = i > 0;
            dalej.Text = i == WizardSteps.Count - 1 ? "Zakończ" : "Dalej >";
        }

        private void Zamknij(DialogResult wynik)
        {
            Form f = FindForm();
            if (f == null) return;
            f.DialogResult = wynik;
            f.Close();
        }
    }
}
