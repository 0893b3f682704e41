/*
 * The MIDIHDR that winmm reads and fills, kept with its data in unmanaged memory so that it stays in
 * place while the driver holds it.
 */
namespace Devices {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sequential layout keeps the MIDIHDR field order, so Marshal copies it byte for byte to and
    /// from the driver's memory. The eight-entry dwReserved array is part of that size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct MidiHeader {
        public IntPtr lpData;
        public int dwBufferLength;
        public int dwBytesRecorded;
        public IntPtr dwUser;
        public int dwFlags;
        public IntPtr lpNext;
        public IntPtr reserved;
        public int dwOffset;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public IntPtr[] dwReserved;

        /// <summary>
        /// Computed once from the layout; every winmm call is passed this as the header size.
        /// </summary>
        public static readonly int Size = Marshal.SizeOf(typeof(MidiHeader));

        /// <summary>
        /// Makes two unmanaged blocks: a copy of length bytes from offset, and a header pointing to
        /// it. The returned pointer must go to Free exactly once.
        /// </summary>
        public static IntPtr Allocate(byte[] data, int offset, int length) {
            MidiHeader header = new MidiHeader();
            header.lpData = Marshal.AllocHGlobal(length);
            header.dwBufferLength = length;
            header.dwReserved = new IntPtr[8];
            Marshal.Copy(data, offset, header.lpData, length);

            IntPtr pointer = Marshal.AllocHGlobal(Size);
            Marshal.StructureToPtr(header, pointer, false);
            return pointer;
        }

        /// <summary>
        /// Copies only dwBytesRecorded bytes, so the array's length is what the driver filled,
        /// which can be 0.
        /// </summary>
        public static byte[] GetBytes(IntPtr pointer) {
            MidiHeader header = (MidiHeader)Marshal.PtrToStructure(pointer, typeof(MidiHeader));
            byte[] bytes = new byte[header.dwBytesRecorded];
            Marshal.Copy(header.lpData, bytes, 0, bytes.Length);
            return bytes;
        }

        /// <summary>
        /// Reads lpData from the header so that the data block is released before the header block
        /// itself.
        /// </summary>
        public static void Free(IntPtr pointer) {
            MidiHeader header = (MidiHeader)Marshal.PtrToStructure(pointer, typeof(MidiHeader));
            Marshal.FreeHGlobal(header.lpData);
            Marshal.FreeHGlobal(pointer);
        }
    }
}
