namespace Jacobi.PloggleClient
{
    partial class SettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SettingsTabs = new System.Windows.Forms.TabControl();
            this.PloggleTab = new System.Windows.Forms.TabPage();
            this.PloggleEmailBox = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PloggleAddress = new System.Windows.Forms.TextBox();
            this.MailTab = new System.Windows.Forms.TabPage();
            this.SmtpBox = new System.Windows.Forms.GroupBox();
            this.FromTxt = new System.Windows.Forms.TextBox();
            this.FromAddressLbl = new System.Windows.Forms.Label();
            this.SmtpServer = new System.Windows.Forms.TextBox();
            this.SmtpServerLbl = new System.Windows.Forms.Label();
            this.SmptMail = new System.Windows.Forms.RadioButton();
            this.OutlookMail = new System.Windows.Forms.RadioButton();
            this.OKButton = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.SettingsTabs.SuspendLayout();
            this.PloggleTab.SuspendLayout();
            this.PloggleEmailBox.SuspendLayout();
            this.MailTab.SuspendLayout();
            this.SmtpBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // SettingsTabs
            // 
            this.SettingsTabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.SettingsTabs.Controls.Add(this.PloggleTab);
            this.SettingsTabs.Controls.Add(this.MailTab);
            this.SettingsTabs.Location = new System.Drawing.Point(12, 12);
            this.SettingsTabs.Name = "SettingsTabs";
            this.SettingsTabs.SelectedIndex = 0;
            this.SettingsTabs.Size = new System.Drawing.Size(303, 201);
            this.SettingsTabs.TabIndex = 0;
            // 
            // PloggleTab
            // 
            this.PloggleTab.Controls.Add(this.PloggleEmailBox);
            this.PloggleTab.Location = new System.Drawing.Point(4, 28);
            this.PloggleTab.Name = "PloggleTab";
            this.PloggleTab.Padding = new System.Windows.Forms.Padding(3);
            this.PloggleTab.Size = new System.Drawing.Size(295, 169);
            this.PloggleTab.TabIndex = 0;
            this.PloggleTab.Text = "Ploggle";
            this.PloggleTab.UseVisualStyleBackColor = true;
            // 
            // PloggleEmailBox
            // 
            this.PloggleEmailBox.Controls.Add(this.label2);
            this.PloggleEmailBox.Controls.Add(this.label1);
            this.PloggleEmailBox.Controls.Add(this.PloggleAddress);
            this.PloggleEmailBox.Location = new System.Drawing.Point(6, 6);
            this.PloggleEmailBox.Name = "PloggleEmailBox";
            this.PloggleEmailBox.Size = new System.Drawing.Size(283, 113);
            this.PloggleEmailBox.TabIndex = 0;
            this.PloggleEmailBox.TabStop = false;
            this.PloggleEmailBox.Text = "Ploggle email address";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(273, 42);
            this.label2.TabIndex = 2;
            this.label2.Text = "Do not forget your secrect word: [account].[secret]";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(179, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "@ploggle.com";
            // 
            // PloggleAddress
            // 
            this.PloggleAddress.Location = new System.Drawing.Point(7, 28);
            this.PloggleAddress.Name = "PloggleAddress";
            this.PloggleAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PloggleAddress.Size = new System.Drawing.Size(168, 22);
            this.PloggleAddress.TabIndex = 0;
            // 
            // MailTab
            // 
            this.MailTab.Controls.Add(this.SmtpBox);
            this.MailTab.Controls.Add(this.SmptMail);
            this.MailTab.Controls.Add(this.OutlookMail);
            this.MailTab.Location = new System.Drawing.Point(4, 28);
            this.MailTab.Name = "MailTab";
            this.MailTab.Padding = new System.Windows.Forms.Padding(3);
            this.MailTab.Size = new System.Drawing.Size(295, 169);
            this.MailTab.TabIndex = 1;
            this.MailTab.Text = "Mail";
            this.MailTab.UseVisualStyleBackColor = true;
            // 
            // SmtpBox
            // 
            this.SmtpBox.Controls.Add(this.FromTxt);
            this.SmtpBox.Controls.Add(this.FromAddressLbl);
            this.SmtpBox.Controls.Add(this.SmtpServer);
            this.SmtpBox.Controls.Add(this.SmtpServerLbl);
            this.SmtpBox.Location = new System.Drawing.Point(0, 69);
            this.SmtpBox.Name = "SmtpBox";
            this.SmtpBox.Size = new System.Drawing.Size(295, 91);
            this.SmtpBox.TabIndex = 2;
            this.SmtpBox.TabStop = false;
            this.SmtpBox.Text = "Smpt Settings";
            // 
            // FromTxt
            // 
            this.FromTxt.Location = new System.Drawing.Point(99, 60);
            this.FromTxt.Name = "FromTxt";
            this.FromTxt.Size = new System.Drawing.Size(176, 22);
            this.FromTxt.TabIndex = 3;
            // 
            // FromAddressLbl
            // 
            this.FromAddressLbl.AutoSize = true;
            this.FromAddressLbl.Location = new System.Drawing.Point(7, 63);
            this.FromAddressLbl.Name = "FromAddressLbl";
            this.FromAddressLbl.Size = new System.Drawing.Size(75, 17);
            this.FromAddressLbl.TabIndex = 2;
            this.FromAddressLbl.Text = "Your email";
            // 
            // SmtpServer
            // 
            this.SmtpServer.Location = new System.Drawing.Point(99, 32);
            this.SmtpServer.Name = "SmtpServer";
            this.SmtpServer.Size = new System.Drawing.Size(176, 22);
            this.SmtpServer.TabIndex = 1;
            // 
            // SmtpServerLbl
            // 
            this.SmtpServerLbl.AutoSize = true;
            this.SmtpServerLbl.Location = new System.Drawing.Point(7, 35);
            this.SmtpServerLbl.Name = "SmtpServerLbl";
            this.SmtpServerLbl.Size = new System.Drawing.Size(86, 17);
            this.SmtpServerLbl.TabIndex = 0;
            this.SmtpServerLbl.Text = "Smtp Server";
            // 
            // SmptMail
            // 
            this.SmptMail.AutoSize = true;
            this.SmptMail.Location = new System.Drawing.Point(7, 35);
            this.SmptMail.Name = "SmptMail";
            this.SmptMail.Size = new System.Drawing.Size(182, 21);
            this.SmptMail.TabIndex = 1;
            this.SmptMail.Text = "Use Smpt to send email.";
            this.SmptMail.UseVisualStyleBackColor = true;
            this.SmptMail.CheckedChanged += new System.EventHandler(this.SmptMail_CheckedChanged);
            // 
            // OutlookMail
            // 
            this.OutlookMail.AutoSize = true;
            this.OutlookMail.Checked = true;
            this.OutlookMail.Location = new System.Drawing.Point(7, 7);
            this.OutlookMail.Name = "OutlookMail";
            this.OutlookMail.Size = new System.Drawing.Size(199, 21);
            this.OutlookMail.TabIndex = 0;
            this.OutlookMail.TabStop = true;
            this.OutlookMail.Text = "Use Outlook to send email.";
            this.OutlookMail.UseVisualStyleBackColor = true;
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OKButton.Location = new System.Drawing.Point(226, 224);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(85, 31);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(135, 224);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(85, 31);
            this.button1.TabIndex = 2;
            this.button1.Text = "Cancel";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 267);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.SettingsTabs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsForm_FormClosing);
            this.SettingsTabs.ResumeLayout(false);
            this.PloggleTab.ResumeLayout(false);
            this.PloggleEmailBox.ResumeLayout(false);
            this.PloggleEmailBox.PerformLayout();
            this.MailTab.ResumeLayout(false);
            this.MailTab.PerformLayout();
            this.SmtpBox.ResumeLayout(false);
            this.SmtpBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl SettingsTabs;
        private System.Windows.Forms.TabPage PloggleTab;
        private System.Windows.Forms.GroupBox PloggleEmailBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox PloggleAddress;
        private System.Windows.Forms.TabPage MailTab;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox SmtpBox;
        private System.Windows.Forms.TextBox SmtpServer;
        private System.Windows.Forms.Label SmtpServerLbl;
        private System.Windows.Forms.RadioButton SmptMail;
        private System.Windows.Forms.RadioButton OutlookMail;
        private System.Windows.Forms.TextBox FromTxt;
        private System.Windows.Forms.Label FromAddressLbl;
    }
}
