/*
 * Helpers of AshaService for the Android ASHA profile proxy. One lists every device the profile
 * knows; the other polls that list once a second and logs each device whose connection state is
 * new or has changed, until the proxy disconnects.
 */
namespace RENBEVIA.Foundation.Bluetooth.Droid
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using Android.Bluetooth;

    using RENBEVIA.Foundation.Bluetooth.Droid.Services;
    using RENBEVIA.Foundation.Logger;

    internal partial class AshaService
    {
        /// <summary>
        /// All four profile states are listed, so the query below leaves no known device out.
        /// </summary>
        private static readonly ProfileState[] KnownStates =
            { ProfileState.Connected, ProfileState.Connecting, ProfileState.Disconnected, ProfileState.Disconnecting };

        /// <summary>
        /// Every device the ASHA profile knows, whatever its connection state.
        /// </summary>
        private static IList<BluetoothDevice> GetProfileDevices(IBluetoothProfile bluetoothProfile)
        {
            // A null answer from the platform becomes an empty list, so callers can loop over it
            // without a check.
            return bluetoothProfile.GetDevicesMatchingConnectionStates(KnownStates) ?? new List<BluetoothDevice>();
        }

        /// <summary>
        /// Logs each change of a profile device's connection state, once a second, while the proxy
        /// stays connected.
        /// </summary>
        private static async Task ListenToConnectionStateChanges(BluetoothProfileServiceListener listener)
        {
            var states = new Dictionary<string, ProfileState>();
            // The loop ends once the proxy disconnects or its profile is gone, noticed up to a
            // second late; the profile is read again on each pass.
            while (listener is { IsProxyConnected: true, BluetoothProfile: { } profile })
            {
                foreach (var device in GetProfileDevices(profile))
                {
                    var state = profile.GetConnectionState(device);
                    // The first sighting of an address is logged too. Addresses that drop out of
                    // the list stay in the map and are not logged again.
                    if (!states.TryGetValue(device.Address, out var previous) || previous != state)
                    {
                        Log.Message($"[AndroidProfile] ASHA device {device.Address} is {state}.");
                        states[device.Address] = state;
                    }
                }

                // The delay takes no token, so only the loop condition can stop the loop.
                await Task.Delay(1000);
            }
        }
    }
}
