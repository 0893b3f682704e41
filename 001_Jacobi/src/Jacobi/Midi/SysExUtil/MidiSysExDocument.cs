/*
 * A list of messages together with the file path and modified flag that the document service
 * maintains. The path stays null until the document is opened or saved, and while it is null, Save
 * asks for a file name. MarkModified sets the flag, and a successful save clears it. The message
 * list is exposed directly, so callers change it in place.
 */
namespace Jacobi.Midi.SysExUtil {
    using System.Collections.Generic;
    using System.IO;

    public class MidiSysExDocument {
        private List<MidiSysExMessage> m_Messages = new List<MidiSysExMessage>();
        private string m_FilePath;
        private bool m_Modified;

        public List<MidiSysExMessage> Messages {
            get { return m_Messages; }
        }

        public string GetFilePath() {
            return m_FilePath;
        }
        public void SetFilePath(string value) {
            m_FilePath = value;
        }

        /// <summary>
        /// The file's name without its folder, or null while the document was never saved.
        /// </summary>
        public string GetFileName() {
            return Path.GetFileName(m_FilePath);
        }

        public bool IsModified() {
            return m_Modified;
        }
        public void SetModified(bool value) {
            m_Modified = value;
        }
    }
}
