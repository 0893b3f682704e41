/*
 * Pairs one message buffer, fixed at construction, with an analysis list that is filled
 * afterwards, as OpenFile does. For IMessageSource, GetMessage returns the message itself.
 */
namespace Jacobi.Midi.SysExUtil {
    public class MidiSysExMessage : IMessageSource {
        private MidiSysExBuffer m_Buffer;
        private MidiSysExAnalysisItemCollection m_AnalysisItems = new MidiSysExAnalysisItemCollection();

        public MidiSysExMessage(MidiSysExBuffer buffer) {
            m_Buffer = buffer;
        }

        public MidiSysExBuffer Buffer {
            get { return m_Buffer; }
        }

        public MidiSysExAnalysisItemCollection AnalysisItems {
            get { return m_AnalysisItems; }
        }

        public MidiSysExMessage GetMessage() {
            return this;
        }
    }
}
