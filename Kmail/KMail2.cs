// The maker's mail library Kmail, written here: KMail2 sends in the background and reports through its events.
using System.ComponentModel;
using System.Net.Mail;
using Kmail;

namespace KMail2
{
    /// <summary>
    /// Each send builds its own message and SMTP client, starts sending and returns at once; the
    /// outcome arrives later through Client_SendCompleted or Client_Error.
    /// </summary>
    public class KMail2
    {
        public delegate void EventHandler(object sender, AsyncCompletedEventArgs e);
        public delegate void EventHandler2(string err);

        /// <summary>Wysłano (lub anulowano); UserState to wysłany MailMessage.</summary>
        public event EventHandler Client_SendCompleted;
        /// <summary>Wysyłka się nie udała.</summary>
        public event EventHandler2 Client_Error;

        public void SendMail(string to, string from, string fromName, string subject, string body, bool isHtml,
            AttachmentCollection attachments, string host, string login, string pass, int port, bool ssl)
        {
            Wyslij(to, from, fromName, null, subject, body, isHtml, attachments, host, login, pass, port, ssl);
        }

        /// <summary>Jak wyżej, z kopią do cc; server nie jest używany (wysyła host).</summary>
        public void SendMail(string from, string fromName, string cc, string to, string server, string subject, string body, bool isHtml,
            AttachmentCollection attachments, string host, string login, string pass, int port, bool ssl)
        {
            Wyslij(to, from, fromName, cc, subject, body, isHtml, attachments, host, login, pass, port, ssl);
        }

        /// <summary>
        /// Both SendMail overloads end here; for the first one cc is null.
        /// </summary>
        private void Wyslij(string to, string from, string fromName, string cc, string subject, string body, bool isHtml,
            AttachmentCollection attachments, string host, string login, string pass, int port, bool ssl)
        {
            MailMessage m = Poczta.Wiadomosc(to, from, fromName, subject, body, isHtml, login);
            // A null or empty cc adds no copy recipient.
            if (!string.IsNullOrEmpty(cc))
                m.CC.Add(cc);
            // The caller's attachment objects are added to the message as they are.
            if (attachments != null)
                foreach (Attachment a in attachments)
                    m.Attachments.Add(a);
            SmtpClient c = Poczta.Klient(host, login, pass, port, ssl);
            c.SendCompleted += delegate(object s, AsyncCompletedEventArgs e)
            {
                // Only the error message is passed on. A cancelled send carries no error, so it is
                // reported through Client_SendCompleted.
                if (e.Error != null)
                {
                    if (Client_Error != null) Client_Error(e.Error.Message);
                }
                else if (Client_SendCompleted != null)
                    Client_SendCompleted(this, e);
            };
            // The message is passed as the user state, so handlers receive it back as e.UserState.
            c.SendAsync(m, m);
        }
    }
}
