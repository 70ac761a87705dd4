using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Discovery
{
    using Device = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

    /// <summary>
    /// Discovery of hearing aids over BLE, both by scanning for new devices and by looking up
    /// devices that are already system paired.
    /// </summary>
    internal interface IDiscoveryService
    {
        /// <summary>
        /// Lets callers check whether a scan is already running before they start another one.
        /// </summary>
        bool IsDiscoveringDevices { get; }

        /// <summary>
        /// Discovers devices
        /// </summary>
        /// <param name="onHearingAidDiscovered"> triggered with a found hearing aid </param>
        /// <param name="cancellationToken"> cancellation token </param>
        /// <param name="onDeviceDisappeared"> event that fires if discovered devices disappear </param>
        Task DiscoverDevicesAsync(Action<Device> onHearingAidDiscovered, CancellationToken cancellationToken, Action<Device> onDeviceDisappeared);

        /// <summary>
        /// Discovers system paired devices
        /// </summary>
        /// <param name="onDeviceDiscovered"> triggered with every discovered device </param>
        /// <param name="cancellationToken"> cancellation token </param>
        /// <param name="guids"> all persisted Guids  </param>
        Task DiscoverKnownDevicesAsync(Action<Device> onDeviceDiscovered, CancellationToken cancellationToken, Dictionary<Side, Guid> guids);

        /// <summary>
        /// Returns the number of hearing aids that are paired with the system
        /// </summary>
        /// <returns> Number of system paired hearing aids </returns>
        int GetNumberOfSystemPairedHearingAids();

        /// <summary>
        /// Checks if the id in question belongs to a hearing aid that's paired with the system
        /// </summary>
        /// <param name="id"> id in question </param>
        /// <returns> true if device is system paired, false otherwise </returns>
        bool IsPaired(Guid id);
    }
}
