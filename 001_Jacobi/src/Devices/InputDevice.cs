/*
 * One MIDI input port. While open it keeps its buffers queued on the port; each buffer the driver
 * hands back with bytes is added to the batch as one MidiSysExBuffer and, while recording, queued
 * again. Empty buffers, as a reset returns them, are dropped.
 */
namespace Devices {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Jacobi.Midi.SysExUtil;

    /// <summary>
    /// Open stores the caller's batch rather than owning one, and the winmm callback adds to it on
    /// a thread the driver chooses, while holding a lock on the batch.
    /// </summary>
    public class InputDevice {
        /// <summary>
        /// The signature winmm uses to call back; one instance is kept in m_Callback for the
        /// object's lifetime.
        /// </summary>
        private delegate void MidiInProc(IntPtr handle, int message, IntPtr instance, IntPtr param1, IntPtr param2);

        /// <summary>
        /// CALLBACK_FUNCTION: tells midiInOpen that the callback argument is a function pointer.
        /// </summary>
        private const int CallbackFunction = 0x30000;
        /// <summary>
        /// MIM_LONGDATA: sent when the driver returns a long-message buffer, with the header
        /// pointer in param1.
        /// </summary>
        private const int MimLongData = 0x3C4;

        [DllImport("winmm.dll")]
        private static extern int midiInOpen(out IntPtr handle, int deviceId, MidiInProc callback, IntPtr instance, int flags);
        [DllImport("winmm.dll")]
        private static extern int midiInPrepareHeader(IntPtr handle, IntPtr header, int size);
        [DllImport("winmm.dll")]
        private static extern int midiInUnprepareHeader(IntPtr handle, IntPtr header, int size);
        [DllImport("winmm.dll")]
        private static extern int midiInAddBuffer(IntPtr handle, IntPtr header, int size);
        [DllImport("winmm.dll")]
        private static extern int midiInStart(IntPtr handle);
        [DllImport("winmm.dll")]
        private static extern int midiInStop(IntPtr handle);
        [DllImport("winmm.dll")]
        private static extern int midiInReset(IntPtr handle);
        [DllImport("winmm.dll")]
        private static extern int midiInClose(IntPtr handle);

        private int m_Port;
        private IntPtr m_Handle;
        /// <summary>
        /// Keeps the delegate reachable; a temporary delegate could be garbage-collected while
        /// native code still calls it.
        /// </summary>
        private MidiInProc m_Callback;
        /// <summary>
        /// Every header Open allocated; Close unprepares and frees each one.
        /// </summary>
        private List<IntPtr> m_Headers = new List<IntPtr>();
        private BufferBatch m_Buffers;
        /// <summary>
        /// The callback reads this to decide whether to requeue a returned buffer.
        /// </summary>
        private bool m_Recording;

        public InputDevice(int port) {
            m_Port = port;
            m_Callback = new MidiInProc(this.MidiInCallback);
        }

        public string GetName() {
            return MidiSysEx.MidiDeviceCatalog.GetInputDeviceName(m_Port);
        }

        public BufferBatch GetBuffers() {
            return m_Buffers;
        }

        /// <summary>
        /// A nonzero open result throws before any memory is allocated. Each of bufferCount headers
        /// gets a zero-filled buffer of bufferSize bytes, is prepared, and is queued; for example,
        /// 4 and 1024 queue four 1024-byte buffers.
        /// </summary>
        public void Open(BufferBatch buffers, int bufferCount, int bufferSize) {
            int result = midiInOpen(out m_Handle, m_Port, m_Callback, IntPtr.Zero, CallbackFunction);
            if (result != 0) {
                throw new InvalidOperationException(string.Format("Midi In port {0} could not be opened (error {1}).", m_Port, result));
            }

            // Set before queueing, because the callback adds to this batch.
            m_Buffers = buffers;
            for (int i = 0; i < bufferCount; i++) {
                IntPtr header = MidiHeader.Allocate(new byte[bufferSize], 0, bufferSize);
                m_Headers.Add(header);
                midiInPrepareHeader(m_Handle, header, MidiHeader.Size);
                midiInAddBuffer(m_Handle, header, MidiHeader.Size);
            }
        }

        public void Start() {
            m_Recording = true;
            midiInStart(m_Handle);
        }

        public void Stop() {
            m_Recording = false;
            midiInStop(m_Handle);
        }

        public void Close() {
            // Cleared before the reset so that the callback does not queue again the buffers the
            // reset hands back. The reset must return every buffer before it is unprepared and
            // freed.
            m_Recording = false;
            midiInReset(m_Handle);

            foreach (IntPtr header in m_Headers) {
                midiInUnprepareHeader(m_Handle, header, MidiHeader.Size);
                MidiHeader.Free(header);
            }

            m_Headers.Clear();
            midiInClose(m_Handle);
        }

        /// <summary>
        /// Messages other than returned long-data buffers are ignored. The filled bytes are copied
        /// out of the unmanaged buffer so that the buffer can be reused.
        /// </summary>
        private void MidiInCallback(IntPtr handle, int message, IntPtr instance, IntPtr param1, IntPtr param2) {
            if (message != MimLongData) {
                return;
            }

            byte[] bytes = MidiHeader.GetBytes(param1);
            if (bytes.Length > 0) {
                lock (m_Buffers) {
                    m_Buffers.Add(new MidiSysExBuffer(bytes));
                }
            }

            if (m_Recording) {
                // Queues the same, already prepared header again, so the port keeps its full set
                // of buffers while recording.
                midiInAddBuffer(m_Handle, param1, MidiHeader.Size);
            }
        }
    }
}
