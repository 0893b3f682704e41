/*
 * One MIDI output port; Send hands a run of bytes to the driver as one long (SysEx) message and
 * waits until the driver is done with it.
 */
namespace Devices {
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Open must come before Send, and Close releases the handle.
    /// </summary>
    public class OutputDevice {
        /// <summary>
        /// MIDIERR_STILLPLAYING: returned by unprepare while the driver still holds the buffer.
        /// </summary>
        private const int MidiErrStillPlaying = 65;

        [DllImport("winmm.dll")]
        private static extern int midiOutOpen(out IntPtr handle, int deviceId, IntPtr callback, IntPtr instance, int flags);
        [DllImport("winmm.dll")]
        private static extern int midiOutPrepareHeader(IntPtr handle, IntPtr header, int size);
        [DllImport("winmm.dll")]
        private static extern int midiOutUnprepareHeader(IntPtr handle, IntPtr header, int size);
        [DllImport("winmm.dll")]
        private static extern int midiOutLongMsg(IntPtr handle, IntPtr header, int size);
        [DllImport("winmm.dll")]
        private static extern int midiOutClose(IntPtr handle);

        private int m_Port;
        private IntPtr m_Handle;

        public OutputDevice(int port) {
            m_Port = port;
        }

        public string GetName() {
            return MidiSysEx.MidiDeviceCatalog.GetOutputDeviceName(m_Port);
        }

        public void Open() {
            // Opened with no callback and flags 0, so no completion notice arrives; Send polls
            // instead.
            int result = midiOutOpen(out m_Handle, m_Port, IntPtr.Zero, IntPtr.Zero, 0);
            if (result != 0) {
                throw new InvalidOperationException(string.Format("Midi Out port {0} could not be opened (error {1}).", m_Port, result));
            }
        }

        /// <summary>
        /// Copies count bytes from offset into an unmanaged header, prepares it, and sends it as
        /// one long message. It then retries the unprepare every millisecond until the driver lets
        /// go, so the call returns only once the bytes have been played out.
        /// </summary>
        public void Send(byte[] bytes, int offset, int count) {
            IntPtr header = MidiHeader.Allocate(bytes, offset, count);

            try {
                midiOutPrepareHeader(m_Handle, header, MidiHeader.Size);
                midiOutLongMsg(m_Handle, header, MidiHeader.Size);

                // Freeing the memory before this loop ends would leave the driver reading released
                // memory.
                while (midiOutUnprepareHeader(m_Handle, header, MidiHeader.Size) == MidiErrStillPlaying) {
                    Thread.Sleep(1);
                }
            } finally {
                // Releases both unmanaged blocks on every exit path.
                MidiHeader.Free(header);
            }
        }

        public void Close() {
            midiOutClose(m_Handle);
        }
    }
}
