/*
 * Declares a second Android connection path with the same four members as IAshaService. These are
 * the phone and hearing-aid platform support checks, letting a device connect with a phone name
 * and timeout, and fetching the profile proxy listener.
 */
using System.Threading;
using System.Threading.Tasks;
using BluetoothProfile = Android.Bluetooth.BluetoothProfile;
using BluetoothProfileServiceListener = RENBEVIA.Foundation.Bluetooth.Droid.Services.BluetoothProfileServiceListener;
using Platform = RENBEVIA.Foundation.Shared.Abstractions.Models.Platform;

namespace RENBEVIA.Foundation.Bluetooth.Droid
{
    using Device = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

    internal interface ILeBelroTo
    {
        Task AllowToConnectAsync(Device device, string phoneName, int timeout, CancellationToken cancellationToken);

        bool IsSupportedByHearingAidPlatform(Platform platform);

        /// <summary>
        /// The token on GetProfileProxyListener below defaults to default(CancellationToken), which
        /// is CancellationToken.None and is never cancelled.
        /// </summary>
        bool IsSupportedByPhone();

        /// <summary>
        /// Tries to get the profile proxy
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns> the profile proxy listener </returns>
        Task<BluetoothProfileServiceListener> GetProfileProxyListener(CancellationToken cancellationToken = default);
    }
}
