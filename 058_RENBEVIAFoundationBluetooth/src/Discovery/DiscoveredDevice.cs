/*
 * Collects the advertisement data seen for one scanned BLE device. The constructor seeds it from
 * the device's current records. Each later TryAddAdvertisementRecord call counts the packet, keeps
 * at most two advertisement sets, and merges their records into a flat list without duplicates.
 */
using System.Linq;

namespace RENBEVIA.Foundation.Bluetooth.Discovery;
using System;
using System.Collections.Generic;
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
internal class DiscoveredDevice : IDiscoveredDevice
{
    /// <summary>
    /// Stores each accepted set in arrival order. TryAddAdvertisementRecord caps it at two, and
    /// index 0 is the reference set for the sameness check.
    /// </summary>
    internal readonly IList<IList<AdvertisementRecord>> AdvertisementCollection = new List<IList<AdvertisementRecord>>();

    public IList<AdvertisementRecord> AdvertisementRecords { get; } = new List<AdvertisementRecord>();

    public DiscoveredDevice(IDevice device)
    {
        Device = device;
        TryAddAdvertisementRecord(Device.AdvertisementRecords);
    }

    public bool TryAddAdvertisementRecord(IList<AdvertisementRecord> advertisementRecords)
    {
        // Every call increments NumberOfRecords, so it counts packets seen, not packets stored.
        if (AdvertisementCollection.Count == 2)
        {
            NumberOfRecords++;
            return false;
        }

        if (IsSameAdvertisementRecord(advertisementRecords))
        {
            NumberOfRecords++;
            return false;
        }

        foreach (var record in advertisementRecords)
        {
            // A record is kept only if no stored record has both the same Type and identical
            // bytes.
            if (!AdvertisementRecords.Any(x => x.Type == record.Type && x.Data.SequenceEqual(record.Data)))
            {
                AdvertisementRecords.Add(record);
            }
        }

        AdvertisementCollection.Add(advertisementRecords);
        NumberOfRecords++;

        return true;
    }

    public IDevice Device { get; }

    public Guid Id => Device.Id;

    public int NumberOfRecords { get; set; }

    private bool IsSameAdvertisementRecord(ICollection<AdvertisementRecord> advertisementRecords)
    {
        if (AdvertisementCollection.Count == 0)
        {
            return false;
        }

        if (advertisementRecords.Count != AdvertisementCollection[0].Count)
        {
            return false;
        }

        // Compares position by position against the first set using type and data length only. For
        // example, a first set [Flags len 1, Manufacturer len 6] and a later set of the same types
        // and lengths count as the same even if their bytes differ.
        return !advertisementRecords.Where((t, i) => t.Type != AdvertisementCollection[0][i].Type || t.Data.Length != AdvertisementCollection[0][i].Data.Length).Any();
    }
}
