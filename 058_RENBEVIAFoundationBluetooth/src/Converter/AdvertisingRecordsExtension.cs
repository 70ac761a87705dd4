/*
 * Finds the first record in a list that passes IsManufacturerSpecificData and hands it back
 * through an out parameter.
 */
using System.Collections.Generic;
using RENBEVIA.Plugin.BLE.Abstractions;

namespace RENBEVIA.Foundation.Bluetooth.Converter
{
    internal static class AdvertisingRecordsExtension
    {
        /// <summary>
        /// The out value is null whenever the result is false, including for a null list; matching
        /// records after the first are ignored.
        /// </summary>
        public static bool HasManufacturerSpecificAdvertisingRecord(this IList<AdvertisementRecord> records,
            out AdvertisementRecord manufacturerSpecificAdvertisementRecord)
        {
            if (records == null)
            {
                manufacturerSpecificAdvertisementRecord = null;
                return false;
            }

            foreach (var record in records)
            {
                if (record.IsManufacturerSpecificData())
                {
                    manufacturerSpecificAdvertisementRecord = record;
                    return true;
                }
            }

            manufacturerSpecificAdvertisementRecord = null;
            return false;
        }
    }
}
