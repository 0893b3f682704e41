/*
 * Shows one SysEx message's bytes as read-only text and tracks the user's selection in that text.
 * The message source must be set before the control loads, because Load reads the current message
 * from it. A selection object is cached and handed back unchanged for as long as the text box
 * selection still matches it, so callers can compare selections by identity.
 */
namespace MidiSysEx {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Jacobi.Midi.SysExUtil;

    public class BufferControl : System.Windows.Forms.UserControl {
        public BufferControl() {
            this.InitializeComponent();
            this.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private IContainer components = null;
        private TextBox BufferTextBox;

        #region Component Designer generated code

        private void InitializeComponent() {
            this.BufferTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // BufferTextBox
            // 
            this.BufferTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BufferTextBox.HideSelection = false;
            this.BufferTextBox.Location = new System.Drawing.Point(0, 0);
            this.BufferTextBox.Multiline = true;
            this.BufferTextBox.Name = "BufferTextBox";
            this.BufferTextBox.ReadOnly = true;
            this.BufferTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.BufferTextBox.Size = new System.Drawing.Size(412, 116);
            this.BufferTextBox.TabIndex = 0;
            // 
            // MidiSysExBufferControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BufferTextBox);
            this.Name = "MidiSysExBufferControl";
            this.Size = new System.Drawing.Size(412, 116);
            this.Load += new System.EventHandler(this.MidiSysExBufferControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private IMessageSource m_MessageSource;
        public IMessageSource GetMessageSource() {
            return m_MessageSource;
        }
        public void SetMessageSource(IMessageSource value) {
            m_MessageSource = value;
        }

        /// <summary>
        /// Precondition: a message source has been set; with none, this dereferences null.
        /// </summary>
        public MidiSysExMessage CurrentMessage() {
            return m_MessageSource.GetMessage();
        }

        private void MidiSysExBufferControl_Load(object sender, EventArgs e) {
            if (CurrentMessage() != null)
                BufferTextBox.Text = CurrentMessage().Buffer.ToString();
        }

        /// <summary>
        /// Last selection handed out or applied; stays valid only while the text box shows exactly
        /// this start and length.
        /// </summary>
        private TextSelection m_Selection;
        /// <summary>
        /// Drops the cached selection when the text box selection has moved, then builds a new one
        /// from the current selection. For example, a cached start 4, length 2 with the user now
        /// selecting 10 to 13 yields a new selection with start 10, length 3. Returns null when
        /// nothing is selected.
        /// </summary>
        public TextSelection GetSelection() {
            if (m_Selection != null) {
                if (m_Selection.GetStart() != this.BufferTextBox.SelectionStart || m_Selection.GetLength() != this.BufferTextBox.SelectionLength) {
                    m_Selection = null;
                }
            }

            if (m_Selection == null && BufferTextBox.SelectionLength > 0) {
                m_Selection = new TextSelection(BufferTextBox.Text, BufferTextBox.SelectionStart, BufferTextBox.SelectionLength);
            }

            return m_Selection;
        }

        /// <summary>
        /// Null clears the cache but leaves the text box selection as it is; a non-null value is
        /// applied and scrolled into view.
        /// </summary>
        public void SetSelection(TextSelection value) {
            m_Selection = value;

            if (m_Selection != null) {
                this.BufferTextBox.SelectionStart = m_Selection.GetStart();
                this.BufferTextBox.SelectionLength = m_Selection.GetLength();
                this.BufferTextBox.ScrollToCaret();
            }
        }
    }
}
