/*
 * Declares tracking calls for Asha and LE Audio support and for errors around connecting, bonding,
 * configuring, disconnecting and discovery. Only some are asynchronous and cancellable.
 */
using System.Threading;
using System.Threading.Tasks;

namespace RENBEVIA.Foundation.Bluetooth.Tracking
{
    using Device = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

    internal interface ITrackHelper
    {
        Task TrackAshaSupportAsync(string deviceName);

        Task TrackBondingError(Device device, string reason, CancellationToken cancellationToken);

        Task TrackConfigurationError(Device device, string reason, CancellationToken cancellationToken);

        /// <summary>
        /// If the caller omits errorCode, -1 is passed.
        /// </summary>
        void TrackConnectionError(Device device, string reason, string errorDomain, int errorCode = -1);

        /// <summary>
        /// Takes no device, only the code, reason, error domain and whether Bluetooth is on.
        /// </summary>
        void TrackConnectionLostReason(int errorCode, string reason, string errorDomain, bool bluetoothIsOn);

        void TrackDisconnectionResult(Device device, string reason);

        Task TrackDiscoveredHearingAidError(Device device, string eMessage, CancellationToken cancellationToken);

        void TrackUnknownBrandError(string source, string serialNumber);

        Task TrackLeAudioSupportAsync(string deviceName);
    }
}
