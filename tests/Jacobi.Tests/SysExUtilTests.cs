/*
 * Tests for the window and its document, run by building a MainForm and pressing its buttons,
 * reached through private field names, then checking the document's messages, the two panels and
 * the title. Every test reads and changes one document held by the ServiceContainer singleton.
 * Each test expects that document to start empty when a new form is built. The helpers add
 * messages to the document, run a send-and-record pass, and look up single analysis values by
 * name. The last two tests check BufferControl and MessageAnalyzer on their own, without MainForm.
 */
namespace Jacobi.Tests {
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Jacobi.Midi.SysExUtil;
    using MidiSysEx;
    using Xunit;

    public class SysExUtilTests {
        /// <summary>
        /// Both samples start with F0 and end with F7, six and eleven bytes long; the file test
        /// checks these lengths after reading them back.
        /// </summary>
        private static readonly byte[] Identity = { 0xF0, 0x7E, 0x10, 0x06, 0x01, 0xF7 };
        private static readonly byte[] Roland = { 0xF0, 0x41, 0x10, 0x42, 0x12, 0x40, 0x00, 0x7F, 0x00, 0x41, 0xF7 };

        /// <summary>
        /// Looks the document up again on each call instead of keeping it, so each assertion sees
        /// whatever document the service returns at that moment, for example after New.
        /// </summary>
        private static MidiSysExDocument Document() {
            return ServiceContainer.GetInstance().GetService<IDocumentService>().GetDocument();
        }

        /// <summary>
        /// Each byte array becomes its own message, added to the end of the document in argument
        /// order.
        /// </summary>
        private static void Add(params byte[][] messages) {
            foreach (byte[] bytes in messages) {
                Document().Messages.Add(new MidiSysExMessage(new MidiSysExBuffer(bytes)));
            }
        }

        /// <summary>
        /// Start, Play and Stop as the user clicks them, on Loopback 1 both ways.
        /// </summary>
        private static void PlayWhileRecording(MainForm form) {
            // Recording has to start before Play so the messages played back are caught; the
            // second click stops recording, and afterwards the recorder has no input port.
            Fields.Get<ToolStripButton>(form, "MidiStartStop").PerformClick();
            Fields.Get<ToolStripButton>(form, "MidiPlayDocumentBtn").PerformClick();
            Fields.Get<ToolStripButton>(form, "MidiStartStop").PerformClick();
        }

        private static string Value(MidiSysExAnalysisItemCollection items, string name) {
            // Single throws when no item, or more than one item, has the name, so a missing or
            // repeated field fails the test instead of giving null.
            return items.Single(item => item.GetName() == name).GetValue();
        }

        [Fact]
        public void StartFillsBothPortListsWithTheSamePortAndAnEmptyDocument() {
            using (MainForm form = new MainForm()) {
                ToolStripComboBox inList = Fields.Get<ToolStripComboBox>(form, "MidiInList");
                ToolStripComboBox outList = Fields.Get<ToolStripComboBox>(form, "MidiOutList");

                // Both lists hold the same two ports in the same order, and index 0 is selected in
                // each, so input and output begin on the same port.
                Assert.Equal(new object[] { "Loopback 1", "Loopback 2" }, inList.Items.Cast<object>().ToArray());
                Assert.Equal(new object[] { "Loopback 1", "Loopback 2" }, outList.Items.Cast<object>().ToArray());
                Assert.Equal(0, form.SelectedInputIndex());
                Assert.Equal(0, form.SelectedOutputIndex());
                // The title has no asterisk, meaning the new document counts as unmodified.
                Assert.Empty(Document().Messages);
                Assert.Equal("Midi System Exclusive Utility - [unsaved]", form.Text);
            }
        }

        [Fact]
        public void PlayingWhileRecordingBringsTheMessagesBackWithTheirAnalysis() {
            using (MainForm form = new MainForm()) {
                Add(Identity, Roland);

                PlayWhileRecording(form);

                // The two added messages plus their two recorded copies make four, and the copies
                // come after them in the order they were sent.
                Assert.Equal(4, Document().Messages.Count);
                Assert.Equal(Identity, Document().Messages[2].Buffer.GetBytes());
                Assert.Equal(Roland, Document().Messages[3].Buffer.GetBytes());
                Assert.Equal("7E (Universal Non-Real Time)", Value(Document().Messages[2].AnalysisItems, "Manufacturer ID"));
                // 0x41 gets no name in the analysis and is shown as bare hex.
                Assert.Equal("41", Value(Document().Messages[3].AnalysisItems, "Manufacturer ID"));
                // Each message gets one BufferControl in the main panel and one control in the
                // property panel.
                Assert.Equal(4, Fields.Get<FlowLayoutPanel>(form, "MainPanel").Controls.OfType<BufferControl>().Count());
                Assert.Equal(4, Fields.Get<FlowLayoutPanel>(form, "PropertyPanel").Controls.Count);
                // The trailing asterisk shows that recording marked the document as modified.
                Assert.Equal("Midi System Exclusive Utility - [unsaved]*", form.Text);
                Assert.Null(Fields.Get<MidiRecorder>(form, "m_Recorder").GetInputPort());
            }
        }

