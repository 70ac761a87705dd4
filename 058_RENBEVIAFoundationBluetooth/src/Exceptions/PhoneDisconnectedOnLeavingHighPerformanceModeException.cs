/*
 * Bluetooth exception for a phone disconnect on leaving high performance mode, which its message
 * calls expected for iOS and ASHA.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
namespace RENBEVIA.Foundation.Bluetooth.Exceptions;
internal class PhoneDisconnectedOnLeavingHighPerformanceModeException : BluetoothException
{
    public PhoneDisconnectedOnLeavingHighPerformanceModeException() : base("Phone disconnected on leaving high performance mode (expected for iOS and ASHA).")
    {
    }
}
