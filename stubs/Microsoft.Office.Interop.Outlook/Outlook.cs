// Stand-in for Outlook's interop assembly: no registry serves it and Outlook, a host program, cannot
// run here. It holds only what OutlookMailProvider calls. Send writes the mail (recipients, subject,
// the attachments' paths and the body) as one text file into the outbox folder named by the
// OUTLOOK_OUTBOX environment variable, or else into the temp folder.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType
    {
        olMailItem = 0
    }

    public enum OlAttachmentType
    {
        olByValue = 1
    }

    public class Application
    {
        public object CreateItem(OlItemType itemType)
        {
            return new MailItem();
        }
    }

    public class Recipients : List<string>
    {
    }

    public class Attachments : List<string>
    {
        public void Add(object source, object type, object position, object displayName)
        {
            Add((string)source);
        }
    }

    public class MailItem
    {
        public string Subject { get; set; }
        public string Body { get; set; }
        public Recipients Recipients { get; } = new Recipients();
        public Attachments Attachments { get; } = new Attachments();

        public void Send()
        {
            var outbox = Environment.GetEnvironmentVariable("OUTLOOK_OUTBOX") ?? Path.GetTempPath();
            var lines = new List<string>();
            lines.Add("To: " + string.Join("; ", Recipients));
            lines.Add("Subject: " + Subject);
            foreach (var file in Attachments)
                lines.Add("Attachment: " + file);
            lines.Add("");
            lines.Add(Body);
            File.WriteAllLines(Path.Combine(outbox, "mail-" + Guid.NewGuid().ToString("N") + ".txt"), lines);
        }
    }
}
