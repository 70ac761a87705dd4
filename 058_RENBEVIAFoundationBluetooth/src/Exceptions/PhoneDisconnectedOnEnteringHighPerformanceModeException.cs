/*
 * Bluetooth exception for a phone disconnect on entering high performance mode, which its message
 * calls expected for iOS and ASHA.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
namespace RENBEVIA.Foundation.Bluetooth.Exceptions;
internal class PhoneDisconnectedOnEnteringHighPerformanceModeException : BluetoothException
{
    public PhoneDisconnectedOnEnteringHighPerformanceModeException() : base("Phone disconnected on entering high performance mode (expected for iOS and ASHA).")
    {
    }
}