        [Fact]
        public void AMessageLongerThanOneBufferArrivesAsSeveralMessages() {
            using (MainForm form = new MainForm()) {
                // A 600-byte message, F0 43, zeros, then F7. Recorded in 512-byte buffers, it
                // comes back as 512 + 88 bytes, so two recorded messages plus the original make
                // three.
                byte[] dump = new byte[600];
                dump[0] = 0xF0;
                dump[1] = 0x43;
                dump[599] = 0xF7;
                Add(dump);

                PlayWhileRecording(form);

                Assert.Equal(3, Document().Messages.Count);
                Assert.Equal(dump.Take(512), Document().Messages[1].Buffer.GetBytes());
                Assert.Equal(dump.Skip(512), Document().Messages[2].Buffer.GetBytes());
                // The first piece has no F7, so End says it continues. The second piece does not
                // start with F0, so it gets no analysis items.
                Assert.Equal("Continues in the next buffer", Value(Document().Messages[1].AnalysisItems, "End"));
                Assert.Empty(Document().Messages[2].AnalysisItems);
            }
        }

        [Fact]
        public void OpenSaveAndNewFollowTheFileInTheTitle() {
            // A new GUID in the name keeps repeated runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), "jacobi-" + Guid.NewGuid().ToString("N") + ".sysex");
            // Besides the two full messages, the file ends with a piece, F0 43, that has no end
            // byte; opening it still yields a third, two-byte message.
            File.WriteAllBytes(path, Identity.Concat(Roland).Concat(new byte[] { 0xF0, 0x43 }).ToArray());

            try {
                using (MainForm form = new MainForm()) {
                    ((DocumentService)ServiceContainer.GetInstance().GetService<IDocumentService>()).OpenFile(path);

                    Assert.Equal(new[] { 6, 11, 2 }, Document().Messages.Select(message => message.Buffer.GetBytes().Length));
                    Assert.Equal("F0 43", Document().Messages[2].Buffer.ToString());
                    Assert.Equal("7E (Universal Non-Real Time)", Value(Document().Messages[0].AnalysisItems, "Manufacturer ID"));
                    Assert.Equal("Midi System Exclusive Utility - [" + Path.GetFileName(path) + "]", form.Text);

                    // Dropping that piece means the saved file holds only the two originals and
                    // their recorded copies.
                    Document().Messages.RemoveAt(2);
                    PlayWhileRecording(form);
                    Assert.EndsWith("]*", form.Text);

                    // Pressing the button part of the split button saves to the opened path, as
                    // the file read-back and the title without an asterisk show.
                    Fields.Get<ToolStripSplitButton>(form, "SaveDocumentMnu").PerformButtonClick();

                    // The saved file is the bytes of all messages joined in document order.
                    Assert.Equal(Identity.Concat(Roland).Concat(Identity).Concat(Roland), File.ReadAllBytes(path));
                    Assert.Equal("Midi System Exclusive Utility - [" + Path.GetFileName(path) + "]", form.Text);

                    Fields.Get<ToolStripButton>(form, "NewDocumentBtn").PerformClick();

                    Assert.Empty(Document().Messages);
                    Assert.Equal("Midi System Exclusive Utility - [unsaved]", form.Text);
                }
            } finally {
                // The temp file is deleted even when an assertion fails.
                File.Delete(path);
            }
        }

