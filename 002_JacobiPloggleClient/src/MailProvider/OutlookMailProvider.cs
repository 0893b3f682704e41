/*
 * Sends mail through Outlook via COM interop: the constructor creates one Outlook application
 * object, and every Send call reuses it to create, fill and send a new mail item.
 */
using Microsoft.Office.Interop.Outlook;

namespace Jacobi.PloggleClient.MailProvider
{
    public class OutlookMailProvider : IMailProvider
    {
        private Application _outlook;

        public OutlookMailProvider()
        {
            _outlook = new Application();
        }

        public void Send(string subject, string body, string recipients, string[] attachments)
        {
            var email = (MailItem)_outlook.CreateItem(OlItemType.olMailItem);
            email.Subject = subject;
            email.Body = body;
            email.Recipients.Add(recipients);

            // A null or empty array sends the message without attachments.
            if (attachments != null && attachments.Length > 0)
            {
                foreach (var file in attachments)
                {
                    // Each file is embedded by value at position 1, using the same string as its
                    // display name.
                    email.Attachments.Add(file, 
                        OlAttachmentType.olByValue, 
                        1, 
                        file);
                }
            }

            email.Send();
        }
    }
}
