/*
 * Stores a form and a title string; no member of the class uses either of them yet.
 */
namespace Jacobi.Midi.SysExUtil {
    using System.Windows.Forms;

    public class WindowTitleProvider : IWindowTitle {
        private Form m_Form;
        private string m_Title;

        public WindowTitleProvider(Form form, string title) {
            m_Form = form;
            m_Title = title;
        }
    }
}
