/*
 * Checks the Kmail.SMTP.Mailer and KMail2 senders against a one-session SMTP listener on the
 * loopback interface. The listener is bound to port 0, so the system picks a free port, which is
 * read back from LocalEndpoint. Serwer is started before each send and accepts one connection. It
 * answers each command, collects the DATA lines and returns them when QUIT arrives or the client
 * closes. The test awaits that text after sending and asserts on the raw message, and every test
 * that starts the listener stops it in finally.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace IxvaTo.Tests
{
    public class LibsKmailTests
    {
        /// <summary>Minimal SMTP server for one session on 127.0.0.1; returns the DATA text.</summary>
        private static Task<string> Serwer(TcpListener l)
        {
            // Runs on a pool thread so that AcceptTcpClient can block while the test thread
            // performs the send.
            return Task.Run(() =>
            {
                using (TcpClient c = l.AcceptTcpClient())
                using (StreamReader r = new StreamReader(c.GetStream(), Encoding.ASCII))
                using (StreamWriter w = new StreamWriter(c.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                {
                    StringBuilder dane = new StringBuilder();
                    w.WriteLine("220 test");
                    // ReadLine returns null when the client closes, which ends the session without
                    // a QUIT.
                    for (string s; (s = r.ReadLine()) != null;)
                    {
                        // Upper-cased so that lower-case commands match too.
                        string k = s.ToUpperInvariant();
                        if (k.StartsWith("DATA"))
                        {
                            w.WriteLine("354 go");
                            // Collects message lines up to the lone "." terminator, without
                            // undoing dot-stuffing.
                            for (string d; (d = r.ReadLine()) != "."; ) dane.AppendLine(d);
                            w.WriteLine("250 ok");
                        }
                        else if (k.StartsWith("QUIT")) { w.WriteLine("221 bye"); break; }
                        else w.WriteLine("250 ok");
                    }
                    return dane.ToString();
                }
            });
        }

        [Fact]
        public async Task Mailer_SendsMessageWithAttachment()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            // The attachment is written to the temp directory and deleted in finally.
            string plik = Path.Combine(Path.GetTempPath(), "kmail-zal.txt");
            File.WriteAllText(plik, "zawartosc zalacznika");
            try
            {
                Task<string> serwer = Serwer(l);
                Kmail.SMTP.Mailer m = new Kmail.SMTP.Mailer();
                m.Attachments.Add(new Kmail.SmtpAttachment { FileName = plik, ContentType = new KMail.AttachType().ContentType, Location = Kmail.AttachmentLocation.Attachment });
                // The host, two empty strings and the listener's port complete the call, and the
                // body is sent in HTML format.
                bool ok = m.SendMail("do@example.com", "od@example.com", "Temat", "<b>tresc</b>", Kmail.SMTP.Mailer.MailFormat.Html,
                    "127.0.0.1", "", "", ((IPEndPoint)l.LocalEndpoint).Port);
                // The error object is used as the failure message so that the cause shows.
                Assert.True(ok, m.Err?.ToString());
                string dane = await serwer;
                Assert.Contains("Temat", dane);
                Assert.Contains("kmail-zal.txt", dane);
                // The attachment text must appear Base64-encoded in the message data.
                Assert.Contains(Convert.ToBase64String(Encoding.ASCII.GetBytes("zawartosc zalacznika")), dane);
            }
            finally { l.Stop(); File.Delete(plik); }
        }

        [Fact]
        public async Task Mailer_ErrorReportFromRaport_IsSentFromTheLogin()
        {
            // Helper.PrzeslijBlad's arguments, the report's host pointed at a local SMTP listener.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            try
            {
                Task<string> serwer = Serwer(l);
                Kmail.SMTP.Mailer m = new Kmail.SMTP.Mailer();
                // The sender argument is only a display name; the seventh argument supplies the
                // address.
                bool ok = m.SendMail("office@vendor.example", "raport", "IxvaToBled: test", "blad programu", Kmail.SMTP.Mailer.MailFormat.Html,
                    "127.0.0.1", "office@vendor.example", "SMTP_PASSWORD_PLACEHOLDER", ((IPEndPoint)l.LocalEndpoint).Port);
                Assert.True(ok, m.Err?.ToString());
                string dane = await serwer;
                // The From header pairs the display name with that seventh argument as the
                // address.
                Assert.Contains("From: \"raport\" <office@vendor.example>", dane);
                // The body must appear as the Base64 of its UTF-8 bytes.
                Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes("blad programu")), dane);
            }
            finally { l.Stop(); }
        }

        [Fact]
        public void Mailer_NoServer_ReturnsFalseWithErr()
        {
            Kmail.SMTP.Mailer m = new Kmail.SMTP.Mailer();
            // Nothing is expected to listen on port 1, so the connection fails. SendMail returns
            // false and sets Err instead of throwing.
            Assert.False(m.SendMail("do@example.com", "od@example.com", "T", "b", Kmail.SMTP.Mailer.MailFormat.PlainText, "127.0.0.1", "", "", 1));
            Assert.NotNull(m.Err);
        }

        [Fact]
        public async Task KMail2_SendsWithCopyAndReportsCompletion()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            try
            {
                Task<string> serwer = Serwer(l);
                // KMail2 reports its outcome through events, and either event sets the wait
                // handle. The 10-second WaitOne bounds the test if neither fires.
                KMail2.KMail2 k = new KMail2.KMail2();
                AsyncCompletedEventArgs wynik = null;
                string blad = null;
                ManualResetEvent koniec = new ManualResetEvent(false);
                k.Client_SendCompleted += (s, e) => { wynik = e; koniec.Set(); };
                k.Client_Error += e => { blad = e; koniec.Set(); };
                k.SendMail("od@example.com", "Hotel", "kopia@example.com", "do@example.com", "", "Temat", "tresc", false,
                    new MailMessage().Attachments, "127.0.0.1", "", "", ((IPEndPoint)l.LocalEndpoint).Port, false);
                Assert.True(koniec.WaitOne(10000));
                Assert.Null(blad);
                // UserState carries the sent MailMessage, which shows the completion belongs to
                // this message.
                Assert.Equal("Temat", ((MailMessage)wynik.UserState).Subject);
                // The copy address must appear in the message data that the listener captured.
                Assert.Contains("kopia@example.com", await serwer);
            }
            finally { l.Stop(); }
        }
    }
}
