/*
 * Reads the Bluetooth LE advertisement records of a discovered device. From them it decides
 * whether the device advertises as a hearing aid, and it decodes brand, hi-type, CROS role, side,
 * platform, serial number, streaming flag and binaural ids from the manufacturer-specific payload.
 * Most queries first find the record accepted by IsExtendedTaltalinManufacturerSpecificData and
 * then read fixed offsets in it: byte 2 is the version, byte 3 a platform value, bytes 4 to 9 the
 * hi-type, byte 10 the brand, bytes 11 to 18 the serial number, byte 20 packed flags and bytes 21
 * and 22 the partner id. Decoding of the brand, hi-type and serial bytes is handed to the injected
 * parsers. The class keeps no mutable state; only SetPartnerIdHiId writes anything, and it writes
 * to the device passed in.
 */
using System;
using System.Linq;
using RENBEVIA.Foundation.Bluetooth.Discovery;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE.Abstractions;

namespace RENBEVIA.Foundation.Bluetooth.Converter
{
    using Device;
    using System.Collections.Generic;

    /// <summary>
    /// Each lookup over extended records stops at the first match, so when several extended
    /// manufacturer-specific records are present only the first one in list order is ever read.
    /// </summary>
    internal class AdvertisingDataParser : IAdvertisingDataParser
    {
        /// <summary>
        /// Collaborators that turn raw byte slices into a Brand and a hi-type id or CROS flag; they
        /// are set once by the constructor.
        /// </summary>
        private readonly IBrandParser _brandParser;
        private readonly IHiTypeParser _hiTypeParser;

        /// <summary>
        /// One-byte array that GetMfiUuidAvailability compares incomplete 128-bit UUID records
        /// against; a record equal to it is reported as NotAvailable.
        /// </summary>
        private byte[] EmptyData { get; } = new byte[1];
        /// <summary>
        /// The two leading bytes that GetManufacturerInformation requires;
        /// IsExtendedTaltalinManufacturerSpecificData checks the same values inline rather than
        /// through this property.
        /// </summary>
        private byte[] ManufacturerData { get; } = new byte[] { 0x95, 0x02 };
        /// <summary>
        /// Sixteen-byte value that an incomplete 128-bit UUID record must equal byte for byte to be
        /// reported as Available.
        /// </summary>
        private byte[] MfiUuid { get; } = { 0x7d, 0x74, 0xf4, 0xbd, 0xc7, 0x4a, 0x44, 0x31, 0x86, 0x2c, 0xcc, 0xe8, 0x84, 0x37, 0x15, 0x92 };
        private ISerialNumberParser SerialNumberParser { get; }

        /// <summary>
        /// Stores the three parsers as given without null checks, so a null parser only fails when
        /// a method reaches the call that uses it.
        /// </summary>
        public AdvertisingDataParser(ISerialNumberParser serialNumberParser, IHiTypeParser hiTypeParser, IBrandParser brandParser)
        {
            _hiTypeParser = hiTypeParser;
            _brandParser = brandParser;
            SerialNumberParser = serialNumberParser;
        }

