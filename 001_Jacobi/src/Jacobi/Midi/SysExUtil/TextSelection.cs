/*
 * Holds a text together with a start and length within it. Only the start and length can be read
 * back, and nothing checks that they lie inside the text.
 */
namespace Jacobi.Midi.SysExUtil {
    public class TextSelection {
        private string m_Text;
        private int m_Start;
        private int m_Length;

        public TextSelection(string text, int start, int length) {
            m_Text = text;
            m_Start = start;
            m_Length = length;
        }

        public int GetStart() {
            return m_Start;
        }

        public int GetLength() {
            return m_Length;
        }
    }
}
