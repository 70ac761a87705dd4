/*
 * Exception with a fixed message for values that could not be initialized.
 */
namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions
{
    public class InitializationFailedException : BluetoothException
    {
        public InitializationFailedException()
            : base("Cannot initialize values.")
        {
        }
    }
}
