/*
 * Creates output devices by port number; each still has to be opened by the caller.
 */
namespace Devices {
    public static class OutputDeviceFactory {
        public static OutputDevice Create(int port) {
            return new OutputDevice(port);
        }
    }
}
