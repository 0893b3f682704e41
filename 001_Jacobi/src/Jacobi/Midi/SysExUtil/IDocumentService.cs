/*
 * Keeps the current document: it creates, opens and saves it, flags edits, and raises
 * DocumentChanged after each change.
 */
namespace Jacobi.Midi.SysExUtil {
    using System;

    public interface IDocumentService {
        event EventHandler DocumentChanged;

        MidiSysExDocument GetDocument();
        void NewDocument();
        bool OpenDocument();
        void SaveDocument(bool saveAs);
        void MarkModified();
    }
}
