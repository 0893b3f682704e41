/*
 * Records from one input port at a time into its batch: Start opens the port with the recorder's
 * buffers queued, Stop stops it, and Close resets and closes it, after which there is no input port.
 */
namespace Jacobi.Midi.SysExUtil {
    using Devices;

    public class MidiRecorder {
        private int m_BufferCount;
        private int m_BufferSize;
        private BufferBatch m_Buffers = new BufferBatch();
        private InputDevice m_InputPort;

        public MidiRecorder(int bufferCount, int bufferSize) {
            m_BufferCount = bufferCount;
            m_BufferSize = bufferSize;
        }

        public int GetBufferSize() {
            return m_BufferSize;
        }

        public InputDevice GetInputPort() {
            return m_InputPort;
        }

        public void ClearBuffers() {
            m_Buffers.Clear();
        }

        public void Start(int port) {
            InputDevice inputPort = new InputDevice(port);
            inputPort.Open(m_Buffers, m_BufferCount, m_BufferSize);
            inputPort.Start();
            m_InputPort = inputPort;
        }

        public void Stop() {
            m_InputPort.Stop();
        }

        public void Close() {
            m_InputPort.Close();
            m_InputPort = null;
        }
    }
}
