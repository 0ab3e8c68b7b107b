/*
 * Moves or resizes the reservation selected in a GrafikView by mouse drag. MouseDown picks the
 * mode from where the pointer sits on the reservation's drawn rectangle and records the pointer's
 * offset from the reservation start. MouseMove with the left button applies that mode to the
 * reservation's dates and row; without a button it only sets the cursor. MouseUp raises Complete,
 * selection-changed and, if the dates changed, a period-change event, then resets for the next
 * drag. mode, delta, length and the change flag carry state between these calls, so the code
 * relies on a MouseDown coming before the drag moves.
 */
using System.Windows.Forms;
using System.Drawing;
using System;

namespace EvneRel
{
    public class SelectionTool2 : ITool2
    {
        private enum Mode
        {
            ResizeLeft,
            ResizeRight,
            Move,
            None
        }

        private GrafikView grafikView;

        private DateTime startDate;
        /// <summary>
        /// Duration counted inclusively in days, captured on the first Move event after MouseDown.
        /// </summary>
        private TimeSpan length;
        private Mode mode;
        /// <summary>
        /// Reservation start minus the pointer's date at MouseDown, so the grabbed spot stays under
        /// the pointer. Start day 10 pressed at day 12 gives −2 days, and a pointer at day 15 then
        /// puts the start at day 13.
        /// </summary>
        private TimeSpan delta;

        private bool isReservationPeriodChanged;
        private Rezerwacja selectionMM;

        public GrafikView GrafikView
        {
            get { return grafikView; }
            set { grafikView = value; }
        }

        /// <summary>
        /// Clears only length and delta, so mode and the change flag are left as they are.
        /// </summary>
        public void Reset()
        {
            length = TimeSpan.Zero;
            delta = TimeSpan.Zero;
        }

        public void MouseMove(MouseEventArgs e)
        {
        	// Any move of the drag that changed the dates makes MouseUp report a period change;
        	// MouseDown clears the flag.
        	selectionMM = null;

            // Re-read on every move, so a selection that changes mid-drag redirects the drag to
            // the new reservation.
            selectionMM = grafikView.SelectedReservation;

            // A locked reservation is neither dragged nor given cursor feedback.
            if (selectionMM != null && !selectionMM.Locked) {
	            if (e.Button == MouseButtons.Left) {
	                DateTime date = grafikView.GetTimeAt(e.X);
	                int row = grafikView.GetRowAt(e.Y);
	                // Row values of 0 or below leave the reservation untouched.
	                if (row > 0) {
		                switch (mode)
		                {
		                    case Mode.Move:
		
		                        selectionMM.IDRow = row;
		                        date = date.Add(delta);
		                        // The first Move event only captures the start and length and does
		                        // not move anything. Start day 10 and end day 12 give a length of
		                        // 3 days, so a later start of day 13 sets the end to day 15.
		                        if (length == TimeSpan.Zero)
		                        {
		                            startDate = selectionMM.StartDate;
		                            length = selectionMM.EndDate - startDate + TimeSpan.FromDays(1);
		                            break;
		                        }
                        
		                        DateTime end = date.Add(length - TimeSpan.FromDays(1));
		                        selectionMM.StartDate = date;
		                        selectionMM.EndDate = end;
		
		                        grafikView.Invalidate();
		                        isReservationPeriodChanged = true;
		                        break;
		                    case Mode.ResizeRight:
		                        // The new end may equal the start but not precede it.
		                        if (date >= selectionMM.StartDate)
		                        {
		                            selectionMM.EndDate = date;
		
		                            grafikView.Invalidate();
		                            isReservationPeriodChanged = true;
		                        }
		                        break;
		                    case Mode.ResizeLeft:
		                        if (date <= selectionMM.EndDate)
		                        {
		                            selectionMM.StartDate = date;
		
		                            grafikView.Invalidate();
		                            isReservationPeriodChanged = true;
		                        }
		                        break;
		                }
	                }
	            }
	            else
	            {
	                // This local shadows the field, so hovering changes only the cursor and not
	                // the drag mode. None leaves the cursor unchanged.
	                Mode mode = GetMode(e);
	                switch (mode)
	                {
	                    case Mode.Move:
	                        grafikView.Cursor = Cursors.Default;
	                        break;
	                    case Mode.ResizeRight:
	                        grafikView.Cursor = Cursors.SizeWE;
	                        break;
	                    case Mode.ResizeLeft:
	                        grafikView.Cursor = Cursors.SizeWE;
	                        break;
	                }
	            }
            }
        }

        /// <summary>
        /// Resize is returned only with Shift held and the pointer in a 5 px strip at either edge,
        /// and the left strip is checked first. Any other point, even outside the rectangle, counts
        /// as Move. None means there is no selection or no view for it.
        /// </summary>
        private Mode GetMode(MouseEventArgs e)
        {
            if (grafikView.SelectedReservation == null)
                return Mode.None;

            if (grafikView.rezerwacjaViews.ContainsKey(grafikView.SelectedReservation))
            {
                GrafikView.RezerwacjaView rv = grafikView.rezerwacjaViews[grafikView.SelectedReservation];

                Rectangle rectLeft = rv.Rectangle;
                Rectangle rectRight = rv.Rectangle;
                
                // For X 100 and width 40, the right strip covers 135 to 139 and the left strip
                // covers 100 to 104.
                rectRight.X += rectRight.Width - 5;
                rectRight.Width = 5;
                rectLeft.Width = 5;

                
                if (rectLeft.Contains(e.Location) && this.GrafikView.IsShiftPressed == true) {
                    return Mode.ResizeLeft;
                }
                if (rectRight.Contains(e.Location)  && this.GrafikView.IsShiftPressed == true) {
                    return Mode.ResizeRight;
                }
                    
                return Mode.Move;
            }

            return Mode.None;
        }

        public void MouseUp(MouseEventArgs e)
        {
            // Complete fires only for the left button, but selection-changed is raised on every
            // release.
            if (e.Button == MouseButtons.Left && Complete != null)
                Complete(this, EventArgs.Empty);

            grafikView.RaiseSelectionChanged(EventArgs.Empty);

            if (isReservationPeriodChanged)
                grafikView.RaiseReservationPeriodChange(new ReservationEventArgs(selectionMM));

            // mode goes back to Move, and the next MouseDown recomputes it.
            mode = Mode.Move;
            delta = TimeSpan.Zero;
        }

        public void MouseDown(MouseEventArgs e)
        {
            mode = GetMode(e);

            if (grafikView.SelectedReservation != null)
            {
                DateTime date = grafikView.GetTimeAt(e.X);
                delta = grafikView.SelectedReservation.StartDate - date;
            }
            else
            {
                delta = TimeSpan.Zero;
            }

            // Clearing length makes the next Move event recapture the start and duration.
            length = TimeSpan.Zero;
            isReservationPeriodChanged = false;
        }

        public void MouseWheel(MouseEventArgs e)
        {
        }

        public event EventHandler Complete;
    }
}
