/*
 * Exception with a fixed message for when Bluetooth is turned off.
 */
namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions
{
    public class BluetoothDisabledException : BluetoothException
    {
        public BluetoothDisabledException()
            : base("Bluetooth is disabled.")
        {
        }
    }
}
