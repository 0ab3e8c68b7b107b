/*
 * Starts the application: it loads settings, sets the UI culture from the stored language code,
 * and shows the Load dialog. MDIParent runs as the main window only if that dialog returns OK.
 * Afterwards, whether or not the dialog was confirmed, MainProcess restores IKWUpdater.Exe from an
 * .old copy if one exists. It then launches the updater with URLs built from the culture name and
 * the assembly file version.
 */
using IxvaTo.mod_start;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Reflection;

namespace IxvaTo
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Settings.Pozostale.language is read right below, so Settings.Read must run first.
            Settings.Read();

            // Each branch matches only the exact two-letter code or its hyphenated form, and any
            // other value, null included, selects cs-CZ. Only CurrentUICulture changes, so number
            // and date formatting keep CurrentCulture.
            if (Settings.Pozostale.language == "PL" || Settings.Pozostale.language == "PL-pl")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("pl-PL");
            }
            else if (Settings.Pozostale.language == "EN" || Settings.Pozostale.language == "EN-en")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            }
            else if (Settings.Pozostale.language == "RU" || Settings.Pozostale.language == "RU-ru")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
            }
            else if (Settings.Pozostale.language == "DE" || Settings.Pozostale.language == "DE-de")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            }
            else if (Settings.Pozostale.language == "BG" || Settings.Pozostale.language == "BG-bg")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("bg-BG");
            }
            else if (Settings.Pozostale.language == "RO" || Settings.Pozostale.language == "RO-ro")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("ro-RO");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("cs-CZ");
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Load f = new Load();
            
            if(f.ShowDialog() == DialogResult.OK)
            {
                f.Close();
                f.Dispose();
                f = null;
                Application.Run(new MDIParent());
            }
            // Application.Run blocks until MDIParent closes, so this runs only after the main
            // window is gone.
            MainProcess();
        }

        private static bool MainProcess()
        {
            // For example, a UI culture of de-DE gives 00de-DE, so url1 ends in ?guid=00de-DE and
            // url3 in from_version=0.00de-DE&from=csharp_api.
            string ourLanguage = "00" + Thread.CurrentThread.CurrentUICulture.Name;

            if (ourLanguage == "00") ourLanguage = "001EN-en";

            string url1 = "http://cloudservice.example/cs/api_status_info/?guid=" + ourLanguage;

            // new Version throws if FileVersion is null or not in major.minor[.build[.revision]]
            // form.
            var version2 = new Version(FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion);

            string url2 = "&version=" + version2.ToString() + "&";

            string url3 = "http://cloudservice.example/cs/api_status_update_info/?from_version=0.";
            url3 = url3 + ourLanguage + "&from=csharp_api";

            string path = Application.StartupPath;
            path = path + "\\IKWUpdater.Exe";

            Process process = new Process();

            // File.Copy without an overwrite flag throws when the target exists, which is why the
            // current executable is deleted first.
            if (File.Exists(path + ".old"))
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                File.Copy(path + ".old", path);
            }

            if (!File.Exists(path))
            {
                process.StartInfo.FileName = path + ".old";
            }
            else 
            {
                process.StartInfo.FileName = path;
            }

            // The space splits this into two arguments: url1, and url3 with url2 appended.
            process.StartInfo.Arguments = url1 + " " + url3 + url2;
            process.Start();
            return true;
        }
    }
}