        [Fact]
        public void RowHeightStepsDownNoFurtherThanTheDefaultAndTheAnalysisViewHides() {
            using (MainForm form = new MainForm()) {
                FlowLayoutPanel mainPanel = Fields.Get<FlowLayoutPanel>(form, "MainPanel");
                Add(Identity);

                // A decrement at the default height leaves the main panel empty, so the added
                // message still has no control.
                Fields.Get<ToolStripMenuItem>(form, "DecrementRowHeight").PerformClick();
                Assert.Empty(mainPanel.Controls);

                // One step up from the default of 100 gives 160.
                Fields.Get<ToolStripMenuItem>(form, "IncrementRowHeight").PerformClick();
                Assert.Equal(160, mainPanel.Controls[0].Height);
                // Property panel rows follow the same height as the buffer rows.
                Assert.Equal(160, Fields.Get<FlowLayoutPanel>(form, "PropertyPanel").Controls[0].Height);

                Fields.Get<ToolStripMenuItem>(form, "DecrementRowHeight").PerformClick();
                // From 160, two decrements end at 100; the second is held at the floor. Single
                // also checks that rebuilding the rows did not make a second control.
                Fields.Get<ToolStripMenuItem>(form, "DecrementRowHeight").PerformClick();
                Assert.Equal(100, Assert.Single(mainPanel.Controls.Cast<Control>()).Height);

                // The button toggles whether the analysis side, Panel2, is collapsed; a second
                // click opens it again.
                Fields.Get<ToolStripButton>(form, "ShowHideAnalysisView").PerformClick();
                Assert.True(Fields.Get<SplitContainer>(form, "splitContainer1").Panel2Collapsed);
                Fields.Get<ToolStripButton>(form, "ShowHideAnalysisView").PerformClick();
                Assert.False(Fields.Get<SplitContainer>(form, "splitContainer1").Panel2Collapsed);
            }
        }

        [Fact]
        public void BufferControlShowsItsBytesAndKeepsASelectionWhileItStands() {
            using (Form form = new Form()) {
                BufferControl control = new BufferControl();
                control.SetMessageSource(new MidiSysExMessage(new MidiSysExBuffer(Roland)));
                form.Controls.Add(control);
                // The control is put on a shown form so its text box exists and selections can be
                // set on it.
                form.Show();

                TextBox text = Fields.Get<TextBox>(control, "BufferTextBox");
                // Bytes are shown as two-digit uppercase hex separated by single spaces.
                Assert.Equal("F0 41 10 42 12 40 00 7F 00 41 F7", text.Text);

                // Start 3 and length 2 cover "41", the second byte.
                TextSelection selection = new TextSelection(text.Text, 3, 2);
                control.SetSelection(selection);
                Assert.Equal(2, text.SelectionLength);
                // While the text box selection still matches it, GetSelection returns the same
                // object that was set.
                Assert.Same(selection, control.GetSelection());

                // Selecting 6 to 11 in the text box covers "10 42", and GetSelection then reports
                // that new range.
                text.Select(6, 5);
                TextSelection moved = control.GetSelection();
                Assert.Equal(6, moved.GetStart());
                Assert.Equal(5, moved.GetLength());

                // Setting null keeps the text box selection as it is, but GetSelection then
                // returns a new object instead of the earlier one.
                control.SetSelection(null);
                Assert.Equal(5, text.SelectionLength);
                Assert.NotSame(moved, control.GetSelection());
            }
        }

        [Fact]
        public void AnalyzerReadsTheSysExLayout() {
            MessageAnalyzer analyzer = new MessageAnalyzer();

            // Eight bytes, read in order as manufacturer, device, sub-ID 1 and sub-ID 2. Byte
            // Count is the full length, including F0 and F7.
            MidiSysExAnalysisItemCollection universal = analyzer.Analyze(new MidiSysExBuffer(new byte[] { 0xF0, 0x7F, 0x7F, 0x04, 0x01, 0x00, 0x7F, 0xF7 }));
            Assert.Equal("7F (Universal Real Time)", Value(universal, "Manufacturer ID"));
            Assert.Equal("7F", Value(universal, "Device ID"));
            Assert.Equal("04", Value(universal, "Sub-ID #1"));
            Assert.Equal("01", Value(universal, "Sub-ID #2"));
            Assert.Equal("8", Value(universal, "Byte Count"));
            Assert.Equal("F7", Value(universal, "End"));

            // A leading 00 makes the manufacturer ID three bytes long, no Device ID item is
            // produced, and with no F7 the End item says the message continues.
            MidiSysExAnalysisItemCollection extended = analyzer.Analyze(new MidiSysExBuffer(new byte[] { 0xF0, 0x00, 0x20, 0x33, 0x01 }));
            Assert.Equal("00 20 33", Value(extended, "Manufacturer ID"));
            Assert.DoesNotContain(extended, item => item.GetName() == "Device ID");
            Assert.Equal("Continues in the next buffer", Value(extended, "End"));

            Assert.Equal("7D (Non-Commercial)", Value(analyzer.Analyze(new MidiSysExBuffer(new byte[] { 0xF0, 0x7D, 0xF7 })), "Manufacturer ID"));
            // A buffer that does not start with F0 gets no analysis items.
            Assert.Empty(analyzer.Analyze(new MidiSysExBuffer(new byte[] { 0x01, 0x02, 0xF7 })));
        }
    }
}
