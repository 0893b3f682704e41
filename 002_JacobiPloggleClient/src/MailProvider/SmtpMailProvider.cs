/*
 * Sends one mail through an SMTP client whose server and sender are read from the application
 * settings once, when the provider is built. Each file path given becomes one attachment.
 */
using System.Net.Mail;
using Jacobi.PloggleClient.Properties;

namespace Jacobi.PloggleClient.MailProvider
{
    public class SmtpMailProvider : IMailProvider
    {
        private SmtpClient _smtp;
        private string _from;

        public SmtpMailProvider()
        {
            _smtp = new SmtpClient(Settings.Default.SmptServer);
            _from = Settings.Default.FromAddress;
        }

        public void Send(string subject, string body, string recipients, string[] attachments)
        {
            // Disposing the message also disposes its attachments, which releases the files after
            // the send.
            using (var email = new MailMessage(_from, recipients, subject, body))
            {
                // A null array sends the mail with no attachments.
                if (attachments != null)
                {
                    foreach (var file in attachments)
                    {
                        email.Attachments.Add(new Attachment(file));
                    }
                }

                _smtp.Send(email);
            }
        }
    }
}
