/*
 * Builds six in-memory reservations and an eight-room, fourteen-day GrafikView. It hands the
 * control reservations on demand through ResolveRezerwacje and shows the result of drags and
 * double clicks in a status label at the bottom of the window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvneRel;

namespace Planner
{
    // Example: rooms as rows, days as columns; click a bar to select it and drag it (SelectionTool2),
    // Shift+drag on its edge changes one end.
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            DateTime dzis = DateTime.Today;
            List<Rezerwacja> rezerwacje = new List<Rezerwacja>();
            string[] goscie = { "Kowalski", "Nowak", "Wiśniewska", "Zieliński", "Lewandowska", "Wójcik" };
            Color[] kolory = { Color.LightGreen, Color.Khaki, Color.LightSkyBlue, Color.Salmon, Color.Plum, Color.LightGreen };
            for (int i = 0; i < goscie.Length; i++)
            {
                Rezerwacja r = new Rezerwacja(i + 1);
                r.Title = goscie[i];
                r.Opis = "Rezerwacja " + (i + 1);
                r.Color = kolory[i];
                // Reservations start every two days from yesterday: i=0 starts one day before
                // today and i=5 nine days after.
                r.StartDate = dzis.AddDays(i * 2 - 1);
                // Lengths cycle through 2, 3 and 4 days, e.g. i=4 ends three days after its start.
                r.EndDate = r.StartDate.AddDays(2 + i % 3);
                // Row numbers 1 to 6 also index pokoje as IDRow-1 in the period-change handler.
                r.IDRow = i + 1;
                r.BorderColor = i == 3 ? Color.Red : Color.Black;
                rezerwacje.Add(r);
            }

            Form form = new Form();
            form.Text = "EvneRel planner";
            form.ClientSize = new Size(1100, 330);
            Label status = new Label();
            status.Dock = DockStyle.Bottom;
            status.Height = 24;
            status.Text = "Kliknij rezerwację i przeciągnij ją.";
            GrafikView grafik = new GrafikView();
            grafik.Dock = DockStyle.Fill;
            // The grid starts two days before today, so the first reservation, which starts
            // yesterday, is in view.
            grafik.StartDate = dzis.AddDays(-2);
            grafik.DaysToShow = 14;
            grafik.RowHeight = 28;
            grafik.ColumnHeadersHeight = 28;
            grafik.Obramowanie = 1;
            grafik.AllowNoShiftMove = true;
            grafik.ActiveTool = new SelectionTool2();
            string[] pokoje = { "101", "102", "103", "201", "202", "203", "301", "Apartament" };
            for (int i = 0; i < pokoje.Length; i++)
                grafik.EnterNewRoom(pokoje[i], 2, 0, (byte)(i % 4));
            grafik.ResolveRezerwacje += delegate (object sender, ResolveRezerwacjeEventArgs args)
            {
                // Inclusive overlap test: a reservation is added if any of its days falls within
                // the requested range.
                foreach (Rezerwacja r in rezerwacje)
                    if (r.EndDate >= args.StartDate && r.StartDate <= args.EndDate) args.Rezerwacje.Add(r);
            };
            grafik.ReservationPeriodChange += delegate (object sender, ReservationEventArgs e)
            {
                status.Text = string.Format("{0}: {1:d} - {2:d}, pokój {3}", e.Rezerwacja.Title, e.Rezerwacja.StartDate, e.Rezerwacja.EndDate, pokoje[e.Rezerwacja.IDRow - 1]);
            };
            grafik.DoubleClick += delegate (object sender, EventArgs e)
            {
                // The handler casts the event data to MouseEventArgs to get the click position;
                // any other event data would make the cast throw.
                MouseEventArgs m = (MouseEventArgs)e;
                status.Text = string.Format("Dwuklik: {0:d}, pokój {1}", grafik.GetTimeAt(m.X), grafik.GetRowAt(m.Y));
            };
            // The grid is added before the status label, so the label docks to the bottom first
            // and the grid fills the remaining space.
            form.Controls.Add(grafik);
            form.Controls.Add(status);
            Application.Run(form);
        }
    }
}
