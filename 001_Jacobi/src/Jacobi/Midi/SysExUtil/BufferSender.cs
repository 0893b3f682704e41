/*
 * Plays a document: every message's bytes, in order, to the output port the window has chosen, in
 * output buffers of the recorder's buffer size.
 */
namespace Jacobi.Midi.SysExUtil {
    using System;
    using Devices;

    public class BufferSender : IBufferSender {
        private MidiRecorder m_Recorder;

        public BufferSender(MidiRecorder recorder) {
            m_Recorder = recorder;
        }

        public void Send(MidiSysExDocument document) {
            IMainView mainView = ServiceContainer.GetInstance().GetService<IMainView>();
            OutputDevice outputPort = OutputDeviceFactory.Create(mainView.SelectedOutputIndex());
            int bufferSize = m_Recorder.GetBufferSize();

            outputPort.Open();
            try {
                foreach (MidiSysExMessage message in document.Messages) {
                    byte[] bytes = message.Buffer.GetBytes();

                    for (int offset = 0; offset < bytes.Length; offset += bufferSize) {
                        outputPort.Send(bytes, offset, Math.Min(bufferSize, bytes.Length - offset));
                    }
                }
            } finally {
                outputPort.Close();
            }
        }
    }
}
