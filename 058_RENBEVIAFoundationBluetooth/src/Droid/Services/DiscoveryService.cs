/*
 * Supplies the Android-specific lookups used by DiscoveryServiceBase. Paired-state checks and
 * paired plugin devices both come from the BLE adapter's paired list. Advertisement records are
 * rewritten in place before the base class uses them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Converter;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Discovery;
using RENBEVIA.Foundation.Bluetooth.GapAccess;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using IDevice = RENBEVIA.Plugin.BLE.Abstractions.Contracts.IDevice;

namespace RENBEVIA.Foundation.Bluetooth.Droid.Services;

/// <summary>
/// Service for device discovery
/// </summary>
internal class DiscoveryService : DiscoveryServiceBase
{
    private readonly IAdapter _adapter;

    /// <summary>
    /// ctor; calls base class and initializes <see cref="_adapter"/>
    /// </summary>
    public DiscoveryService(IBluetoothLE bluetoothLe, IAdvertisingDataParser advertisingDataParser,
                            INativeConnectionService nativeConnectionService, IHearingAidProfileService hearingAidProfileService, IDeviceFactory deviceFactory)
        : base(bluetoothLe, nativeConnectionService, hearingAidProfileService, advertisingDataParser, deviceFactory)
    {
        _adapter = bluetoothLe.Adapter;
    }

    /// <inheritdoc />
    protected internal override int GetNumberOfSystemPairedHearingAidsNative()
    {
        // Always -1; this platform computes no count of paired devices.
        return -1;
    }

    /// <inheritdoc />
    protected internal override bool IsPairedNative(Guid id)
    {
        return _adapter.GetPairedDevices().Any(d => d.Id.Equals(id));
    }

    /// <inheritdoc />
    protected internal override Task<IDevice> GetBlePluginDeviceAsyncNative(Guid id)
    {
        // Only paired devices are searched, so an unpaired id yields a completed task holding
        // null.
        return Task.FromResult(_adapter
             .GetPairedDevices()
             .FirstOrDefault(device => device.Id == id));
    }

    /// <inheritdoc />
    protected internal override IList<AdvertisementRecord> GetTranslatedAdvertisementRecord(IDiscoveredDevice device)
    {
        // A null or empty record list gives null rather than an empty list.
        if (device.AdvertisementRecords == null || device.AdvertisementRecords.Count == 0)
        {
            return null;
        }

        for (var i = 0; i < device.AdvertisementRecords.Count; i++)
        {
            var record = device.AdvertisementRecords[i];
            // Only manufacturer data longer than 4 bytes whose byte at index 2 is 0x11 is
            // converted, and its first three bytes are dropped; for example, a 7-byte payload
            // becomes a 4-byte CompleteLocalName record.
            if (record.Type.Equals(AdvertisementRecordType.ManufacturerSpecificData) && record.Data.Length > 4 && record.Data[2] == 0x11)
            {
                var data = record.Data.Skip(3).ToArray();
                Log.Message("We changed Manufacturer Specific Data of " + BitConverter.ToString(record.Data) + " to CompleteLocalName of " + BitConverter.ToString(data), device.Id.ToAddress());
                // The device's own list is changed in place, and that same list is returned.
                device.AdvertisementRecords[i] = new AdvertisementRecord(AdvertisementRecordType.CompleteLocalName, data);
            }
        }

        return device.AdvertisementRecords;
    }
}
