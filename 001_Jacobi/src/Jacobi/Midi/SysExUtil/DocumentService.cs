/*
 * Holds the current document and keeps it in .sysex files: the messages' bytes back to back, as
 * recorded. Opening splits the file after each F7 (a tail without F7 is one more message) and
 * analyses each message. The window's own dialogs ask for the files; a cancelled dialog changes
 * nothing. Every change raises DocumentChanged.
 */
namespace Jacobi.Midi.SysExUtil {
    using System;
    using System.IO;
    using System.Windows.Forms;
    using MidiSysEx;

    /// <summary>
    /// m_Document is null until NewDocument or OpenFile runs, so saving and MarkModified require
    /// one of those calls first.
    /// </summary>
    public class DocumentService : IDocumentService {
        private MainForm m_Form;
        private MidiSysExDocument m_Document;

        public event EventHandler DocumentChanged;

        public DocumentService(MainForm form) {
            m_Form = form;
        }

        public MidiSysExDocument GetDocument() {
            return m_Document;
        }

        public void NewDocument() {
            m_Document = new MidiSysExDocument();
            OnDocumentChanged();
        }

        /// <summary>
        /// A cancelled dialog returns false and leaves the current document in place.
        /// </summary>
        public bool OpenDocument() {
            if (m_Form.OpenDocumentDlg.ShowDialog(m_Form) != DialogResult.OK) {
                return false;
            }

            OpenFile(m_Form.OpenDocumentDlg.FileName);
            return true;
        }

        /// <summary>
        /// The new document is built completely before it replaces the current one, so a read error
        /// leaves the old document untouched. For example, F0 01 F7 F0 02 F7 gives two 3-byte
        /// messages, and an empty file gives no messages. The analyzer comes from the service
        /// container.
        /// </summary>
        public void OpenFile(string filePath) {
            IMessageAnalyzer analyzer = ServiceContainer.GetInstance().GetService<IMessageAnalyzer>();
            byte[] bytes = File.ReadAllBytes(filePath);
            MidiSysExDocument document = new MidiSysExDocument();
            int start = 0;

            for (int i = 0; i < bytes.Length; i++) {
                // The last-index test catches a trailing message that has no F7.
                if (bytes[i] == 0xF7 || i == bytes.Length - 1) {
                    byte[] messageBytes = new byte[i + 1 - start];
                    Array.Copy(bytes, start, messageBytes, 0, messageBytes.Length);

                    MidiSysExMessage message = new MidiSysExMessage(new MidiSysExBuffer(messageBytes));
                    message.AnalysisItems.AddRange(analyzer.Analyze(message.Buffer));
                    document.Messages.Add(message);
                    // Moves past the F7 so that the next message starts at the following byte.
                    start = i + 1;
                }
            }

            // The modified flag keeps the new document's default of false.
            document.SetFilePath(filePath);
            m_Document = document;
            OnDocumentChanged();
        }

        /// <summary>
        /// Asks for a path when saveAs is set or the document was never saved; cancelling returns
        /// before anything is written, and the flag stays as it was. File.Create overwrites an
        /// existing file, and the messages' bytes are written back to back.
        /// </summary>
        public void SaveDocument(bool saveAs) {
            if (saveAs || m_Document.GetFilePath() == null) {
                if (m_Form.SaveDocumentDlg.ShowDialog(m_Form) != DialogResult.OK) {
                    return;
                }

                m_Document.SetFilePath(m_Form.SaveDocumentDlg.FileName);
            }

            using (FileStream stream = File.Create(m_Document.GetFilePath())) {
                foreach (MidiSysExMessage message in m_Document.Messages) {
                    byte[] bytes = message.Buffer.GetBytes();
                    stream.Write(bytes, 0, bytes.Length);
                }
            }

            // Cleared only after the whole file has been written.
            m_Document.SetModified(false);
            OnDocumentChanged();
        }

        public void MarkModified() {
            m_Document.SetModified(true);
            OnDocumentChanged();
        }

        private void OnDocumentChanged() {
            if (DocumentChanged != null) {
                DocumentChanged(this, EventArgs.Empty);
            }
        }
    }
}
