/*
 * Plays a whole document's messages out through a MIDI output port.
 */
namespace Jacobi.Midi.SysExUtil {
    public interface IBufferSender {
        void Send(MidiSysExDocument document);
    }
}
