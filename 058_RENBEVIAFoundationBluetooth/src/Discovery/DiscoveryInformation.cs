/*
 * Works out identity facts about a hearing-instrument device: CROS sender type, platform, brand,
 * name, HI ID, partner ID, serial number and side. Most public methods take the same route. A
 * value already set on the device wins and is written to the parameter store. Otherwise a stored
 * value is returned if the parameter checker reports it up to date. Otherwise a GATT
 * characteristic is read, checked and stored. Platform, brand and HI type all come from the
 * 10-byte Identifiers characteristic, which ReadIdentifiersAsync caches on device.Identifiers.
 * Most store keys include device.Side, so the side the device holds at call time becomes part of
 * the key.
 */
using System.Text;
using RENBEVIA.Foundation.Bluetooth.Converter;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GapAccess;
using RENBEVIA.Foundation.Bluetooth.GattAccess;
using RENBEVIA.Foundation.Bluetooth.GattServices;
using RENBEVIA.Foundation.Bluetooth.GattServices.DeviceInformation;
using RENBEVIA.Foundation.Bluetooth.GattServices.HiService;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Tracking;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using GenericAccessService = RENBEVIA.Foundation.Bluetooth.GattServices.GenericAccessService;

namespace RENBEVIA.Foundation.Bluetooth.Discovery;

/// <summary>
/// Keeps no mutable state of its own; every cached result lives either on the IDevice instance or
/// in the parameter store behind the checker.
/// </summary>
internal class DiscoveryInformation : IDiscoveryInformation
{
    private readonly IBrandParser _brandParser;
    private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
    private readonly IHiTypeParser _hiTypeParser;
    private readonly INativeConnectionService _nativeConnectionService;
    private readonly ISerialNumberParser _serialNumberParser;
    private readonly ITrackHelper _trackHelper;

