/*
 * Builds a read-only list of output devices, one per port the catalog reports, created in port
 * order so each list index matches its port number.
 */
namespace Devices {
    using System.Collections.Generic;

    public class OutputDeviceCollection : System.Collections.ObjectModel.ReadOnlyCollection<OutputDevice> {
        public OutputDeviceCollection() : base(new List<OutputDevice>()) {
            int ports = MidiSysEx.MidiDeviceCatalog.GetOutputDeviceCount();

            for (int i = 0; i < ports; i++) {
                Items.Add(OutputDeviceFactory.Create(i));
            }
        }
    }
}
