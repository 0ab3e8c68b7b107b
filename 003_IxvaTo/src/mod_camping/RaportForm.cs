/*
 * Shows one booking slip in a print preview and can send it to the printer. The constructors store
 * the booking, a vehicle line and two flags. Both the preview and Print raise PrintPage, which
 * rebuilds the lines from Wiersze on each call and draws them down from the top margin.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace IxvaTo.mod_camping
{
    /// <summary>
    /// Print preview of a camping booking slip: number, guest, pitch, stay, counts and vehicle.
    /// drukujRok prints the season year instead of the dates; drukujDate adds the print date.
    /// </summary>
    public class RaportForm : Form
    {
        private CPoleRez rezerwacja;
        private string pojazd;
        private bool drukujRok;
        private bool drukujDate;
        private PrintDocument dokument;
        private PrintPreviewControl podglad;
        private Button buttonDrukuj;

        /// <summary>
        /// Passes an empty vehicle string, so that line prints blank.
        /// </summary>
        public RaportForm(CPoleRez rezerwacja, bool drukujRok, bool drukujDate) : this(rezerwacja, "", drukujRok, drukujDate)
        {
        }

        public RaportForm(CPoleRez rezerwacja, string pojazd, bool drukujRok, bool drukujDate)
        {
            this.rezerwacja = rezerwacja;
            this.pojazd = pojazd;
            this.drukujRok = drukujRok;
            this.drukujDate = drukujDate;
            // The fields are set before the preview is created, since drawing reads them.
            InitializeComponent();
        }

        /// <summary>
        /// The lines of the slip, in print order.
        /// </summary>
        private string[] Wiersze()
        {
            // Shows only the start year when drukujRok is set, otherwise both dates in the current
            // culture's short format.
            string okres = drukujRok ? rezerwacja.data_od.Year.ToString()
                : rezerwacja.data_od.ToShortDateString() + " - " + rezerwacja.data_do.ToShortDateString();
            // Seven lines; empty ones still take up their spacing.
            return new[]
            {
                "Rezerwacja nr " + rezerwacja.rez_id,
                rezerwacja.nazwisko + "  " + rezerwacja.tel,
                "Sektor: " + rezerwacja.sektor + "  Działka: " + rezerwacja.dzialka,
                "Pobyt: " + okres,
                string.Format("{0} / {1} / {2} / {3} / {4}", rezerwacja.liczba1, rezerwacja.liczba2, rezerwacja.liczba3, rezerwacja.liczba4, rezerwacja.liczba5),
                pojazd,
                drukujDate ? DateTime.Now.ToString("g") : ""
            };
        }

        private void dokument_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font czcionka = new Font(FontFamily.GenericSansSerif, 12f))
            {
                // Each line moves down 1.5 font heights. HasMorePages is never set, so the output
                // is one page.
                float y = e.MarginBounds.Top;
                foreach (string wiersz in Wiersze())
                {
                    e.Graphics.DrawString(wiersz, czcionka, Brushes.Black, e.MarginBounds.Left, y);
                    y += czcionka.GetHeight(e.Graphics) * 1.5f;
                }
            }
        }

        private void buttonDrukuj_Click(object sender, EventArgs e)
        {
            // Print raises PrintPage again, so Wiersze is rebuilt and the printed time can differ
            // from the preview's.
            dokument.Print();
        }

        private void InitializeComponent()
        {
            dokument = new PrintDocument();
            podglad = new PrintPreviewControl();
            buttonDrukuj = new Button();
            dokument.PrintPage += new PrintPageEventHandler(dokument_PrintPage);
            podglad.Dock = DockStyle.Fill;
            podglad.Document = dokument;
            buttonDrukuj.Text = "Drukuj";
            buttonDrukuj.Dock = DockStyle.Bottom;
            buttonDrukuj.Click += new EventHandler(buttonDrukuj_Click);
            Controls.Add(podglad);
            Controls.Add(buttonDrukuj);
            ClientSize = new Size(600, 700);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wydruk rezerwacji";
        }
    }
}