        /// <summary>
        /// Runs a fixed order of tests and the first one that matches wins. numberOfRecords is only
        /// consulted in the last step and is never compared with advertisementRecords.Count.
        /// </summary>
        public bool AdvertisesAsHearingAid(IList<AdvertisementRecord> advertisementRecords, int numberOfRecords)
        {
            if (advertisementRecords == null)
            {
                return false;
            }

            // Adverts with no manufacturer-specific record, or whose first one lacks the two
            // identifying bytes, are rejected before any shape test.
            if (GetManufacturerInformation(advertisementRecords) != ManufacturerInformation.Taltalin)
            {
                return false;
            }

            // An extended manufacturer-specific record is enough on its own, except for the
            // D13Indication version handled below.
            if (advertisementRecords.Any(d => d.Type == AdvertisementRecordType.ManufacturerSpecificData && IsExtendedTaltalinManufacturerSpecificData(d)))
            {
                // The version is read from the first extended record, which is the same record
                // that satisfied the Any above.
                if (GetManufacturerSpecificAdVersion(advertisementRecords) ==
                    ManufacturerSpecificAdVersion.D13Indication)
                {
                    // D13Indication adverts count only when they also carry a complete local name.
                    if (advertisementRecords.All(d => d.Type != AdvertisementRecordType.CompleteLocalName))
                    {
                        return false;
                    }
                }

                return true;
            }

            // Without an extended record the advert can still qualify by carrying every record
            // type of a set, in any order; extra types do not matter.
            if (IsD12Plus(advertisementRecords))
            {
                return true;
            }

            if (IsBasicHearingAid(advertisementRecords))
            {
                return true;
            }


            // Last resort: an advert reported with exactly 15 records is accepted whatever their
            // types are.
            if (numberOfRecords == 15)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True when the record types include all five listed types; duplicates in the list make no
        /// difference because only set membership is compared.
        /// </summary>
        private static bool IsD12Plus(IList<AdvertisementRecord> advertisementRecords)
        {
            return new HashSet<AdvertisementRecordType>
                {
                    AdvertisementRecordType.ManufacturerSpecificData,
                    AdvertisementRecordType.TxPowerLevel,
                    AdvertisementRecordType.UuidsComplete128Bit,
                    AdvertisementRecordType.CompleteLocalName,
                    AdvertisementRecordType.ServiceData,
                }
                .IsSubsetOf(advertisementRecords.Select(x => x.Type));
        }

        /// <summary>
        /// Same subset test with three of the five types, so a list holding manufacturer data, a
        /// complete 128-bit UUID list and a complete local name passes here even without Tx power
        /// or service data.
        /// </summary>
        private static bool IsBasicHearingAid(IList<AdvertisementRecord> advertisementRecords)
        {
            return new HashSet<AdvertisementRecordType>
                {
                    AdvertisementRecordType.ManufacturerSpecificData,
                    AdvertisementRecordType.UuidsComplete128Bit,
                    AdvertisementRecordType.CompleteLocalName,
                }
                .IsSubsetOf(advertisementRecords.Select(x => x.Type));
        }

        /// <summary>
        /// Returns true only when none of the three record types is present; any one of incomplete
        /// 128-bit UUIDs, service data or the VDI device name makes the result false. There is no
        /// null guard, so a null list makes Any throw.
        /// </summary>
        public bool DoesNotSupportStreaming(IList<AdvertisementRecord> advertisementRecords)
        {
            var isStreamingAudioCompanyIdMissing = advertisementRecords.Any(a => a.Type == AdvertisementRecordType.UuidsIncomplete128Bit);
            var isStreaming48kAudioCompanyNameMissing = advertisementRecords.Any(a => a.Type == AdvertisementRecordType.ServiceData);
            var isStreamingAudioQualityMissing = advertisementRecords.Any(a => a.Type == AdvertisementRecordType.VdiAdvertisedDeviceName);
            return !isStreamingAudioCompanyIdMissing && !isStreaming48kAudioCompanyNameMissing && !isStreamingAudioQualityMissing;
        }

        /// <summary>
        /// Reads the brand from the first extended record; versions below 2 and records of 10 bytes
        /// or fewer give Brand.Unknown, as does a list with no extended record.
        /// </summary>
        public Brand GetBrand(IList<AdvertisementRecord> advertisementRecords)
        {
            if (advertisementRecords == null)
            {
                return Brand.Unknown;
            }

            foreach (var advertisementRecord in advertisementRecords)
            {
                if (advertisementRecord.Type == AdvertisementRecordType.ManufacturerSpecificData && IsExtendedTaltalinManufacturerSpecificData(advertisementRecord))
                {
                    if (GetAdvertisingDataVersion(advertisementRecord) < 0x02)
                    {
                        return Brand.Unknown;
                    }

                    if (advertisementRecord.Data.Length <= 10)
                    {
                        return Brand.Unknown;
                    }

                    // Byte 10 is passed unchanged to the brand parser; a record of 11 bytes is the
                    // shortest that reaches this line.
                    var ubi = advertisementRecord.Data[10];
                    return _brandParser.FromUniqueBrandIdentifier(ubi);
                }
            }

            return Brand.Unknown;
        }

        /// <summary>
        /// Classifies the first extended record: versions below 2 give Unknown, otherwise the
        /// hi-type bytes decide between Prime and Satellite.
        /// </summary>
        public CrosSenderType GetCrosSenderType(IList<AdvertisementRecord> advertisementRecord)
        {
            if (advertisementRecord == null)
            {
                return CrosSenderType.Unknown;
            }

            foreach (var record in advertisementRecord)
            {
                if (record.Type == AdvertisementRecordType.ManufacturerSpecificData && IsExtendedTaltalinManufacturerSpecificData(record))
                {
                    if (GetAdvertisingDataVersion(record) < 0x02)
                    {
                        return CrosSenderType.Unknown;
                    }

                    // Bytes 4 to 9. Skip and Take do not throw on short input, so a record of 5 to
                    // 9 bytes yields a slice of only 1 to 5 bytes.
                    var siAdHiTypeValue = record.Data.Skip(4).Take(6).ToArray();

                    // Any value the parser does not flag as a CROS sender is reported as
                    // Satellite, never Unknown.
                    return _hiTypeParser.IsCrosSender(siAdHiTypeValue) ? CrosSenderType.Prime : CrosSenderType.Satellite;
                }
            }

            return CrosSenderType.Unknown;
        }

        /// <summary>
        /// Uses the same record, version rule and bytes 4 to 9 as GetCrosSenderType but returns the
        /// parser's numeric id; Settings.InvalidHiType covers every failure case.
        /// </summary>
        public ulong GetHiType(IList<AdvertisementRecord> advertisementRecords)
        {
            try
            {
                if (advertisementRecords == null)
                {
                    return Settings.InvalidHiType;
                }

                foreach (var advertisementRecord in advertisementRecords)
                {
                    if (advertisementRecord.Type == AdvertisementRecordType.ManufacturerSpecificData && IsExtendedTaltalinManufacturerSpecificData(advertisementRecord))
                    {
                        if (GetAdvertisingDataVersion(advertisementRecord) < 0x02)
                        {
                            return Settings.InvalidHiType;
                        }

                        var siAdHiTypeValue = advertisementRecord.Data.Skip(4).Take(6).ToArray();
                        return _hiTypeParser.ToId(siAdHiTypeValue);
                    }
                }

                return Settings.InvalidHiType;
            }
            catch (ValueIsInvalidException e)
            {
                // Only ValueIsInvalidException is caught and logged; any other exception raised
                // inside the try reaches the caller.
                Log.Exception(e);
                return Settings.InvalidHiType;
            }
        }

        /// <summary>
        /// Only the first manufacturer-specific record in the list is examined. It alone decides
        /// between Taltalin and NotTaltalin, and later records are never looked at; Unknown means
        /// there was no such record.
        /// </summary>
        public ManufacturerInformation GetManufacturerInformation(IList<AdvertisementRecord> advertisementRecord)
        {
            if (advertisementRecord == null ||
                advertisementRecord.Count == 0)
            {
                return ManufacturerInformation.Unknown;
            }

            foreach (var record in advertisementRecord)
            {
                if (record.Type == AdvertisementRecordType.ManufacturerSpecificData)
                {
                    // Needs at least 3 bytes, fewer than the 5 that
                    // IsExtendedTaltalinManufacturerSpecificData needs, and ignores the version
                    // byte, so a record can count as Taltalin here without counting as extended.
                    if (record.Data.Length > 2 &&
                        record.Data[0].Equals(ManufacturerData[0]) &&
                        record.Data[1].Equals(ManufacturerData[1]))
                    {
                        return ManufacturerInformation.Taltalin;
                    }
                    else
                    {
                        return ManufacturerInformation.NotTaltalin;
                    }
                }
            }

            return ManufacturerInformation.Unknown;
        }

        /// <summary>
        /// Returns Unknown for a null or empty list, and also when incomplete 128-bit UUID records
        /// exist but none equals either reference value.
        /// </summary>
        public Availability GetMfiUuidAvailability(IList<AdvertisementRecord> advertisementRecords)
        {
            if (advertisementRecords == null ||
                advertisementRecords.Count == 0)
            {
                return Availability.Unknown;
            }

            if (GetManufacturerInformation(advertisementRecords) == ManufacturerInformation.Taltalin)
            {
                // For Taltalin adverts with no incomplete 128-bit UUID record and no
                // manufacturer-specific record longer than 4 bytes, that absence alone is taken as
                // NotAvailable.
                if (advertisementRecords.All(a => a.Type != AdvertisementRecordType.UuidsIncomplete128Bit) &&
                    !advertisementRecords.Any(a => a.Type == AdvertisementRecordType.ManufacturerSpecificData && a.Data.Length > 4))
                {
                    return Availability.NotAvailable;
                }
            }

            foreach (var record in advertisementRecords)
            {
                if (record.Type == AdvertisementRecordType.UuidsIncomplete128Bit)
                {
                    // The first incomplete UUID record equal to EmptyData or MfiUuid decides the
                    // result; records equal to neither are skipped.
                    if (record.Data.SequenceEqual(EmptyData))
                    {
                        return Availability.NotAvailable;
                    }

                    if (record.Data.SequenceEqual(MfiUuid))
                    {
                        return Availability.Available;
                    }
                }
            }

            return Availability.Unknown;
        }

        /// <summary>
        /// Reads the streamer flag from the first extended record. That record must be version 0x10
        /// and at least 21 bytes long, otherwise the result is Unknown.
        /// </summary>
        public Availability GetConnectedAudioStreamer(IList<AdvertisementRecord> advertisementRecords)
        {
            if (advertisementRecords == null || advertisementRecords.Count == 0)
            {
                return Availability.Unknown;
            }

            foreach (var record in advertisementRecords)
            {
                if (record.Type == AdvertisementRecordType.ManufacturerSpecificData && IsExtendedTaltalinManufacturerSpecificData(record))
                {
                    if (GetAdvertisingDataVersion(record) != 0x10 || record.Data.Length <= 20)
                    {
                        return Availability.Unknown;
                    }

                    // Bit 3 of byte 20 is the flag: 0x48 & 0x08 = 0x08, shifted right by 3 gives
                    // 1, so Available; 0x40 gives 0, so NotAvailable.
                    return (record.Data[20] & 0x08) >> 3 == 0x01 ? Availability.Available : Availability.NotAvailable;
                }
            }

            return Availability.Unknown;
        }

        /// <summary>
        /// Sets HiId and PartnerId on the device from bytes 21 and 22 of the first extended record.
        /// Both are left untouched when there is no such record or when it is not version 0x10 with
        /// exactly 23 bytes.
        /// </summary>
        public void SetPartnerIdHiId(IDevice device)
        {
            var advertisementRecords = device.AdvertisementRecords;
            if (advertisementRecords == null || advertisementRecords.Count == 0)
            {
                return;
            }

            foreach (var record in advertisementRecords)
            {
                if (record.Type == AdvertisementRecordType.ManufacturerSpecificData && IsExtendedTaltalinManufacturerSpecificData(record))
                {
                    if (GetAdvertisingDataVersion(record) != 0x10 || record.Data.Length != 23)
                    {
                        return;
                    }

                    // Big-endian 16-bit id: bytes 0x01 and 0x2C give (1 << 8) + 44 = 300.
                    var partnerId = (record.Data[21] << 8) + record.Data[22];
                    // A zero id means no partner, so the device is marked monaural and PartnerId
                    // is emptied.
                    if (partnerId == 0x00)
                    {
                        device.HiId = $"{device.Side}|Monaural";
                        device.PartnerId = string.Empty;
                    }
                    else
                    {
                        // Any side other than Left, including an invalid one, gets Left as partner
                        // side. With Side.Left and id 300 this yields HiId "Left|Binaural|300" and
                        // PartnerId "Right|Binaural|300", which is the HiId a right-side device
                        // advertising the same id would get.
                        var partnerSide = device.Side == Side.Left ? Side.Right : Side.Left;
                        device.HiId = $"{device.Side}|Binaural|{partnerId}";
                        device.PartnerId = $"{partnerSide}|Binaural|{partnerId}";
                    }
                    Log.Message($"Hi Id is {device.HiId}; Partner id is {device.PartnerId}", device.ToString());
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the first complete local name record decoded as UTF-8. It falls back to
        /// device.Name when the list is null or holds no such record.
        /// </summary>
        public string GetName(IDevice device)
        {
            var advertisementRecords = device.AdvertisementRecords;
            if (advertisementRecords == null)
            {
                return device.Name;
            }

            foreach (var record in advertisementRecords)
            {
                if (record.Type == AdvertisementRecordType.CompleteLocalName)
                {
                    return System.Text.Encoding.UTF8.GetString(record.Data, 0, record.Data.Length);
                }
            }

            return device.Name;
        }

        /// <summary>
        /// Passes byte 3 to ToPlatform together with a second value: 0 for versions below 2, or
        /// bits 5 and 4 of byte 20 for later versions. Version 2 and later records of 20 bytes or
        /// fewer give None. Non-extended manufacturer records are skipped rather than ending the
        /// search.
        /// </summary>
        public Platform GetPlatform(IList<AdvertisementRecord> advertisementRecords)
        {
            if (advertisementRecords == null)
            {
                return Platform.None;
            }

            foreach (var record in advertisementRecords)
            {
                if (record.Type == AdvertisementRecordType.ManufacturerSpecificData)
                {
                    if (IsExtendedTaltalinManufacturerSpecificData(record) && GetAdvertisingDataVersion(record) < 0x02)
                    {
                        return record.Data[3].ToPlatform(0);
                    }
                    else if (IsExtendedTaltalinManufacturerSpecificData(record))
                    {
                        if (record.Data.Length <= 20)
                        {
                            return Platform.None;
                        }

                        // Bits 5 and 4 of byte 20: for 0x60, 0x60 & 0x30 = 0x20, shifted right by
                        // 4 gives 2.
                        return record.Data[3].ToPlatform((byte)((record.Data[20] & 0x30) >> 4));
                    }
                }
            }

            return Platform.None;
        }

        /// <summary>
        /// Passes bytes 11 to 18 of the first extended record to the serial-number parser with no
        /// version or length check; a record shorter than 19 bytes gives a shorter slice, empty at
        /// 11 bytes or fewer.
        /// </summary>
        public string GetSerialNumber(IList<AdvertisementRecord> advertisementRecords)
        {
            if (advertisementRecords == null)
            {
                return string.Empty;
            }

            foreach (var record in advertisementRecords)
            {
                if (record.Type == AdvertisementRecordType.ManufacturerSpecificData && IsExtendedTaltalinManufacturerSpecificData(record))
                {
                    var serialNumber = record.Data.Skip(11).Take(8).ToArray();
                    return SerialNumberParser.FromAdvertisingInfo(serialNumber);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Side comes from the top two bits of byte 20 of the first extended record, whatever its
        /// version; records of 20 bytes or fewer give Side.Invalid.
        /// </summary>
        public Side GetSide(IList<AdvertisementRecord> advertisementRecords)
        {
            if (advertisementRecords == null)
            {
                return Side.Invalid;
            }

            foreach (var record in advertisementRecords)
            {
                if (record.Type == AdvertisementRecordType.ManufacturerSpecificData && IsExtendedTaltalinManufacturerSpecificData(record))
                {
                    if (record.Data.Length <= 20)
                    {
                        return Side.Invalid;
                    }

                    // For 0x80, 0x80 & 0xC0 = 0x80, shifted right by 6 gives 2; the cast is
                    // unchecked, so any value from 0 to 3 can result.
                    return (Side) (byte) ((record.Data[20] & 0xC0) >> 6);
                }
            }

            return Side.Invalid;
        }

        /// <summary>
        /// Builds a one-line dump for logging, such as "AdvertisingRecords [1]:
        /// ManufacturerSpecificData: 95-02-10; ", with each payload written as BitConverter's
        /// hyphenated hex.
        /// </summary>
        public string ToString(IList<AdvertisementRecord> advertisementRecords)
        {
            if (advertisementRecords == null)
            {
                return string.Empty;
            }
            var message = new System.Text.StringBuilder($"AdvertisingRecords [{advertisementRecords.Count}]: ");
            foreach (var record in advertisementRecords)
            {
                message.Append(
                    $"{record.Type}: {(record.Data == null ? "no data" : BitConverter.ToString(record.Data))}; ");
            }
            return message.ToString();
        }

        /// <summary>
        /// Casts the version byte of the first extended record to the enum, so a byte with no named
        /// member still comes back as its numeric value. 0x11 never comes back, because such
        /// records are not treated as extended.
        /// </summary>
        public ManufacturerSpecificAdVersion GetManufacturerSpecificAdVersion(
            IList<AdvertisementRecord> advertisementRecords)
        {
            if (advertisementRecords == null)
            {
                return ManufacturerSpecificAdVersion.Unknown;
            }
            foreach (var record in advertisementRecords)
            {
                if (record.Type == AdvertisementRecordType.ManufacturerSpecificData && IsExtendedTaltalinManufacturerSpecificData(record))
                {
                    return (ManufacturerSpecificAdVersion) GetAdvertisingDataVersion(record);
                }
            }

            return ManufacturerSpecificAdVersion.Unknown;
        }

        /// <summary>
        /// Byte 2 of the payload; each caller only reaches it after
        /// IsExtendedTaltalinManufacturerSpecificData has confirmed at least 5 bytes.
        /// </summary>
        private static byte GetAdvertisingDataVersion(AdvertisementRecord record)
        {
            return record.Data[2];
        }

        /// <summary>
        /// Accepts a payload of at least 5 bytes that starts with 0x95 0x02 and has a version byte
        /// other than 0x11. For example, 95 02 10 00 00 passes, while 95 02 11 00 00 and the 4-byte
        /// 95 02 10 00 do not. record.Type is not examined, so callers test it separately.
        /// </summary>
        public static bool IsExtendedTaltalinManufacturerSpecificData(AdvertisementRecord record)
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
    }
}
