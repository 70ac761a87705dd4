/*
 * Guard helpers that return quietly when a device is in the expected state, and otherwise throw.
 * NoServices checks the connection first, so a disconnected device yields
 * HearingAidNotConnectedException rather than NoServicesAvailableException.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.Bluetooth.Utils
{
    internal static class Throw
    {
        public static void NoServices(IDevice device)
        {
            // A null or empty service list counts as having no services.
            if (device.Services != null && device.Services.Count > 0)
                return;

            NotConnected(device);
            throw new NoServicesAvailableException(device.Services);
        }

        public static void NotConnected(IDevice device)
        {
            // Connected devices pass; otherwise a message is logged under the device header before
            // the exception is thrown.
            if (device.IsConnected)
                return;

            Log.Message("Device is not connected. Throwing Exception.", device.ToString());
            throw new HearingAidNotConnectedException(device.Side);
        }
    }
}
