/*
 * Checks GrafikView's layout, hit testing and drag handling without showing a window. A nested
 * subclass exposes the protected mouse handlers. Rozlozony builds a grid of 3 rooms and 14 days
 * and renders it once to a bitmap; that render performs the layout and raises ResolveRezerwacje,
 * and each time the handler returns the test's reservation. Every coordinate is written as header
 * size plus a multiple of the row or day size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvneRel;
using Xunit;

namespace IxvaTo.Tests
{
    public class PlannerTests
    {
        // Gives the tests the mouse entry points the window would call.
        class Grafik : GrafikView
        {
            /// <summary>
            /// The "down" and "move" strings select those handlers, and any other string sends a
            /// mouse-up; each event is one left-button click.
            /// </summary>
            public void Mysz(string co, int x, int y)
            {
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
                if (co == "down") OnMouseDown(e); else if (co == "move") OnMouseMove(e); else OnMouseUp(e);
            }
        }

        static readonly DateTime Start = new DateTime(2024, 5, 1);

        // 3 rooms of 20 px under a 24 px header, 14 days of 50 px after a 130 px row header;
        // reservation 7 in room 2 from 3 to 5 May. Drawing lays it out.
        static Grafik Rozlozony(Rezerwacja rez, List<ResolveRezerwacjeEventArgs> zapytania)
        {
            // The height leaves two spare row heights below the three rooms, so positions under
            // the last row still fall inside the control.
            Grafik g = new Grafik { RowHeadersWidth = 130, ColumnHeadersHeight = 24, RowHeight = 20, DaysToShow = 14, Size = new Size(130 + 14 * 50, 24 + 5 * 20) };
            g.StartDate = Start;
            g.EnterNewRoom("1", 1, 0, 0); g.EnterNewRoom("2", 1, 0, 0); g.EnterNewRoom("3", 1, 0, 0);
            // Every layout request is recorded, and the same reservation object is handed back
            // each time.
            g.ResolveRezerwacje += (s, a) => { zapytania.Add(a); a.Rezerwacje.Add(rez); };
            using (Bitmap b = new Bitmap(g.Width, g.Height)) g.DrawToBitmap(b, new Rectangle(0, 0, g.Width, g.Height));
            return g;
        }

        static Rezerwacja Rez()
        {
            return new Rezerwacja(7) { IDRow = 2, StartDate = new DateTime(2024, 5, 3), EndDate = new DateTime(2024, 5, 5) };
        }

        [Fact]
        public void HitTestingFindsRowDayAndReservation()
        {
            var zapytania = new List<ResolveRezerwacjeEventArgs>();
            Grafik g = Rozlozony(Rez(), zapytania);

            // The requested range runs from the start date to 14 May, which is 1 May plus 13 days,
            // the last day shown.
            Assert.Equal(Start, zapytania[0].StartDate);
            Assert.Equal(new DateTime(2024, 5, 14), zapytania[0].EndDate);
            // y=49 is 25 px below the header, which is the second 20 px row, so room 2. GetRowAt
            // returns 0 both in the header (y=10) and below the last row (y=89).
            Assert.Equal(2, g.GetRowAt(24 + 20 + 5));
            Assert.Equal(0, g.GetRowAt(10));
            Assert.Equal(0, g.GetRowAt(24 + 3 * 20 + 5));
            // x=240 is 110 px past the row header, which is day index 2, so 3 May.
            Assert.Equal(new DateTime(2024, 5, 3), g.GetTimeAt(130 + 2 * 50 + 10));
            // x=375 is day index 4 (5 May), the reservation's end date, and y=54 is room 2, so the
            // end day is still hit.
            Assert.Equal(7, g.GetRezerwacjaAt(130 + 4 * 50 + 45, 24 + 30).ID);
            // x=385 is day index 5 (6 May), past the end, so there is no hit.
            Assert.Null(g.GetRezerwacjaAt(130 + 5 * 50 + 5, 24 + 30));
            // x=280 is 4 May, but y=74 is room 3, where there is no reservation.
            Assert.Null(g.GetRezerwacjaAt(130 + 3 * 50, 24 + 50));
        }

        [Fact]
        public void SelectionTool2DragMovesReservationAndRaisesPeriodChange()
        {
            Rezerwacja rez = Rez();
            Grafik g = Rozlozony(rez, new List<ResolveRezerwacjeEventArgs>());
            g.AllowNoShiftMove = true;
            g.ActiveTool = new SelectionTool2();
            Rezerwacja zmieniona = null;
            g.ReservationPeriodChange += (s, e) => zmieniona = e.Rezerwacja;

            // Grab 4 May in room 2, drag to 7 May in room 3.
            g.Mysz("down", 130 + 3 * 50 + 10, 24 + 30);
            // A first move at the grab point, before the real drag move.
            g.Mysz("move", 130 + 3 * 50 + 10, 24 + 30);
            // From day 3 to day 6 is a three-day shift into room 3: 3→6 May and 5→8 May.
            g.Mysz("move", 130 + 6 * 50 + 10, 24 + 50);
            g.Mysz("up", 130 + 6 * 50 + 10, 24 + 50);

            Assert.Same(rez, zmieniona);
            Assert.Equal(new DateTime(2024, 5, 6), rez.StartDate);
            Assert.Equal(new DateTime(2024, 5, 8), rez.EndDate);
            Assert.Equal(3, rez.IDRow);
        }

        [Fact]
        public void SelectionTool2DragEndingBelowTheRowsStillRaisesPeriodChange()
        {
            Rezerwacja rez = Rez();
            Grafik g = Rozlozony(rez, new List<ResolveRezerwacjeEventArgs>());
            g.AllowNoShiftMove = true;
            g.ActiveTool = new SelectionTool2();
            Rezerwacja zmieniona = null;
            g.ReservationPeriodChange += (s, e) => zmieniona = e.Rezerwacja;

            // Drag to 7 May, then the last move before release lands below the rows.
            g.Mysz("down", 130 + 3 * 50 + 10, 24 + 30);
            g.Mysz("move", 130 + 3 * 50 + 10, 24 + 30);
            g.Mysz("move", 130 + 6 * 50 + 10, 24 + 30);
            // y=89 is below the rows, where GetRowAt gives 0. The release there must still keep
            // the three-day shift and raise the event.
            g.Mysz("move", 130 + 6 * 50 + 10, 24 + 3 * 20 + 5);
            g.Mysz("up", 130 + 6 * 50 + 10, 24 + 3 * 20 + 5);

            Assert.Equal(new DateTime(2024, 5, 6), rez.StartDate);
            Assert.Same(rez, zmieniona);
        }
    }
}
