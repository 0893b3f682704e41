/*
 * Lays the document out in two panels: per message one BufferControl in the main panel and beside
 * it one list of the message's analysis items in the property panel, each row at the row height and
 * as wide as the panel's client area less its margins.
 */
namespace Jacobi.Midi.SysExUtil {
    using System.Windows.Forms;
    using MidiSysEx;

    public class LayoutManager {
        private Control m_MainPanel;
        private Control m_PropertyPanel;
        private int m_RowHeight;

        public LayoutManager(Control mainPanel, Control propertyPanel) {
            m_MainPanel = mainPanel;
            m_PropertyPanel = propertyPanel;
        }

        public int GetRowHeight() {
            return m_RowHeight;
        }
        public void SetRowHeight(int value) {
            m_RowHeight = value;
        }

        public void Clear() {
            Clear(m_MainPanel);
            Clear(m_PropertyPanel);
        }

        public void Layout(MidiSysExDocument document) {
            foreach (MidiSysExMessage message in document.Messages) {
                BufferControl bufferControl = new BufferControl();
                bufferControl.SetMessageSource(message);
                AddRow(m_MainPanel, bufferControl);

                ListView analysisView = new ListView();
                analysisView.View = View.Details;
                analysisView.Columns.Add("Name", 120);
                analysisView.Columns.Add("Value", 200);

                foreach (MidiSysExAnalysisItem item in message.AnalysisItems) {
                    analysisView.Items.Add(new ListViewItem(new string[] { item.GetName(), item.GetValue() }));
                }

                AddRow(m_PropertyPanel, analysisView);
            }
        }

        private void AddRow(Control panel, Control row) {
            row.Height = m_RowHeight;
            row.Width = panel.ClientSize.Width - panel.Margin.Horizontal;
            panel.Controls.Add(row);
        }

        /// <summary>
        /// Disposing a row also removes it from its panel.
        /// </summary>
        private static void Clear(Control panel) {
            while (panel.Controls.Count > 0) {
                panel.Controls[0].Dispose();
            }
        }
    }
}
