/*
 * Extension methods on a single advertisement record: one tests the payload's identifying bytes
 * and version byte, the other reads that version byte as ManufacturerSpecificAdVersion.
 */
using RENBEVIA.Foundation.Bluetooth.Discovery;
using RENBEVIA.Plugin.BLE.Abstractions;

namespace RENBEVIA.Foundation.Bluetooth.Converter
{
    /// <summary>
    /// Extension mirroring AdvertisingDataParser.IsExtendedTaltalinManufacturerSpecificData; the
    /// two must keep the same rules.
    /// </summary>
    internal static class AdvertisingRecordExtension
    {
        public static bool IsManufacturerSpecificData(this AdvertisementRecord record)
        {
            if (record.Data == null || record.Data.Length <= 4)
            {
                return false;
            }

            if (!record.Data[0].Equals((byte)0x95) || !record.Data[1].Equals((byte)0x02))
            {
                return false;
            }

            if (record.Data[2] == 0x11)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Nothing is checked here, so a null payload or one shorter than 3 bytes makes the index
        /// throw; call it only after IsManufacturerSpecificData has returned true.
        /// </summary>
        public static ManufacturerSpecificAdVersion GetAdvertisingVersion(this AdvertisementRecord record)
        {
            return (ManufacturerSpecificAdVersion)record.Data[2];
        }
    }
}
