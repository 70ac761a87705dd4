/*
 * Works out the hardware platform of the hearing instrument on one side and caches it in a
 * parameter store. GetAsync returns the stored value when it is up to date. Otherwise it tries
 * three sources in order: the manufacturer-specific advertising record, the HiService identifiers
 * characteristic, and finally the major GATT version. A non-default result is written back to the
 * store. Exceptions inside the lookup are logged and become the default platform.
 */
using BLEAbstractions = RENBEVIA.Plugin.BLE.Abstractions;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Converter;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GattAccess;
using RENBEVIA.Foundation.Bluetooth.GattServices.GenericAccessService;
using RENBEVIA.Foundation.Bluetooth.GattServices.HiService;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal class PlatformExtension : IPlatformExtension
    {
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IHearingSystemInternal _hearingSystem;

        public PlatformExtension(IHearingSystemInternal hearingSystem, IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
        {
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            _hearingSystem = hearingSystem;
        }

        public async ValueTask<Platform> GetAsync(Side side, CancellationToken cancellationToken)
        {
            // This check runs before the try block, so an unknown side throws to the caller
            // instead of being logged and turned into default.
            side.ThrowIfUnknown();
            try
            {
                var device = _hearingSystem.GetDevice(side);
                // The key holds both side and device id, so a stored platform only applies to that
                // same device.
                var hearingInstrumentParameterKey = HearingInstrumentParameterKeys.Platform(device.Side, device.Id);

                var availability = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(hearingInstrumentParameterKey, cancellationToken);
                if (availability.IsUpToDate)
                {
                    return availability.Parameter.Value;
                }

                Platform result;
                if (device.AdvertisementRecords.HasManufacturerSpecificAdvertisingRecord(out var record))
                {
                    result = FromAdvertising(record, device);
                }
                else if (await device.HasCharacteristicAsync(HiService.Service, Identifiers.Characteristic, cancellationToken))
                {
                    result = await FromIdentifiers(device, cancellationToken);
                }
                else
                {
                    // This fallback is used only when there is no advertising record and no
                    // identifiers characteristic.
                    result = await FromGatt(side, cancellationToken);
                }

                Log.Message($"Platform is {result}.", device.ToString());

                // The default value is never stored, so a failed detection is attempted again on
                // the next call rather than being served from the store.
                if (result != default)
                {
                    await _hearingInstrumentParameterChecker.SetValueAsync(hearingInstrumentParameterKey, new HearingInstrumentParameter<Platform>(result), cancellationToken);
                }

                return result;
            }
            catch (Exception e)
            {
                // The header comes from the hearing system by side, because the failure may happen
                // before a device has been obtained.
                Log.Exception(e, header: _hearingSystem.ToString(side));
                return default;
            }
        }

        private async Task<Platform> FromGatt(Side side, CancellationToken cancellationToken)
        {
            var gattVersionTask = _hearingSystem.GattVersion().GetAsync(side, cancellationToken);

            var gattVersion = await gattVersionTask;
            Log.Message($"Determine Platform from GATT version {gattVersion}.", _hearingSystem.ToString(side));
            // For example, major 8 or 9 gives Polaris, and unlisted majors such as 4 or 11 give
            // the default platform.
            return gattVersion.Major switch
            {
                5 or 6 or 7 => Platform.Nucleus,
                8 or 9 => Platform.Polaris,
                10 => Platform.Sirius,
                _ => default(Platform),
            };
        }

        private static async Task<Platform> FromIdentifiers(IDevice device, CancellationToken cancellationToken)
        {
            Log.Message("Read Platform from identifiers.", device.ToString());
            var identifiers = await device.ReadAsync(Identifiers.Characteristic, cancellationToken, "FromIdentifiers");
            // Only a payload of exactly 10 bytes is used. Byte 1 is converted, with byte 0 passed
            // as the second argument.
            if (identifiers.Data.Length is not 10)
            {
                Log.Error($"Identifiers has wrong length: {identifiers.Data.Length}", device.ToString());
                return default;
            }
            return identifiers.Data[1].ToPlatform(identifiers.Data[0]);
        }

        private static Platform FromAdvertising(BLEAbstractions.AdvertisementRecord record, IDevice device)
        {
            Log.Message("Read Platform from advertising data: " + BitConverter.ToString(record.Data), device.ToString());
            // The D11_D12Indication record version always uses 0. Otherwise bits 4–5 of byte 20
            // are taken: for example 0x35 & 0b110000 = 0x30, shifted right by 4 gives 3.
            var version = record.GetAdvertisingVersion() is ManufacturerSpecificAdVersion.D11_D12Indication
                ? (byte)0
                : (byte)((record.Data[20] & 0b110000) >> 4);
            // Byte 3 of the record is converted using the version computed above.
            return record.Data[3].ToPlatform(version);
        }
    }
}
