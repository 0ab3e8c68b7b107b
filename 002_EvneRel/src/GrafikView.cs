using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EvneRel
{
    /// <summary>
    /// Grafik rezerwacji: pokoje w wierszach (od 1), dni w kolumnach od StartDate. Rezerwacje
    /// okresu pobiera od właściciela zdarzeniem ResolveRezerwacje przy każdym rysowaniu.
    /// </summary>
    public class GrafikView : Control
    {
        /// <summary>
        /// Położenie narysowanej rezerwacji.
        /// </summary>
        public class RezerwacjaView
        {
            public RezerwacjaView(Rezerwacja rezerwacja, Rectangle rectangle)
            {
                Rezerwacja = rezerwacja;
                Rectangle = rectangle;
            }

            public Rezerwacja Rezerwacja { get; private set; }
            public Rectangle Rectangle { get; private set; }
        }

        public Dictionary<Rezerwacja, RezerwacjaView> rezerwacjaViews = new Dictionary<Rezerwacja, RezerwacjaView>();

        private readonly List<CPokoj> pokoje = new List<CPokoj>();
        private readonly VScrollBar vScroll = new VScrollBar();
        private AbstractRenderer renderer = new Office12Renderer();
        private ITool2 activeTool;
        private DateTime startDate = DateTime.Today;
        private int daysToShow = 14, rowHeight = 24, rowHeadersWidth = 130, columnHeadersHeight = 24;
        private bool stylPodzialDni, zaznaczanie;
        private DateTime kotwica;
        private const int GripWidth = 5;

        public event EventHandler<ReservationEventArgs> ReservationPeriodChange;
        public event DateEventHandle StartDateChange;
        public event ResolveRezerwacjeEventHandler ResolveRezerwacje;
        public event EventHandler SelectionChanged;

        public GrafikView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            vScroll.Dock = DockStyle.Right;
            vScroll.Visible = false;
            vScroll.ValueChanged += delegate { Invalidate(); };
            Controls.Add(vScroll);
        }

        #region właściwości

        public DateTime StartDate
        {
            get { return startDate; }
            set
            {
                if (value.Date == startDate) return;
                startDate = value.Date;
                if (StartDateChange != null) StartDateChange(startDate);
                Invalidate();
            }
        }

        public int DaysToShow
        {
            get { return daysToShow; }
            set { daysToShow = Math.Max(1, value); Invalidate(); }
        }

        public int RowHeight
        {
            get { return rowHeight; }
            set { rowHeight = Math.Max(1, value); UstawScroll(); Invalidate(); }
        }

        public int RowHeadersWidth
        {
            get { return rowHeadersWidth; }
            set { rowHeadersWidth = value; Invalidate(); }
        }

        public int ColumnHeadersHeight
        {
            get { return columnHeadersHeight; }
            set { columnHeadersHeight = value; UstawScroll(); Invalidate(); }
        }

        /// <summary>Linie podziału dni kropkowane zamiast ciągłych.</summary>
        public bool StylPodzialDni
        {
            get { return stylPodzialDni; }
            set { stylPodzialDni = value; Invalidate(); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AbstractRenderer Renderer
        {
            get { return renderer; }
            set { renderer = value; Invalidate(); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITool2 ActiveTool
        {
            get { return activeTool; }
            set
            {
                activeTool = value;
                if (activeTool != null) { activeTool.GrafikView = this; activeTool.Reset(); }
            }
        }

        /// <summary>Pierwszy dzień zaznaczenia (włącznie).</summary>
        public DateTime SelectionStart { get; set; }
        /// <summary>Ostatni dzień zaznaczenia (włącznie).</summary>
        public DateTime SelectionEnd { get; set; }
        /// <summary>Zaznaczony wiersz (od 1, 0 = brak).</summary>
        public int SelectionRow { get; set; }
        public int SelectionRowEnd { get; set; }
        /// <summary>Ostatnie kliknięcie trafiło w nagłówek pokoju.</summary>
        public bool ZaznzczonyPokoj { get; set; }
        /// <summary>Grubość obramowania rezerwacji.</summary>
        public byte Obramowanie { get; set; }
        public bool AllowMultiSelection { get; set; }
        /// <summary>Przesuwanie rezerwacji narzędziem bez trzymania Shift.</summary>
        public bool AllowNoShiftMove { get; set; }
        public DateTime CurrentMouseDatePosition { get; set; }
        public int CurrentMouseRoomPosition { get; set; }

        [Browsable(false)]
        public Rezerwacja SelectedReservation { get; private set; }

        [Browsable(false)]
        public bool IsShiftPressed
        {
            get { return (ModifierKeys & Keys.Shift) == Keys.Shift; }
        }

        #endregion

        #region pokoje i położenie

        public void PokojeClear()
        {
            pokoje.Clear();
            rezerwacjaViews.Clear();
            SelectedReservation = null;
            UstawScroll();
            Invalidate();
        }

        public void EnterNewRoom(string symbol, byte lozka, byte dostawki, byte statCzystosci)
        {
            pokoje.Add(new CPokoj(symbol, lozka, dostawki, statCzystosci));
            UstawScroll();
            Invalidate();
        }

        private int DzienSzer
        {
            get { return Math.Max(1, (ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0) - rowHeadersWidth) / daysToShow); }
        }

        private int PierwszyWiersz
        {
            get { return vScroll.Visible ? vScroll.Value : 0; }
        }

        /// <summary>Dzień pod współrzędną x.</summary>
        public DateTime GetTimeAt(int x)
        {
            return startDate.AddDays(Math.Floor((double)(x - rowHeadersWidth) / DzienSzer));
        }

        /// <summary>Wiersz (od 1) pod współrzędną y, 0 poza wierszami.</summary>
        public int GetRowAt(int y)
        {
            if (y < columnHeadersHeight) return 0;
            int row = (y - columnHeadersHeight) / rowHeight + 1 + PierwszyWiersz;
            return row <= pokoje.Count ? row : 0;
        }

        public Rezerwacja GetRezerwacjaAt(int x, int y)
        {
            Rezerwacja wynik = null;
            if (x < rowHeadersWidth || y < columnHeadersHeight) return null;
            foreach (RezerwacjaView v in rezerwacjaViews.Values)
                if (v.Rectangle.Contains(x, y)) wynik = v.Rezerwacja;
            return wynik;
        }

        private int WierszY(int row)
        {
            return columnHeadersHeight + (row - 1 - PierwszyWiersz) * rowHeight;
        }

        private int DzienX(DateTime data)
        {
            return rowHeadersWidth + (int)(data.Date - startDate).TotalDays * DzienSzer;
        }

        /// <summary>
        /// Pobiera od właściciela rezerwacje pokazanego okresu i wylicza ich prostokąty.
        /// </summary>
        private void Rozmiesc()
        {
            rezerwacjaViews.Clear();
            if (ResolveRezerwacje == null) return;
            ResolveRezerwacjeEventArgs args = new ResolveRezerwacjeEventArgs(startDate, startDate.AddDays(daysToShow - 1));
            ResolveRezerwacje(this, args);
            if (args.Rezerwacje == null) return;
            int dw = DzienSzer;
            foreach (Rezerwacja r in args.Rezerwacje)
            {
                if (r.IDRow <= 0 || r.IDRow > pokoje.Count || rezerwacjaViews.ContainsKey(r)) continue;
                int dni = (int)(r.EndDate.Date - r.StartDate.Date).TotalDays + 1;
                Rectangle rect = new Rectangle(DzienX(r.StartDate), WierszY(r.IDRow) + 2, Math.Max(1, dni) * dw, Math.Max(1, rowHeight - 4));
                rezerwacjaViews.Add(r, new RezerwacjaView(r, rect));
            }
        }

        private void UstawScroll()
        {
            int widoczne = Math.Max(1, (ClientSize.Height - columnHeadersHeight) / rowHeight);
            vScroll.Visible = pokoje.Count > widoczne;
            vScroll.Maximum = Math.Max(0, pokoje.Count - 1);
            vScroll.LargeChange = widoczne;
            if (!vScroll.Visible) vScroll.Value = 0;
        }

        protected override void OnResize(EventArgs e)
        {
            UstawScroll();
            base.OnResize(e);
        }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            Rozmiesc();
            Graphics g = e.Graphics;
            int dw = DzienSzer, x0 = rowHeadersWidth, xK = x0 + dw * daysToShow, first = PierwszyWiersz;
            int n = Math.Max(0, Math.Min(pokoje.Count - first, (ClientSize.Height - columnHeadersHeight) / rowHeight + 1));
            int yK = columnHeadersHeight + n * rowHeight;
            Rectangle dane = Rectangle.FromLTRB(x0, columnHeadersHeight, xK, yK);

            g.Clear(renderer.BackColor);
            using (Brush b = new SolidBrush(SystemColors.Control))
            {
                g.FillRectangle(b, 0, 0, xK, columnHeadersHeight);
                g.FillRectangle(b, 0, columnHeadersHeight, x0, yK - columnHeadersHeight);
            }
            for (int d = 0; d < daysToShow; d++)
                renderer.DrawDayBackground(g, new Rectangle(x0 + d * dw, columnHeadersHeight, dw, yK - columnHeadersHeight));

            if (SelectionRow > 0 && !ZaznzczonyPokoj)
            {
                int firstRow = AllowMultiSelection && SelectionRowEnd > 0 ? Math.Min(SelectionRow, SelectionRowEnd) : SelectionRow;
                int lastRow = AllowMultiSelection && SelectionRowEnd > 0 ? Math.Max(SelectionRow, SelectionRowEnd) : SelectionRow;
                Rectangle sel = Rectangle.FromLTRB(DzienX(SelectionStart), WierszY(firstRow), DzienX(SelectionEnd) + dw, WierszY(lastRow) + rowHeight);
                using (Brush b = new SolidBrush(renderer.SelectionColor))
                    g.FillRectangle(b, Rectangle.Intersect(sel, dane));
            }

            using (Pen p = new Pen(renderer.HalfHourSeperatorColor))
            {
                if (stylPodzialDni) p.DashStyle = DashStyle.Dot;
                for (int d = 0; d <= daysToShow; d++)
                    g.DrawLine(p, x0 + d * dw, columnHeadersHeight, x0 + d * dw, yK);
                for (int w = 0; w <= n; w++)
                    g.DrawLine(p, x0, columnHeadersHeight + w * rowHeight, xK, columnHeadersHeight + w * rowHeight);
            }

            g.SetClip(dane);
            foreach (RezerwacjaView v in rezerwacjaViews.Values)
                if (v.Rezerwacja != SelectedReservation)
                    renderer.DrawRezerwacja(g, v.Rectangle, v.Rezerwacja, false, GripWidth, dw, x0, xK, Obramowanie);
            if (SelectedReservation != null && rezerwacjaViews.ContainsKey(SelectedReservation))
                renderer.DrawRezerwacja(g, rezerwacjaViews[SelectedReservation].Rectangle, SelectedReservation, true, GripWidth, dw, x0, xK, Obramowanie);
            g.ResetClip();

            for (int w = 0; w < n; w++)
            {
                int row = first + w + 1;
                renderer.DrawRowHeader(g, new Rectangle(0, columnHeadersHeight + w * rowHeight, x0, rowHeight), x0, pokoje[row - 1],
                    row == CurrentMouseRoomPosition || row == SelectionRow, stylPodzialDni);
            }
            for (int d = 0; d < daysToShow; d++)
                renderer.DrawDayHeader(g, new Rectangle(x0 + d * dw, 0, dw, columnHeadersHeight), startDate.AddDays(d), rowHeight, stylPodzialDni, CurrentMouseDatePosition);
            renderer.DrawMonthHeader(g, new Rectangle(0, 0, x0, columnHeadersHeight), startDate);
            base.OnPaint(e);
        }

        #region mysz

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            int row = GetRowAt(e.Y);
            ZaznzczonyPokoj = e.X < rowHeadersWidth && row > 0;
            SelectedReservation = GetRezerwacjaAt(e.X, e.Y);
            if (row > 0)
            {
                SelectionRow = SelectionRowEnd = row;
                if (!ZaznzczonyPokoj)
                {
                    kotwica = SelectionStart = SelectionEnd = GetTimeAt(e.X);
                    zaznaczanie = SelectedReservation == null && e.Button == MouseButtons.Left;
                }
            }
            if (activeTool != null) activeTool.MouseDown(e);
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            DateTime data = GetTimeAt(e.X);
            int row = GetRowAt(e.Y);
            if (data != CurrentMouseDatePosition || row != CurrentMouseRoomPosition)
            {
                CurrentMouseDatePosition = data;
                CurrentMouseRoomPosition = row;
                Invalidate();
            }
            if (zaznaczanie && row > 0)
            {
                SelectionStart = data < kotwica ? data : kotwica;
                SelectionEnd = data < kotwica ? kotwica : data;
                if (AllowMultiSelection) SelectionRowEnd = row;
            }
            if (activeTool != null && (e.Button == MouseButtons.None || AllowNoShiftMove || IsShiftPressed))
                activeTool.MouseMove(e);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            zaznaczanie = false;
            if (activeTool != null) activeTool.MouseUp(e);
            else RaiseSelectionChanged(EventArgs.Empty);
            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            int krok = e.Delta > 0 ? -1 : 1;
            if (IsShiftPressed)
                StartDate = startDate.AddDays(krok);
            else if (vScroll.Visible)
                vScroll.Value = Math.Max(0, Math.Min(vScroll.Maximum - vScroll.LargeChange + 1, vScroll.Value + 3 * krok));
            if (activeTool != null) activeTool.MouseWheel(e);
            base.OnMouseWheel(e);
        }

        /// <summary>
        /// DoubleClick zawsze niesie MouseEventArgs (właściciel odczytuje z nich położenie).
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            if (!(e is MouseEventArgs))
            {
                Point p = PointToClient(MousePosition);
                e = new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0);
            }
            base.OnDoubleClick(e);
        }

        #endregion

        public void RaiseSelectionChanged(EventArgs e)
        {
            if (SelectionChanged != null) SelectionChanged(this, e);
        }

        public void RaiseReservationPeriodChange(ReservationEventArgs e)
        {
            if (ReservationPeriodChange != null) ReservationPeriodChange(this, e);
        }
    }
}
