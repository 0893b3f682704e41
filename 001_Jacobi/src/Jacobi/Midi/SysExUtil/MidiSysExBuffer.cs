namespace Jacobi.Midi.SysExUtil {
    using System;

    public class MidiSysExBuffer {
        private byte[] m_Bytes;

        public MidiSysExBuffer(byte[] bytes) {
            m_Bytes = bytes;
        }

        public byte[] GetBytes() {
            return m_Bytes;
        }

        /// <summary>
        /// The bytes as hex pairs, e.g. "F0 7E 00 F7".
        /// </summary>
        public override string ToString() {
            return BitConverter.ToString(m_Bytes).Replace('-', ' ');
        }
    }
}
