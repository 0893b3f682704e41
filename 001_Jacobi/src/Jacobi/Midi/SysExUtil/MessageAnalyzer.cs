/*
 * Reads a buffer by the MIDI 1.0 SysEx layout: F0, the manufacturer ID (one byte, or three when the
 * first is 00), for the universal IDs 7E and 7F the device ID and sub-IDs #1 and #2, and whether the
 * buffer ends with F7 or continues in the next one. A buffer that does not start with F0 gives an
 * empty collection.
 */
namespace Jacobi.Midi.SysExUtil {
    using System;

    public class MessageAnalyzer : IMessageAnalyzer {
        private static readonly string[] UniversalFields = { "Device ID", "Sub-ID #1", "Sub-ID #2" };

        public MidiSysExAnalysisItemCollection Analyze(MidiSysExBuffer buffer) {
            MidiSysExAnalysisItemCollection items = new MidiSysExAnalysisItemCollection();
            byte[] bytes = buffer.GetBytes();

            if (bytes.Length == 0 || bytes[0] != 0xF0) {
                return items;
            }

            if (bytes.Length > 1) {
                items.Add(new MidiSysExAnalysisItem("Manufacturer ID", ToHex(bytes, 1, bytes[1] == 0x00 ? 3 : 1) + DescribeManufacturer(bytes[1])));

                if (bytes[1] == 0x7E || bytes[1] == 0x7F) {
                    for (int i = 0; i < UniversalFields.Length && i + 2 < bytes.Length; i++) {
                        items.Add(new MidiSysExAnalysisItem(UniversalFields[i], ToHex(bytes, i + 2, 1)));
                    }
                }
            }

            items.Add(new MidiSysExAnalysisItem("Byte Count", bytes.Length.ToString()));
            items.Add(new MidiSysExAnalysisItem("End", bytes[bytes.Length - 1] == 0xF7 ? "F7" : "Continues in the next buffer"));
            return items;
        }

        private static string ToHex(byte[] bytes, int start, int length) {
            return BitConverter.ToString(bytes, start, Math.Min(length, bytes.Length - start)).Replace('-', ' ');
        }

        private static string DescribeManufacturer(byte id) {
            switch (id) {
                case 0x7D:
                    return " (Non-Commercial)";
                case 0x7E:
                    return " (Universal Non-Real Time)";
                case 0x7F:
                    return " (Universal Real Time)";
            }

            return string.Empty;
        }
    }
}
