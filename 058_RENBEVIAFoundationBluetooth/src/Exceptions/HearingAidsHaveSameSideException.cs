/*
 * Bluetooth exception saying both hearing aids have the same side, so no hearing system is
 * possible.
 */
namespace RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
internal class HearingAidsHaveSameSideException : BluetoothException
{
    public HearingAidsHaveSameSideException() : base("Both Hearing aids have the same sides. You cannot make a HearingSystem.")
    {
    }
}
