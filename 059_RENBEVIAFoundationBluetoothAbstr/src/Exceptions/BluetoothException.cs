/*
 * Abstract root of the Bluetooth exceptions; each subclass only supplies a message, which is
 * passed to AppBaseException.
 */
using RENBEVIA.Foundation.General;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions
{
    public abstract class BluetoothException : AppBaseException
    {
        protected BluetoothException(string message)
            : base(message)
        {
        }
    }
}
