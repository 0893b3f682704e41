/*
 * One name and value pair from the analyzer, such as the byte count, shown as one row of a
 * message's analysis list; both are fixed at construction.
 */
namespace Jacobi.Midi.SysExUtil {
    public class MidiSysExAnalysisItem {
        private string m_Name;
        private string m_Value;

        public MidiSysExAnalysisItem(string name, string value) {
            m_Name = name;
            m_Value = value;
        }

        public string GetName() {
            return m_Name;
        }

        public string GetValue() {
            return m_Value;
        }
    }
}
