/*
 * The analysis items for one message, in the order the analyzer adds them.
 */
namespace Jacobi.Midi.SysExUtil {
    using System.Collections.Generic;

    public class MidiSysExAnalysisItemCollection : List<MidiSysExAnalysisItem> {
    }
}
