using System;
using System.Collections.Generic;
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;

namespace RENBEVIA.Foundation.Bluetooth.Discovery
{
    /// <summary>
    /// Per-device record of advertising data from the BLE stack, kept so that advertising fragments
    /// arriving later can be merged into one view of the device.
    /// </summary>
    internal interface IDiscoveredDevice
    {
        IList<AdvertisementRecord> AdvertisementRecords { get; }

        IDevice Device { get; }

        Guid Id { get; }

        /// <summary>
        /// Count of advertisement records seen so far; settable so that the merging logic can
        /// update it as fragments arrive.
        /// </summary>
        int NumberOfRecords { get; set; }

        /// <summary>
        /// Syncs received advertising record list with the devices internal list
        /// </summary>
        /// <param name="advertisementRecords"> advertising data received from the BLE Stack </param>
        /// <returns> true if this is a new fragment </returns>
        bool TryAddAdvertisementRecord(IList<AdvertisementRecord> advertisementRecords);
    }
}
