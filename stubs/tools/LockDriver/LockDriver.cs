// Stand-in for a door-lock card encoder driver (an IKWZamki DLL on a serial-port encoder). No encoder here: each card
// it is asked to write is appended to <driver>.karty.txt, where a person can read it.
using System;
using System.IO;
using System.Windows.Forms;

namespace LockDriver
{
    public class LockDriver : IKWZamki.IKWZamki
    {
        public string Name { get { return "LockDriver (stand-in)"; } }
        public string Path { get; set; }
        public string SystemID { get; set; }
        public byte Permsion { get; set; }

        // No encoder port to open or close.
        public void Start() { }
        public void Stop() { }

        public void ShowOptionsForm()
        {
            MessageBox.Show("SystemID: " + SystemID + "\r\n" + PlikKart, Name);
        }

        public bool WriteGuestCard(string room, byte number, string guest, DateTime validFrom, DateTime validTo, bool newCardId)
        {
            string karta = string.Join("\t", SystemID, room, number, guest, validFrom.ToString("s"), validTo.ToString("s"), newCardId, Permsion);
            File.AppendAllText(PlikKart, karta + Environment.NewLine);
            return true;
        }

        /// <summary>Plik z zapisanymi kartami, obok DLL sterownika.</summary>
        private string PlikKart
        {
            get { return System.IO.Path.ChangeExtension(string.IsNullOrEmpty(Path) ? typeof(LockDriver).Assembly.Location : Path, ".karty.txt"); }
        }
    }
}
