/*
 * Builds a read-only list of input devices, one per port the catalog reports, created in port
 * order so each list index matches its port number.
 */
namespace Devices {
    using System.Collections.Generic;

    public class InputDeviceCollection : System.Collections.ObjectModel.ReadOnlyCollection<InputDevice> {
        public InputDeviceCollection() : base(new List<InputDevice>()) {
            int ports = MidiSysEx.MidiDeviceCatalog.GetInputDeviceCount();

            for (int i = 0; i < ports; i++) {
                Items.Add(new InputDevice(i));
            }
        }
    }
}
