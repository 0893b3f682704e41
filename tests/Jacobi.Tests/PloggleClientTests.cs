/*
 * Tests the mail client end to end: the settings window saving its values, and the program's entry
 * point sending files through either provider. Each test gets a fresh temp folder and fixed
 * settings from the constructor, and Dispose resets the settings and deletes the folder. Because
 * settings and the port are process-wide, these tests rely on running one at a time. The SMTP path
 * is checked against a small listener that accepts one connection and records the raw session.
 */
namespace Jacobi.Tests {
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Jacobi.PloggleClient;
    using Jacobi.PloggleClient.MailProvider;
    using Jacobi.PloggleClient.Properties;
    using Xunit;

    public class PloggleClientTests : IDisposable {
        /// <summary>
        /// The GUID makes the folder unique to each test instance, so files from other runs never
        /// match the mail-*.txt search.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "ploggle-" + Guid.NewGuid().ToString("N"));

        public PloggleClientTests() {
            Directory.CreateDirectory(m_Folder);
            Settings.Default.PloggleAddress = "me.secret";
            Settings.Default.FromAddress = "me@example.org";
            // The loopback address makes the SMTP provider connect to the listener in
            // ReceiveOneMail.
            Settings.Default.SmptServer = "127.0.0.1";
        }

        public void Dispose() {
            // Reset returns the settings to their defaults, so values set here don't carry into
            // later tests.
            Settings.Default.Reset();
            Directory.Delete(m_Folder, true);
        }

        private string Picture(string name, string content) {
            string path = Path.Combine(m_Folder, name);
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>
        /// A one-mail SMTP server on this machine's port 25, as the server setting names it; gives
        /// the whole session as it was sent.
        /// </summary>
        private static Task<string> ReceiveOneMail() {
            // Listening starts here rather than inside the task, so a send that follows at once
            // finds the port already open.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 25);
            listener.Start();

            return Task.Run(() => {
                try {
                    using (TcpClient client = listener.AcceptTcpClient()) {
                        StreamReader reader = new StreamReader(client.GetStream());
                        StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                        StringBuilder session = new StringBuilder();
                        // True between the DATA command and the lone '.' line. Lines in that span
                        // are message content and get no reply.
                        bool data = false;
                        string line;

                        // The greeting must come first, because the client waits for the 220 line
                        // before it sends its first command.
                        writer.WriteLine("220 localhost");
                        while ((line = reader.ReadLine()) != null) {
                            session.AppendLine(line);
                            if (data) {
                                if (line == ".") {
                                    data = false;
                                    writer.WriteLine("250 queued");
                                }
                            } else if (line.StartsWith("DATA")) {
                                data = true;
                                writer.WriteLine("354 go ahead");
                            } else if (line.StartsWith("QUIT")) {
                                writer.WriteLine("221 bye");
                                break;
                            } else {
                                // Any other command, such as EHLO, MAIL FROM or RCPT TO, is
                                // accepted with 250.
                                writer.WriteLine("250 ok");
                            }
                        }

                        return session.ToString();
                    }
                } finally {
                    // Stopping in finally frees the port even if the session throws, so a later
                    // listener can bind to it again.
                    listener.Stop();
                }
            });
        }

        /// <summary>
        /// Drives the settings window itself: shows it, fills its controls by field name, and
        /// closes it with the given result. Reload then rereads the stored settings, so the asserts
        /// see what was saved rather than what is held in memory.
        /// </summary>
        private static void CloseSettings(DialogResult result, string address, bool outlook, string from, string server) {
            using (SettingsForm form = new SettingsForm()) {
                form.Show();
                Fields.Get<TextBox>(form, "PloggleAddress").Text = address;
                Fields.Get<RadioButton>(form, outlook ? "OutlookMail" : "SmptMail").Checked = true;
                Fields.Get<TextBox>(form, "FromTxt").Text = from;
                Fields.Get<TextBox>(form, "SmtpServer").Text = server;
                // The result set here decides, as the asserts below show, whether closing saves
                // the entered values.
                form.DialogResult = result;
                form.Close();
            }

            Settings.Default.Reload();
        }

        [Fact]
        public void SettingsAreSavedOnOkAndKeptOnCancel() {
            CloseSettings(DialogResult.OK, "anna.tulip", false, "anna@example.org", "localhost");

            Assert.Equal("anna.tulip", Settings.Default.PloggleAddress);
            Assert.False(Settings.Default.UseOutlook);
            Assert.Equal("anna@example.org", Settings.Default.FromAddress);
            Assert.Equal("localhost", Settings.Default.SmptServer);

            // Cancel with different values must leave the values saved by the OK pass untouched.
            CloseSettings(DialogResult.Cancel, "bob.rose", true, "bob@example.org", "mail.example.org");

            Assert.Equal("anna.tulip", Settings.Default.PloggleAddress);
            Assert.False(Settings.Default.UseOutlook);
            Assert.Equal("anna@example.org", Settings.Default.FromAddress);
            Assert.Equal("localhost", Settings.Default.SmptServer);
        }

        [Fact]
        public void StartSendsTheFilesThroughTheProviderTheSettingsChoose() {
            string[] files = { Picture("beach.jpg", "sand"), Picture("hills.jpg", "grass") };
            // Calls Main through the assembly entry point, as a command line with file paths
            // would.
            MethodInfo main = typeof(SettingsForm).Assembly.EntryPoint;

            // The Outlook MailItem.Send shown writes the mail as a text file into the folder this
            // variable names, so its contents can be read back.
            Environment.SetEnvironmentVariable("OUTLOOK_OUTBOX", m_Folder);
            Settings.Default.UseOutlook = true;
            main.Invoke(null, new object[] { files });

            string outlookMail = File.ReadAllText(Assert.Single(Directory.GetFiles(m_Folder, "mail-*.txt")));
            Assert.Contains("To: me.secret@ploggle.com", outlookMail);
            // The subject is the first file's name without its extension: beach.jpg gives beach.
            Assert.Contains("Subject: beach", outlookMail);
            Assert.Contains("Attachment: " + files[1], outlookMail);

            // The listener is started before Main so that the SMTP send connects at once.
            Task<string> smtpMail = ReceiveOneMail();
            Settings.Default.UseOutlook = false;
            main.Invoke(null, new object[] { files });

            Assert.True(smtpMail.Wait(TimeSpan.FromSeconds(20)));
            Assert.Contains("MAIL FROM:<me@example.org>", smtpMail.Result);
            Assert.Contains("RCPT TO:<me.secret@ploggle.com>", smtpMail.Result);
            Assert.Contains("Subject: beach", smtpMail.Result);
            Assert.Contains("hills.jpg", smtpMail.Result);
            // Attachment content travels Base64-encoded, so the file text 'grass' is searched for
            // in that form.
            Assert.Contains(Convert.ToBase64String(Encoding.ASCII.GetBytes("grass")), smtpMail.Result);
            // There is still only one text file, which shows the SMTP send did not also go through
            // the Outlook path.
            Assert.Single(Directory.GetFiles(m_Folder, "mail-*.txt"));
        }
    }
}
