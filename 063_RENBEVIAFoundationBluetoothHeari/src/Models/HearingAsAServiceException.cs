/*
 * Gives hearing-as-a-service errors an abstract BluetoothException base; subclasses compose their
 * message and pass it to the protected constructor.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Bluetooth.HearingAsAService.Abstractions.Models
{
    public abstract class HearingAsAServiceException : BluetoothException
    {
        protected HearingAsAServiceException(string message)
            : base(message)
        {
        }
    }
}
