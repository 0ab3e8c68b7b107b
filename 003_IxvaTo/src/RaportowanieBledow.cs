/*
 * Reports an exception by e-mail once the user agrees to it. The report text is built from the
 * exception and the static error field, and the recipient is looked up in the general table. The
 * report is then sent with the log file attached, and a localized message shows the outcome. All
 * user-facing texts come from the shared resource manager.
 */
using System;
using System.Data;

using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;

using System.Net.Mail;
using System.Text;
using System.Resources;
using System.IO;
using KwSql;
using System.Diagnostics;

namespace IxvaTo
{
    class RaportowanieBledow
    {
        /// <summary>
        /// Its current value is appended to every report under the login-data label.
        /// </summary>
        public static string error = "";
        public RaportowanieBledow()
        {
        }
    
        public void PrzeslijBlad(Exception ex)
        {
            // Answering No returns here, so nothing is sent.
            if (MessageBox.Show(rm.GetString("WystapilBladWaplikacji") + "\nUser: " + "\nOpis bledu: " + ex.Message, "BladAplikacji", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.No)
                return;

            string a = "Blad: " + "Message: " + ex.Message + "StackTrace: " + ex.StackTrace + "TargetSite: " + ex.TargetSite;
            a += "\n" + "Danelogowania: " + error;

            // This runs outside both try blocks, so a failure reading or parsing the file version
            // reaches the caller.
            Version version = new Version(FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion);
            string tytul = string.Format("{0} {1}", Helper.NazwaProgramu(), version);
            // This placeholder recipient stays when the query fails or returns null or an empty
            // string.
            string adr = "_";
            try
            {
                KwSql.Command Zapytanie = new KwSql.Command("SELECT administrator FROM general");
                object o = DataBase.Basic.ExecuteScalar(Zapytanie);
                if (o != null && o.ToString() != "")
                {
                    adr = o.ToString();
                }
            }
            catch (Exception e)
            {
                // A failed recipient lookup does not stop sending; the lookup's stack trace is
                // appended to the report instead.
                a += "\n" + "Blad: " + "Message: " + ex.Message + "StackTrace: " + e.StackTrace;
            }
            try
            {
                MailMessage msg = new MailMessage();
                // The log path is relative to the current working directory, and the file is
                // attached only if it exists there.
                if (File.Exists("IxvaToWyjatek.log"))
                    msg.Attachments.Add(new Attachment("IxvaToWyjatek.log"));

                KMail2.KMail2 mailclient = new KMail2.KMail2();
                mailclient.Client_SendCompleted += new KMail2.KMail2.EventHandler(mail_Client_SendCompleted);
                // Both handlers share one method name, and the delegate types pick different
                // overloads, so success and error show different messages.
                mailclient.Client_Error += new KMail2.KMail2.EventHandler2(mail_Client_SendCompleted);
                // The SMTP password comes from the RaportowanieBledow section of config.ini in the
                // startup folder and defaults to empty.
                mailclient.SendMail("reports@mailhost.example", adr, adr, tytul, a, false, msg.Attachments, "mailhost.example", "reports@mailhost.example", new IniFile(Application.StartupPath + "\\config.ini").ReadValue("RaportowanieBledow", "SMTPPaswd", ""), 587, false);

            }
            catch (Exception e)
            {
                MessageBox.Show(rm.GetString("nieudaloSiewyslacBlad"));
            }
        }
        private void mail_Client_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            MessageBox.Show(rm.GetString("PrzeslanieBleduUdane"));
        }
        private void mail_Client_SendCompleted(string err)
        {
            MessageBox.Show(rm.GetString("PrzeslanieBleduNieUdane"));
        }
        /// <summary>
        /// This manager is shared by every instance and by T, and looks up resources in the
        /// assembly that contains Helper.
        /// </summary>
        static ResourceManager rm = new ResourceManager("IxvaTo.Properties.Resources", typeof(Helper).Assembly);
        public static string T(string nazwa)
        {
            return rm.GetString(nazwa);
        }
    }
}
