/*
 * Exception with a fixed message for a device that is not bonded.
 */
namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions
{
    public class DeviceNotBondedException : BluetoothException
    {
        public DeviceNotBondedException()
            : base("Device not bonded.")
        {
        }
    }
}
