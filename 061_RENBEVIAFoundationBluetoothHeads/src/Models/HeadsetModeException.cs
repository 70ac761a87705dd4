/*
 * Abstract base that places headset-mode errors under BluetoothException, so one catch handles
 * both subtypes.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Bluetooth.HeadsetMode.Abstractions.Models
{
    public abstract class HeadsetModeException : BluetoothException
    {
        protected HeadsetModeException(string message) : base(message)
        {
        }
    }
}
