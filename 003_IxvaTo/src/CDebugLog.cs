/*
 * Appends timestamped lines to debugKWSQL.txt in the application's startup folder through one
 * lazily created instance. Creating that instance clears the file and writes a header line. Each
 * write opens the file in append mode with ASCII encoding, writes one entry and closes it again,
 * so no handle stays open between calls.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace IxvaTo
{
    public class CDebugLog
    {
        private StreamWriter w;
        static private CDebugLog instance;

        private CDebugLog()
        {
            try
            {
                string filename = Application.StartupPath + "\\debugKWSQL.txt";
                // Opening with append false truncates any log left from an earlier run.
                w = new StreamWriter(filename, false, System.Text.Encoding.ASCII);
                w.WriteLine("===============================IXVATO=================================");
                w.Close();
                w = null;
            }
            catch
            {
            }
        }

        public static CDebugLog GetInstance()
        {
            if (instance == null)
            {
                instance = new CDebugLog();
            }
            return instance;
        }

        public void write2debug(string message)
        {
            // "brak" acts as the marker for no extra text, so an additional message that is
            // exactly "brak" is never written.
            write2debug(message, "brak");
        }

        public void write2debug(string message, string additionalMessage)
        {
            try
            {
                string filename = Application.StartupPath + "\\debugKWSQL.txt";
                DateTime datetime = DateTime.Now;
                string debugText = datetime.ToString() + "\t" + message;
                if (additionalMessage != "brak")
                {
                    debugText = debugText + "\t" + additionalMessage;
                }
                w = new StreamWriter(filename, true, System.Text.Encoding.ASCII);
                w.WriteLine(debugText);
                w.Close();
                w = null;
            }
            catch
            {
                ////nie udało się zapisać logu debug
            }
        }

        public void write2debug(string message, Exception e)
        {
            string filename = Application.StartupPath + "\\debugKWSQL.txt";
            DateTime datetime = DateTime.Now;
            string debugText = datetime.ToString() + "\t" + message + "\r\n";
            // Walks the whole InnerException chain, adding the message and stack trace of each
            // exception.
            while (e != null)
            {
                debugText = debugText + e.Message + "\r\n";
                debugText = debugText + e.StackTrace + "\r\n";
                e = e.InnerException;
            }
            // This overload has no try/catch, so errors opening or writing the file reach the
            // caller.
            w = new StreamWriter(filename, true, System.Text.Encoding.ASCII);
            w.WriteLine(debugText);
            w.Close();
            w = null;
        }

        public string Zakoncz(string ServSMTP, string smtpUser, string smtpPassword, string sFrom, string sTo, string sSubject)
        {
            // All arguments are ignored, and the result is always an empty string.
            return "";
        }

    }
}
