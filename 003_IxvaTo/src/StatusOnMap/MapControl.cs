// The campsite map (StatusOnMap, the maker's own control), written here from MDICamping's calls: a map image with the
// pitches drawn over it as circles in their colours and labels; a click on a pitch raises PointClick (ClickedPoint),
// a double click PointDoubleClick, a click elsewhere EmptyClick.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace StatusOnMap
{
    /// <summary>
    /// One pitch on the map: its centre in map-image pixels, its ID, its Status and its label and
    /// colours.
    /// </summary>
    public class MapPoint
    {
        public MapPoint(int x, int y, int id, int status, string text, Color fillColor, Color drawColor)
        {
            X = x;
            Y = y;
            ID = id;
            Status = status;
            Text = text;
            FillColor = fillColor;
            DrawColor = drawColor;
        }

        public int X { get; set; }
        public int Y { get; set; }
        public int ID { get; set; }
        /// <summary>0 - wolne; inaczej id rekordu pobytu.</summary>
        public int Status { get; set; }
        public string Text { get; set; }
        public Color FillColor { get; set; }
        public Color DrawColor { get; set; }
    }

    public class MapControl : Control
    {
        /// <summary>
        /// txt is the only mode and the enum's zero value, so a new control draws labels unless
        /// told otherwise.
        /// </summary>
        public enum enumMapMode { txt }

        /// <summary>
        /// Stays null when ImagesPath found no file; OnPaint then draws only the points.
        /// </summary>
        private Image mapa;

        public MapControl()
        {
            DoubleBuffered = true;
            PointSize = 25;
            Status0visible = true;
        }

        public List<MapPoint> MapPointsL { get; set; }
        public MapPoint ClickedPoint { get; set; }
        /// <summary>Czy pokazywać punkty o statusie 0.</summary>
        public bool Status0visible { get; set; }
        public enumMapMode MapMode { get; set; }
        /// <summary>Średnica punktu w pikselach.</summary>
        public int PointSize { get; set; }
        /// <summary>Przesunięcie mapy (lewy górny róg widoku).</summary>
        public int X { get; set; }
        public int Y { get; set; }

        public event EventHandler PointClick;
        public event EventHandler PointDoubleClick;
        public event EventHandler EmptyClick;

        /// <summary>Wczytuje obraz mapy: plik albo pierwszy obraz z folderu.</summary>
        public void ImagesPath(string path)
        {
            // An existing file is used as it is. Otherwise, for a folder, the first picture file
            // by sorted full path is taken, with the extension matched case-insensitively; when
            // neither applies the result is null.
            string plik = File.Exists(path) ? path : !Directory.Exists(path) ? null
                : Directory.GetFiles(path).Where(f => new[] { ".jpg", ".jpeg", ".png", ".bmp", ".gif" }.Contains(Path.GetExtension(f).ToLowerInvariant())).OrderBy(f => f).FirstOrDefault();
            mapa = plik == null ? null : Image.FromFile(plik);
            Invalidate();
        }

        private IEnumerable<MapPoint> Widoczne
        {
            // A null list counts as empty. With Status0visible false, points with Status 0 are
            // neither painted nor clickable, because hit-testing uses this same list.
            get { return (MapPointsL ?? new List<MapPoint>()).Where(p => Status0visible || p.Status != 0); }
        }

        private Rectangle Obszar(MapPoint p)
        {
            // Square centred on the point. With p at (100,80), offset X=20, Y=0 and PointSize 25,
            // the half size is 25/2 = 12, which gives Rectangle(68, 68, 25, 25).
            return new Rectangle(p.X - X - PointSize / 2, p.Y - Y - PointSize / 2, PointSize, PointSize);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (mapa != null) e.Graphics.DrawImage(mapa, -X, -Y, mapa.Width, mapa.Height);
            // Centres each label both ways inside its point's square.
            StringFormat srodek = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            foreach (MapPoint p in Widoczne)
            {
                Rectangle r = Obszar(p);
                using (Brush b = new SolidBrush(p.FillColor)) e.Graphics.FillEllipse(b, r);
                using (Pen pen = new Pen(p.DrawColor, 2)) e.Graphics.DrawEllipse(pen, r);
                if (MapMode == enumMapMode.txt && !string.IsNullOrEmpty(p.Text))
                    e.Graphics.DrawString(p.Text, Font, Brushes.Black, r, srodek);
            }
        }

        private MapPoint Trafiony(Point m)
        {
            // LastOrDefault returns the last match, which is the point painted on top where
            // circles overlap. The test uses the square, so its corners outside the circle also
            // count.
            return Widoczne.LastOrDefault(p => Obszar(p).Contains(m));
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Set before any event is raised, so handlers can read it; it is null after a click on
            // empty ground.
            ClickedPoint = Trafiony(e.Location);
            EventHandler h = ClickedPoint != null ? PointClick : EmptyClick;
            if (h != null) h(this, EventArgs.Empty);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            ClickedPoint = Trafiony(e.Location);
            // A double click over empty ground raises nothing. The first click of a double click
            // has already gone through OnMouseClick.
            if (ClickedPoint != null && PointDoubleClick != null) PointDoubleClick(this, EventArgs.Empty);
        }
    }
}
