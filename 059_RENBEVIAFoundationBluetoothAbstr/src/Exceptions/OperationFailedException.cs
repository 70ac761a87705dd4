/*
 * General Bluetooth failure whose message is the caller's description, passed on as is.
 */
namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions
{
    public class OperationFailedException : BluetoothException
    {
        public OperationFailedException(string description)
            : base(description)
        {
        }
    }
}
