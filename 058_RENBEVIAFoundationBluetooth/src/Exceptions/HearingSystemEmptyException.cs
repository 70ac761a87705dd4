/*
 * Bluetooth exception with a fixed message saying the hearing system is empty.
 */
namespace RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
internal class HearingSystemEmptyException : BluetoothException
{
    public HearingSystemEmptyException() : base("Hearing System is empty.")
    {
    }
}
