/*
 * Exception that names the side whose hearing aid is not connected; ControlChannel's high
 * performance requests turn it into a disconnected response.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions
{
    public class HearingAidNotConnectedException : BluetoothException
    {
        public HearingAidNotConnectedException(Side side)
            : base($"Hearing aid ({side}) is not connected.")
        {
            Side = side;
        }

        public Side Side { get; }
    }
}
