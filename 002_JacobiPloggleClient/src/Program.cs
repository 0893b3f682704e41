using System;
using System.IO;
using System.Windows.Forms;
using Jacobi.PloggleClient.MailProvider;
using Jacobi.PloggleClient.Properties;

namespace Jacobi.PloggleClient
{
    static class Program
    {
        /// <summary>
        /// Without arguments the settings are shown; with file paths, the files are mailed to the
        /// Ploggle address as the attachments of one mail, named after the first file.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Application.EnableVisualStyles();
                new SettingsForm().ShowDialog();
                return;
            }

            IMailProvider provider;
            if (Settings.Default.UseOutlook)
                provider = new OutlookMailProvider();
            else
                provider = new SmtpMailProvider();

            provider.Send(Path.GetFileNameWithoutExtension(args[0]), string.Empty, Settings.Default.PloggleAddress + "@ploggle.com", args);
        }
    }
}
