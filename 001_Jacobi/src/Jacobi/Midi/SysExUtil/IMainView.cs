/*
 * What services need from the main window: a refresh, plus the selected input and output port
 * indexes.
 */
namespace Jacobi.Midi.SysExUtil {
    public interface IMainView {
        void RequestRefresh();
        int SelectedInputIndex();
        int SelectedOutputIndex();
    }
}
