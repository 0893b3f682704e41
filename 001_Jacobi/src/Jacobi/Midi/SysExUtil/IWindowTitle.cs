/*
 * Declares no members; WindowTitleProvider is the only class shown that implements it.
 */
namespace Jacobi.Midi.SysExUtil {
    public interface IWindowTitle {
    }
}
