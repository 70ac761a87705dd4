/*
 * Raised when a scan is requested while discovery is already running; its message says another
 * scan cannot start.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions
{
    public class DiscoveryIsActiveException : BluetoothException
    {
        public DiscoveryIsActiveException()
            : base("Bluetooth Discovery is active. You cannot start another scan.")
        {
        }
    }
}
