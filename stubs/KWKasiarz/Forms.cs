// Stand-in for KWKasiarz's dialogs: the date range and number range of a fiscal report, and the printer settings
// (the VAT table handed in, edited in place, and the options of Settings.Option).
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace KWKasiarz
{
    public class Okno : Form
    {
        protected readonly FlowLayoutPanel Pola = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true };

        public Okno(string tytul)
        {
            Text = tytul;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel przyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            przyciski.Controls.AddRange(new Control[] { anuluj, ok });
            Controls.Add(Pola);
            Controls.Add(przyciski);
            AcceptButton = ok;
            CancelButton = anuluj;
        }

        protected T Dodaj<T>(string etykieta, T pole) where T : Control
        {
            Pola.Controls.Add(new Label { Text = etykieta, AutoSize = true });
            Pola.Controls.Add(pole);
            return pole;
        }
    }

    public class DateForm : Okno
    {
        private readonly DateTimePicker od, doDnia;

        public DateForm(DateTime start, DateTime end) : base("Raport fiskalny")
        {
            od = Dodaj("Od", new DateTimePicker { Value = start });
            doDnia = Dodaj("Do", new DateTimePicker { Value = end });
            ClientSize = new System.Drawing.Size(240, 160);
        }

        public DateTime str { get { return od.Value.Date; } }
        public DateTime end { get { return doDnia.Value.Date; } }
    }

    public class NumberForm : Okno
    {
        private readonly NumericUpDown od, doNr;

        public NumberForm(int start, int end) : base("Raport fiskalny")
        {
            od = Dodaj("Od numeru", new NumericUpDown { Minimum = 1, Maximum = 999999, Value = Math.Max(1, start) });
            doNr = Dodaj("Do numeru", new NumericUpDown { Minimum = 1, Maximum = 999999, Value = Math.Max(1, end) });
            ClientSize = new System.Drawing.Size(240, 160);
        }

        public int str { get { return (int)od.Value; } }
        public int end { get { return (int)doNr.Value; } }
    }

    /// <summary>Ustawienia drukarki: tabela VAT (edytowana w miejscu) i opcje; OK zapisuje opcje.</summary>
    public class DrukarkiForm : Okno
    {
        private readonly TextBox numer;
        private readonly System.Collections.Generic.Dictionary<FieldInfo, CheckBox> opcje = new System.Collections.Generic.Dictionary<FieldInfo, CheckBox>();

        public DrukarkiForm(DataTable vat) : base("Drukarka fiskalna")
        {
            Dodaj("VAT", new DataGridView { DataSource = vat, Width = 420, Height = 180 });
            foreach (FieldInfo f in typeof(Settings.Option).GetFields())
                if (f.FieldType == typeof(bool))
                    Pola.Controls.Add(opcje[f] = new CheckBox { Text = f.Name, AutoSize = true, Checked = (bool)f.GetValue(null) });
            numer = Dodaj("Numer", new TextBox { Text = Settings.Option.Numer });
            ClientSize = new System.Drawing.Size(460, 460);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (DialogResult != DialogResult.OK) return;
            foreach (var o in opcje) o.Key.SetValue(null, o.Value.Checked);
            Settings.Option.Numer = numer.Text;
            Settings.Write();
        }
    }
}
