/*
 * Extension checks on an IHearingSystem: it is available when it is non-null, and connected when
 * every one of its sides also reports Connected.
 */
using System.Linq;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.FitPacketReadout.Extensions
{
    public static class BleHearingSystemExtensions
    {
        public static bool BluetoothAvailable(this IHearingSystem hearingSystem)
        {
            return hearingSystem != null;
        }

        public static bool BluetoothConnected(this IHearingSystem hearingSystem)
        {
            // LINQ All returns true for an empty Sides collection, so a non-null system with no
            // sides counts as connected.
            return BluetoothAvailable(hearingSystem) && hearingSystem.Sides.All(s => hearingSystem.DeviceState().GetConnectionStatus(s)==ConnectionStatus.Connected);
        }
    }
}
