/*
 * Turns the advertisement records of a scanned device into discovery facts such as brand, side,
 * platform, serial number, HiType, CROS sender type and ad version. Availability answers stay
 * tri-state. Two members take a device rather than records: GetName, and SetPartnerIdHiId, which
 * returns nothing and so acts on the device passed in.
 */
namespace RENBEVIA.Foundation.Bluetooth.Converter;

using System.Collections.Generic;
using RENBEVIA.Foundation.Bluetooth.Discovery;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE.Abstractions;

internal interface IAdvertisingDataParser
{
   
    /// <summary>
    /// The count is passed separately from the list, so the caller decides how many records the
    /// check takes into account.
    /// </summary>
    bool AdvertisesAsHearingAid(IList<AdvertisementRecord> advertisementRecords, int numberOfRecords);

    bool DoesNotSupportStreaming(IList<AdvertisementRecord> advertisementRecords);

    Brand GetBrand(IList<AdvertisementRecord> advertisementRecords);

    CrosSenderType GetCrosSenderType(IList<AdvertisementRecord> advertisementRecord);

    ulong GetHiType(IList<AdvertisementRecord> advertisementRecords);

    ManufacturerInformation GetManufacturerInformation(IList<AdvertisementRecord> advertisementRecord);

    Availability GetMfiUuidAvailability(IList<AdvertisementRecord> advertisementRecords);

    Platform GetPlatform(IList<AdvertisementRecord> advertisementRecords);

    string GetSerialNumber(IList<AdvertisementRecord> advertisementRecords);

    Side GetSide(IList<AdvertisementRecord> advertisementRecords);

    /// <summary>
    /// This is an overload that takes the records, not an override of object.ToString.
    /// </summary>
    string ToString(IList<AdvertisementRecord> advertisementRecords);

    ManufacturerSpecificAdVersion GetManufacturerSpecificAdVersion(IList<AdvertisementRecord> advertisementRecords);

    Availability GetConnectedAudioStreamer(IList<AdvertisementRecord> advertisementRecords);

    string GetName(Device.IDevice device);
    
    void SetPartnerIdHiId(Device.IDevice device);
}
