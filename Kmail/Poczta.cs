// The maker's mail library Kmail, written here: the message and SMTP client that Mailer and KMail2 share.
using System.Net;
using System.Net.Mail;
using System.Text;

namespace Kmail
{
    internal static class Poczta
    {
        /// <summary>Nadawca bez adresu (raport błędu: "raport", "_") jest nazwą; adresem jest wtedy login SMTP.</summary>
        internal static MailMessage Wiadomosc(string to, string from, string fromName, string subject, string body, bool html, string login)
        {
            MailMessage m = new MailMessage();
            bool nazwa = from.IndexOf('@') < 0;
            m.From = new MailAddress(nazwa ? login : from, fromName ?? (nazwa ? from : ""), Encoding.UTF8);
            m.To.Add(to);
            m.Subject = subject;
            m.Body = body;
            m.IsBodyHtml = html;
            m.SubjectEncoding = m.BodyEncoding = Encoding.UTF8;
            return m;
        }

        internal static SmtpClient Klient(string host, string login, string pass, int port, bool ssl)
        {
            SmtpClient c = new SmtpClient(host, port);
            c.EnableSsl = ssl;
            if (!string.IsNullOrEmpty(login))
                c.Credentials = new NetworkCredential(login, pass);
            return c;
        }
    }
}
