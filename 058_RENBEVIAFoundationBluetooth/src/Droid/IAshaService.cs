/*
 * Declares the Android Asha connection path. It checks whether the phone supports it and whether
 * the hearing aid's platform does. It also lets a device connect under a given phone name and
 * timeout, and obtains the Bluetooth profile proxy listener.
 */
using System.Threading;
using System.Threading.Tasks;
using BluetoothProfile = Android.Bluetooth.BluetoothProfile;
using BluetoothProfileServiceListener = RENBEVIA.Foundation.Bluetooth.Droid.Services.BluetoothProfileServiceListener;
using Platform = RENBEVIA.Foundation.Shared.Abstractions.Models.Platform;

namespace RENBEVIA.Foundation.Bluetooth.Droid
{
    using Device = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

    internal interface IAshaService
    {
        /// <summary>
        /// The timeout is a plain int with no unit fixed here, so callers must match the unit the
        /// implementation expects.
        /// </summary>
        Task AllowToConnectAsync(Device device, string phoneName, int timeout, CancellationToken cancellationToken);

        /// <summary>
        /// The hearing-aid check depends only on Platform, while the phone check takes no argument.
        /// </summary>
        bool IsSupportedByHearingAidPlatform(Platform platform);

        bool IsSupportedByPhone();

        /// <summary>
        /// Tries to get the profile proxy
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns> the profile proxy listener </returns>
        Task<BluetoothProfileServiceListener> GetProfileProxyListener(CancellationToken cancellationToken = default);
    }
}
