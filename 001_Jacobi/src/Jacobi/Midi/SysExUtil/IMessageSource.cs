/*
 * Supplies a message; MidiSysExMessage implements it by returning itself.
 */
namespace Jacobi.Midi.SysExUtil {
    public interface IMessageSource {
        MidiSysExMessage GetMessage();
    }
}
