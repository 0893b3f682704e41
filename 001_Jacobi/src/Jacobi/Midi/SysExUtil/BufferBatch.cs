/*
 * Ordered list of received SysEx buffers, one entry per buffer the input port hands back.
 */
namespace Jacobi.Midi.SysExUtil {
    using System.Collections.Generic;

    public class BufferBatch : List<MidiSysExBuffer> {
    }
}
