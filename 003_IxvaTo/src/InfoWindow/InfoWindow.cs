// The advert window (InfoWindow, the maker's own notifier), written here from its one caller, CIxvaTo.Response: it
// shows the texts of an <advert> reply in a small window at the chosen screen corner, and on closing counts how often
// this advert (its uniqueId) was closed in Settings.Pozostale.ReklamaTytul / ReklamaZamkniec, which Response reads.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using IxvaTo;

namespace InfoWindow
{
    public class InfoWindow : Form
    {
        public enum WindowPositions { BOTTOM_RIGHT }

        private readonly string uniqueId;

        public InfoWindow(XmlDocument xmlDoc, WindowPositions position)
        {
            XmlNode advert = xmlDoc.DocumentElement;
            XmlNode id = advert.SelectSingleNode("uniqueId");
            uniqueId = id != null ? id.InnerText : "";
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(320, 180);
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(8),
                Text = string.Join(Environment.NewLine, advert.ChildNodes.OfType<XmlElement>().Where(e => e != id).Select(e => e.InnerText))
            });
            Rectangle ekran = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(ekran.Right - Width, ekran.Bottom - Height);
            Show();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (uniqueId != Settings.Pozostale.ReklamaTytul)
            {
                Settings.Pozostale.ReklamaTytul = uniqueId;
                Settings.Pozostale.ReklamaZamkniec = 0;
            }
            Settings.Pozostale.ReklamaZamkniec++;
        }
    }
}
