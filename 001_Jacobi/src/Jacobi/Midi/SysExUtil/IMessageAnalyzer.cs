/*
 * Turns one message buffer into named, displayable analysis items.
 */
namespace Jacobi.Midi.SysExUtil {
    public interface IMessageAnalyzer {
        MidiSysExAnalysisItemCollection Analyze(MidiSysExBuffer buffer);
    }
}
