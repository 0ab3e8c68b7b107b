using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace IxvaTo.mod_main
{
    /// <summary>
    /// The daily backup driven by the refresh timer. Settings.Pozostale.backupOnLine holds the date
    /// of the last copy, or "-"/"NIE" when it is off; once a day the database is exported, zipped
    /// into backupPath and the date moves on to today.
    /// </summary>
    public class BackupOnLine
    {
        public delegate void EventHandler(string str);
        public event EventHandler EventStatus;
        public event EventHandler EventError;

        /// <summary>
        /// Does nothing when the copy is off or was already made today.
        /// </summary>
        public void Start()
        {
            DateTime ostatnia;
            if (DataBase.Basic == null || !DateTime.TryParse(Settings.Pozostale.backupOnLine, out ostatnia) || ostatnia >= DateTime.Today)
                return;
            string plik = Path.Combine(Settings.Pozostale.backupPath, "IxvaTo_" + DateTime.Today.ToString("yyyyMMdd"));
            try
            {
                DataBase.Basic.Export(plik + ".bak");
                using (ZipOutputStream zip = new ZipOutputStream(File.Create(plik + ".zip")))
                {
                    zip.PutNextEntry(new ZipEntry(Path.GetFileName(plik + ".bak")) { DateTime = DateTime.Now });
                    using (FileStream fs = File.OpenRead(plik + ".bak"))
                        fs.CopyTo(zip);
                }
                File.Delete(plik + ".bak");
                Settings.Pozostale.backupOnLine = DateTime.Today.ToShortDateString();
                Settings.Write();
                if (EventStatus != null) EventStatus(Path.GetFileName(plik + ".zip"));
            }
            catch (Exception ex)
            {
                if (EventError != null) EventError(ex.Message);
            }
        }

        /// <summary>
        /// Unpacks a backup archive into katalog; usunZip removes the archive afterwards.
        /// </summary>
        public static void UnZipFiles(string plikZip, string katalog, string haslo, bool usunZip)
        {
            FastZip zip = new FastZip();
            if (!string.IsNullOrEmpty(haslo)) zip.Password = haslo;
            zip.ExtractZip(plikZip, katalog, null);
            if (usunZip) File.Delete(plikZip);
        }
    }
}
