/*
 * Exception with a fixed message raised for a GATT version that is not known.
 */
namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions
{
    public class UnknownGattVersionException : BluetoothException
    {
        public UnknownGattVersionException()
            : base("GATT version is not known.")
        {
        }
    }
}
