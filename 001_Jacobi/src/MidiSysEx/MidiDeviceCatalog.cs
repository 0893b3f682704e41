/*
 * Asks the Windows MIDI API how many input and output ports there are and what they are called.
 */
namespace MidiSysEx {
    using System;
    using System.Runtime.InteropServices;

    public static class MidiDeviceCatalog {
        /// <summary>
        /// The head of MIDIINCAPS and MIDIOUTCAPS, which both start alike; the driver fills only as
        /// much as the size passed.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MidiCaps {
            public short wMid;
            public short wPid;
            public int vDriverVersion;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string szPname;
        }

        [DllImport("winmm.dll")]
        private static extern int midiInGetNumDevs();
        [DllImport("winmm.dll")]
        private static extern int midiOutGetNumDevs();
        [DllImport("winmm.dll", EntryPoint = "midiInGetDevCapsA")]
        private static extern int midiInGetDevCaps(IntPtr deviceId, ref MidiCaps caps, int size);
        [DllImport("winmm.dll", EntryPoint = "midiOutGetDevCapsA")]
        private static extern int midiOutGetDevCaps(IntPtr deviceId, ref MidiCaps caps, int size);

        public static int GetInputDeviceCount() {
            return midiInGetNumDevs();
        }

        public static int GetOutputDeviceCount() {
            return midiOutGetNumDevs();
        }

        public static string GetInputDeviceName(int port) {
            MidiCaps caps = new MidiCaps();
            midiInGetDevCaps(new IntPtr(port), ref caps, Marshal.SizeOf(caps));
            return caps.szPname;
        }

        public static string GetOutputDeviceName(int port) {
            MidiCaps caps = new MidiCaps();
            midiOutGetDevCaps(new IntPtr(port), ref caps, Marshal.SizeOf(caps));
            return caps.szPname;
        }
    }
}
