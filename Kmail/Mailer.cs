// The maker's mail library Kmail, written here: Mailer sends one message at once (SendMail returns true or false).
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Net.Mime;

namespace Kmail
{
    /// <summary>
    /// Only Content changes the result in Zalacznik, where it marks the attachment inline; the
    /// other values attach the file normally.
    /// </summary>
    public enum AttachmentLocation { Attachment, Content, FileName, Local }

    /// <summary>Plik dołączany do wiadomości; Content dołącza go jako treść (inline).</summary>
    public class SmtpAttachment
    {
        public string FileName { get; set; }
        public string ContentType { get; set; }
        public AttachmentLocation Location { get; set; }

        /// <summary>
        /// Opens the file named by FileName as a new attachment; an empty ContentType falls back to
        /// application/octet-stream.
        /// </summary>
        internal Attachment Zalacznik()
        {
            Attachment a = new Attachment(FileName, string.IsNullOrEmpty(ContentType) ? MediaTypeNames.Application.Octet : ContentType);
            a.ContentDisposition.Inline = Location == AttachmentLocation.Content;
            return a;
        }
    }
}

namespace Kmail.SMTP
{
    /// <summary>
    /// Sends synchronously and turns every failure into a false result, with the exception kept in
    /// Err.
    /// </summary>
    public class Mailer
    {
        public enum MailFormat { Html, PlainText }

        /// <summary>
        /// The list is not cleared after sending, so later calls attach the same files again.
        /// </summary>
        public List<SmtpAttachment> Attachments { get; } = new List<SmtpAttachment>();

        /// <summary>Błąd ostatniego SendMail, null po udanym.</summary>
        public Exception Err { get; private set; }

        public bool SendMail(string to, string from, string subject, string body, MailFormat format, string host, string user, string password, int port)
        {
            Err = null;
            try
            {
                // Both using blocks dispose the message, together with its attachments, and the
                // client after sending or on failure.
                using (MailMessage m = Poczta.Wiadomosc(to, from, null, subject, body, format == MailFormat.Html, user))
                using (SmtpClient c = Poczta.Klient(host, user, password, port, false))
                {
                    // Each call creates fresh Attachment objects, since those of the previous
                    // message were disposed with it.
                    foreach (SmtpAttachment a in Attachments)
                        m.Attachments.Add(a.Zalacznik());
                    c.Send(m);
                }
                return true;
            }
            catch (Exception e)
            {
                Err = e;
                return false;
            }
        }
    }
}

namespace KMail
{
    public class AttachType
    {
        public string ContentType { get { return MediaTypeNames.Application.Octet; } }
    }
}