    /// <summary>
    /// Stores the injected collaborators as given, with no null checks.
    /// </summary>
    public DiscoveryInformation(INativeConnectionService nativeConnectionService, IBrandParser brandParser, ISerialNumberParser serialNumberParser, ITrackHelper trackHelper, IHiTypeParser hiTypeParser, IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
    {
        _nativeConnectionService = nativeConnectionService;
        _brandParser = brandParser;
        _serialNumberParser = serialNumberParser;
        _trackHelper = trackHelper;
        _hiTypeParser = hiTypeParser;
        _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
    }

    /// <summary>
    /// Returns Unknown, and stores nothing, when the Identifiers characteristic is missing or
    /// reading fails, so a later call will try again.
    /// </summary>
    public async Task<CrosSenderType> GetCrosSenderInformationAsync(IDevice device, CancellationToken cancellationToken)
    {
        var crosSenderTypeKey = ParameterKeys.CrosSenderType(device.Side, device.Id);

        // A type already known on the device overrides whatever the store holds, keeping the store
        // in step with the device.
        if (device.CrosSenderType != CrosSenderType.Unknown)
        {
            await _hearingInstrumentParameterChecker.SetValueAsync(crosSenderTypeKey,
                new HearingInstrumentParameter<CrosSenderType>(device.CrosSenderType), cancellationToken);
            return device.CrosSenderType;
        }

        var parameterResult =
            await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(crosSenderTypeKey, cancellationToken);

        if (parameterResult.IsUpToDate)
        {
            return parameterResult.Parameter.Value;
        }

        // Without the Identifiers characteristic there is no HI type to inspect, so no sender
        // decision is made.
        if (!await device.HasCharacteristicAsync(HiService.Service, Identifiers.Characteristic, cancellationToken))
        {
            return CrosSenderType.Unknown;
        }

        // Unlike the other methods, any exception here is logged and swallowed, cancellation
        // included, and the method falls through to return Unknown.
        try
        {
            var hiType = await ReadHiType(device, cancellationToken);

            var isCrosSender = _hiTypeParser.IsCrosSender(hiType);

            Log.Message($"Is {(isCrosSender ? "" : "not")} a CROS Sender.");
            // The HI type only yields a yes or no, so a sender is always reported as Joined and a
            // non-sender as None.
            var result = isCrosSender ? CrosSenderType.Joined : CrosSenderType.None;

            await _hearingInstrumentParameterChecker.SetValueAsync(crosSenderTypeKey, new HearingInstrumentParameter<CrosSenderType>(result), cancellationToken);

            return result;
        }
        catch (Exception e)
        {
            Log.Exception(e);
        }

        return CrosSenderType.Unknown;
    }

    /// <summary>
    /// Same lookup order as the CROS method, but failures from ReadIdentifiersAsync are not caught
    /// and reach the caller.
    /// </summary>
    public async Task<Platform> GetPlatformAsync(IDevice device, CancellationToken cancellationToken)
    {
        var key = HearingInstrumentParameterKeys.Platform(device.Side, device.Id);
        if (device.Platform != Platform.Unknown)
        {
            await _hearingInstrumentParameterChecker.SetValueAsync(key,
                new HearingInstrumentParameter<Platform>(device.Platform), cancellationToken);
            return device.Platform;
        }

        var parameterResult =
            await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(key, cancellationToken);

        if (parameterResult.IsUpToDate)
        {
            return parameterResult.Parameter.Value;
        }

        if (!await device.HasCharacteristicAsync(HiService.Service, Identifiers.Characteristic, cancellationToken))
        {
            Log.Message("Identifiers characteristic not available. Platform could not be determined.", device.ToString());
            return Platform.Unknown;
        }

        Log.Message("Read Platform.", device.ToString());
        var result = await ReadIdentifiersAsync(device, cancellationToken);

        // The platform comes from the first two Identifiers bytes, with byte 1 converted using
        // byte 0 as its argument. Bytes 2 to 7 and byte 8 are used elsewhere for HI type and
        // brand.
        var platform = result.Data[1].ToPlatform(result.Data[0]);

        Log.Message($"Platform is {platform}.", device.ToString());

        await _hearingInstrumentParameterChecker.SetValueAsync(key, new HearingInstrumentParameter<Platform>(platform), cancellationToken);

        return platform;
    }

    /// <summary>
    /// Has two fallback sources: the Identifiers brand byte when the characteristic exists,
    /// otherwise the Device Information manufacturer string. The result is stored either way.
    /// </summary>
    public async Task<Shared.Abstractions.Models.Brand> ReadBrandInformation(IDevice device, CancellationToken cancellationToken)
    {
        var brandKey = HearingInstrumentParameterKeys.BrandInformation(device.Side, device.Id);

        if (device.Brand != Brand.Unknown)
        {
            await _hearingInstrumentParameterChecker.SetValueAsync(brandKey,
                new HearingInstrumentParameter<Brand>(device.Brand), cancellationToken);
            return device.Brand;
        }
        
        var parameterResult = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(brandKey, cancellationToken);

        if (parameterResult.IsUpToDate)
        {
            return parameterResult.Parameter.Value;
        }

        // The Identifiers route is tried first. The manufacturer string is only consulted on
        // devices lacking that characteristic.
        if (await device.HasCharacteristicAsync(HiService.Service, Identifiers.Characteristic, cancellationToken))
        {
            var result = await ReadBrandIdentifiesAsync(device, cancellationToken);

            await _hearingInstrumentParameterChecker.SetValueAsync(brandKey,
                new HearingInstrumentParameter<Brand>(result), cancellationToken);

            return result;
        }
        else
        {
            var manufacturerString = await ReadManufacturerAsync(device, cancellationToken);

            var parsedBrand = _brandParser.FromManufacturerString(manufacturerString);

            Log.Message($"Parsed Brand from Manufacturer: {manufacturerString} -> Brand: {parsedBrand}.", device.ToString());

            // A parse result of zero is reported to tracking together with the raw manufacturer
            // text. It is still stored and returned.
            if (parsedBrand == 0)
            {
                _trackHelper.TrackUnknownBrandError($"Manufacturer({manufacturerString})", device.SerialNumber);
            }

            await _hearingInstrumentParameterChecker.SetValueAsync(brandKey,
                new HearingInstrumentParameter<Brand>(parsedBrand), cancellationToken);

            return parsedBrand;
        }
    }

    /// <summary>
    /// Never throws and never stores anything. Any path that cannot produce a name from the device
    /// falls back to device.Name, including platforms that cannot read it, an empty value and any
    /// exception.
    /// </summary>
    public async Task<string> ReadDeviceNameAsync(IDevice device, CancellationToken token)
    {
        try
        {
            if (!_nativeConnectionService.CanReadDeviceName())
            {
                Log.Message("Device name (local) is " + device.Name, device.ToString());
                return device.Name;
            }

            var result = await device.ReadAsync(GenericAccessService.DeviceName.Characteristic, token, "ReadDeviceNameAsync");

            if (result.Data.Length == 0)
            {
                Log.Message("Local name is " + device.Name, device.ToString());
                return device.Name;
            }

            // Decodes the whole characteristic value as UTF-8.
            var name = Encoding.UTF8.GetString(result.Data, 0, result.Data.Length);
            Log.Message("Device name is " + name, device.ToString());
            return name;
        }
        catch (Exception e)
        {
            Log.Exception(e, null, default, device.ToString());
            return device.Name;
        }
    }

    /// <summary>
    /// A HiId already on the device is returned without being written to the store, unlike serial
    /// number and side. This method does not set device.HiId either.
    /// </summary>
    public async Task<string> ReadHiIdAsync(IDevice device, CancellationToken cancellationToken)
    {
        if (!string.IsNullOrEmpty(device.HiId))
        {
            return device.HiId;
        }

        var key = ParameterKeys.HiId(device.Side, device.Id);

        var parameterResult =
            await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(key, cancellationToken);

        if (parameterResult.IsUpToDate)
        {
            return parameterResult.Parameter.Value;
        }

        // Read failures are not caught here and propagate to the caller.
        var result = await device.ReadAsync(HiId.Characteristic, cancellationToken, "ReadHiIdAsync");

        // Accepts 6 or 7 bytes. Only the first 6 are decoded, so a 7-byte value loses its last
        // byte; any other length, including 0, throws.
        if (result.Data.Length != 6 && result.Data.Length != 7)
        {
            Log.Error($"Hi ID has wrong length: {result.Data.Length}.", device.ToString());

            throw new ValueIsInvalidException("HI ID", result.Data);
        }

        var parsedHiId = Encoding.UTF8.GetString(result.Data, 0, 6);
        Log.Message("HI ID is " + parsedHiId, device.ToString());

        await _hearingInstrumentParameterChecker.SetValueAsync(key, new HearingInstrumentParameter<string>(parsedHiId), cancellationToken);

        return parsedHiId;
    }

    /// <summary>
    /// An empty result means a monaural device. Empty is returned in two cases: an empty
    /// characteristic, or an ID equal to the device's own HI ID. Neither case is stored, so each
    /// later call reads the characteristic again.
    /// </summary>
    public async Task<string> ReadPartnerIdAsync(IDevice device, CancellationToken cancellationToken)
    {
        if (!string.IsNullOrEmpty(device.PartnerId))
        {
            return device.PartnerId;
        }

        var key = ParameterKeys.PartnerId(device.Side, device.Id);

        var parameterResult =
            await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(key, cancellationToken);

        if (parameterResult.IsUpToDate)
        {
            return parameterResult.Parameter.Value;
        }

        var result = await device.ReadAsync(PartnerId.Characteristic, cancellationToken, "ReadPartnerIdAsync");

        if (result.Data.Length == 0)
        {
            Log.Message("Partner ID is empty. It is a monaural device.", device.ToString());
            return string.Empty;
        }

        // Same 6-or-7-byte rule as the HI ID, keeping only the first 6 bytes.
        if (result.Data.Length != 6 && result.Data.Length != 7)
        {
            Log.Error($"Partner ID has wrong length: {result.Data.Length}.", device.ToString());

            throw new ValueIsInvalidException("Partner ID", result.Data);
        }

        var parsedPartnerId = Encoding.UTF8.GetString(result.Data, 0, 6);

        // Compares against device.HiId, not the value ReadHiIdAsync returns. If device.HiId is
        // null or empty, this check never matches.
        if (parsedPartnerId.Equals(device.HiId))
        {
            Log.Message("Partner ID equals Hi ID. It is a monaural device.", device.ToString());
            parsedPartnerId = string.Empty;
            return parsedPartnerId;
        }

        Log.Message("Partner ID is " + parsedPartnerId, device.ToString());

        await _hearingInstrumentParameterChecker.SetValueAsync(key, new HearingInstrumentParameter<string>(parsedPartnerId), cancellationToken);

        return parsedPartnerId;
    }

    /// <summary>
    /// An empty characteristic throws. A non-empty one is parsed together with device.Id, and the
    /// parser's result is stored even if it is an empty string.
    /// </summary>
    public async Task<string> ReadSerialNumberAsync(IDevice device, CancellationToken cancellationToken)
    {
        var key = ParameterKeys.SerialNumber(device.Side, device.Id);

        if (!string.IsNullOrEmpty(device.SerialNumber))
        {
            await _hearingInstrumentParameterChecker.SetValueAsync(key, 
                new HearingInstrumentParameter<string>(device.SerialNumber), cancellationToken);
            return device.SerialNumber;
        }

        var parameterResult =
            await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(key, cancellationToken);

        if (parameterResult.IsUpToDate)
        {
            return parameterResult.Parameter.Value;
        }
        
        Log.Message("Read Serial Number.", device.ToString());

        var result = await device.ReadAsync(SerialNumber.Characteristic, cancellationToken, "ReadSerialNumberAsync");
        
        if (result.Data.Length == 0)
        {
            throw new ValueIsInvalidException("Serial Number", result.Data);
        }

        // The parser receives the raw bytes plus the device Id; how it combines them is decided
        // there.
        var serialNumber = _serialNumberParser.FromCharacteristic(result.Data, device.Id);

        Log.Message("Serial number is " + (string.IsNullOrEmpty(serialNumber) ? "empty" : serialNumber), device.ToString());

        await _hearingInstrumentParameterChecker.SetValueAsync(key, new HearingInstrumentParameter<string>(serialNumber), cancellationToken);

        return serialNumber;
    }

    /// <summary>
    /// The key uses only device.Id because the side is the thing being resolved and cannot be part
    /// of its own key.
    /// </summary>
    public async Task<Side> ReadSideAsync(IDevice device, CancellationToken cancellationToken)
    {
        var key = ParameterKeys.Side(device.Id);

        if (device.Side != Side.Unknown)
        {
            await _hearingInstrumentParameterChecker.SetValueAsync(key, 
                new HearingInstrumentParameter<Side>(device.Side), cancellationToken);
            return device.Side;
        }

        var parameterResult = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(key, cancellationToken);

        if (parameterResult.IsUpToDate)
        {
            return parameterResult.Parameter.Value;
        }

        var earResult = await device.ReadAsync(Ear.Characteristic, cancellationToken, "ReadSideAsync");

        // The Ear characteristic must be exactly one byte.
        if (earResult.Data.Length != 1)
        {
            Log.Error($"Side has wrong length: {earResult.Data.Length}.", device.ToString());
            throw new ValueIsInvalidException("Side", earResult.Data);
        }

        // Only the byte values of Side.Left and Side.Right are accepted; any other byte, such as
        // the value of Unknown, throws with the byte passed as an int.
        if (earResult.Data[0] != (byte)Side.Left && earResult.Data[0] != (byte)Side.Right)
        {
            Log.Error($"Side has wrong value: {earResult.Data[0]}.", device.ToString());
            throw new ValueIsInvalidException("Side", (int)earResult.Data[0]);
        }

        var side = (Side)earResult.Data[0];
        Log.Message($"Side is {side}", device.ToString());

        await _hearingInstrumentParameterChecker.SetValueAsync(key, new HearingInstrumentParameter<Side>(side), 
            cancellationToken);
        
        return side;
    }

    /// <summary>
    /// Returns the cached Identifiers bytes when the device already holds exactly 10 of them. The
    /// synthetic result then carries Guid.Empty in place of a characteristic id. Byte layout as
    /// used in this class: 0 and 1 give the platform, 2 to 7 the HI type, 8 the brand identifier.
    /// </summary>
    internal async Task<CharacteristicAccess.ReadResult> ReadIdentifiersAsync(IDevice device, CancellationToken token)
    {
        if (device.Identifiers is { Length: 10 })
        {
            return new CharacteristicAccess.ReadResult(Guid.Empty, device.Identifiers);
        }

        var result = await device.ReadAsync(Identifiers.Characteristic, token, "ReadIdentifiersAsync");

        // Any length other than 10 throws before the cache is touched, so a bad read is never
        // cached.
        if (result.Data.Length != 10)
        {
            Log.Error($"Identifiers has wrong length: {result.Data.Length}", device.ToString());
            throw new ValueIsInvalidException("Brand ID", result.Data);
        }

        // Caching here means platform, brand and HI type lookups on the same device share a single
        // characteristic read.
        device.Identifiers = result.Data;

        return result;
    }

    /// <summary>
    /// The brand comes from Identifiers byte 8. An Unknown parse is reported to tracking with that
    /// byte value but still returned, and the caller stores it.
    /// </summary>
    private async Task<Shared.Abstractions.Models.Brand> ReadBrandIdentifiesAsync(IDevice device, CancellationToken token)
    {
        Log.Message("Read Brand Identifier.", device.ToString());
        var result = (await ReadIdentifiersAsync(device, token)).Data[8];

        var brand = _brandParser.FromUniqueBrandIdentifier(result);
        if (brand == Shared.Abstractions.Models.Brand.Unknown)
        {
            _trackHelper.TrackUnknownBrandError($"UniqueBrandId({result})", device.SerialNumber);
        }

        Log.Message($"Brand Identifier is {result} and Brand is {brand}.", device.ToString());
        return brand;
    }

    private async Task<byte[]> ReadHiType(IDevice device, CancellationToken token)
    {
        Log.Message("Read Hi Type.", device.ToString());
        
        // Takes bytes 2 to 7: of the 10 Identifiers bytes, skipping 2 and taking 6 leaves indices
        // 2, 3, 4, 5, 6 and 7.
        var hiTypeBytes = (await ReadIdentifiersAsync(device, token)).Data.Skip(2).Take(6).ToArray();

        // As a side effect, the parsed HI type id is written to the device; the raw six bytes are
        // what the caller receives.
        device.HiType = _hiTypeParser.ToId(hiTypeBytes);
        
        Log.Message($"HI Type is {BitConverter.ToString(hiTypeBytes)}.", device.ToString());
        return hiTypeBytes;
    }

    /// <summary>
    /// An empty value throws. This method has no catch, so the exception also escapes
    /// ReadBrandInformation, and no brand is stored.
    /// </summary>
    private async Task<string> ReadManufacturerAsync(IDevice device, CancellationToken token)
    {
        var result =
            await device.ReadAsync(ManufacturerName.Characteristic, token, "ReadManufacturerAsync");

        if (result.Data.Length == 0)
        {
            Log.Error("Manufacturer is empty.", device.ToString());
            throw new ValueIsInvalidException("Manufacturer", result.Data);
        }

        // Decodes the whole buffer as UTF-8 for the brand parser.
        var manufacturer = Encoding.UTF8.GetString(result.Data, 0, result.Data.Length);
        Log.Message("Manufacturer is " + manufacturer + ".", device.ToString());

        return manufacturer;
    }
}
