/*
 * Shows the stored Ploggle address, mail method, sender address and SMTP server in the dialog's
 * controls, and writes them back only when the dialog closes with OK. The SMTP fields are enabled
 * only while the SMTP option is checked.
 */
using System;
using System.Windows.Forms;

namespace Jacobi.PloggleClient {

    public partial class SettingsForm : Form {

        public SettingsForm() {
            InitializeComponent();

            PloggleAddress.Text = Jacobi.PloggleClient.Properties.Settings.Default.PloggleAddress;
            if (Jacobi.PloggleClient.Properties.Settings.Default.UseOutlook) {
                OutlookMail.Checked = true;
            } else {
                SmptMail.Checked = true;
            }
            // Needed because when Outlook is stored, the designer already checks that option, so
            // no CheckedChanged event fires and the SMTP fields would otherwise stay enabled.
            EnableSmtpBox(SmptMail.Checked);
            FromTxt.Text = Jacobi.PloggleClient.Properties.Settings.Default.FromAddress;
            SmtpServer.Text = Jacobi.PloggleClient.Properties.Settings.Default.SmptServer;
        }

        private void EnableSmtpBox(bool enable) {
            SmtpBox.Enabled = enable;
            SmtpServer.Enabled = enable;
            SmtpServerLbl.Enabled = enable;
            FromTxt.Enabled = enable;
            FromAddressLbl.Enabled = enable;
        }

        private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Only the OK button sets DialogResult.OK, so Cancel or the close box discards all
            // edits.
            if (this.DialogResult == DialogResult.OK) {
                Jacobi.PloggleClient.Properties.Settings.Default.PloggleAddress = PloggleAddress.Text;
                // SMTP mode is stored only as UseOutlook being false.
                Jacobi.PloggleClient.Properties.Settings.Default.UseOutlook = OutlookMail.Checked;
                Jacobi.PloggleClient.Properties.Settings.Default.FromAddress = FromTxt.Text;
                Jacobi.PloggleClient.Properties.Settings.Default.SmptServer = SmtpServer.Text;
                Jacobi.PloggleClient.Properties.Settings.Default.Save();
            }
        }

        private void SmptMail_CheckedChanged(object sender, EventArgs e) {
            EnableSmtpBox(SmptMail.Checked);
        }

    }

}
