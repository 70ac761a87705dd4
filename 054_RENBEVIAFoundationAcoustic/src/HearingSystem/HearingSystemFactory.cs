/*
 * Builds hearing systems of up to two devices, and the per-side device information used to pair
 * them. Every newly created device has its brand and configured arc address written through the
 * parameter checker, while LoadAsync only reads those stored values back. The creating paths
 * differ in where the address comes from: supplied, one random value shared by all sides, or a
 * fresh random value per call. They also differ in whether a broadcast pairing tone is sent. Each
 * tone has two bytes: a pairing identifier, then the brand identifier in the high four bits and
 * the arc address in the low four.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.Abstractions.Exceptions;
using RENBEVIA.Foundation.Acoustic.Abstractions.Models;
using RENBEVIA.Foundation.Acoustic.Brand;
using RENBEVIA.Foundation.Acoustic.Extensions;
using RENBEVIA.Foundation.Audio.Abstractions.Contracts;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.HearingSystem
{
    /// <summary>
    /// Keeps no state besides the injected collaborators; the four converters are only passed on to
    /// each HearingSystem it builds.
    /// </summary>
    internal class HearingSystemFactory : IHearingSystemFactory
    {
        private readonly IBrandParser _brandParser;
        private readonly ICrosVolumeConverter _crosVolumeConverter;
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IRandomArcAddressProvider _randomArcAddressProvider;
        private readonly ISoundBalanceConverter _soundBalanceConverter;
        private readonly ITinnitusVolumeConverter _tinnitusVolumeConverter;
        private readonly IToneService _toneService;
        private readonly IVolumeConverter _volumeConverter;

        public HearingSystemFactory(IToneService toneService,
            IBrandParser brandParser,
            IHearingInstrumentParameterChecker hearingInstrumentParameterChecker,
            IVolumeConverter volumeConverter,
            ICrosVolumeConverter crosVolumeConverter,
            ITinnitusVolumeConverter tinnitusVolumeConverter,
            ISoundBalanceConverter soundBalanceConverter,
            IRandomArcAddressProvider randomArcAddressProvider)
        {
            _toneService = toneService;
            _brandParser = brandParser;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            _volumeConverter = volumeConverter;
            _crosVolumeConverter = crosVolumeConverter;
            _tinnitusVolumeConverter = tinnitusVolumeConverter;
            _soundBalanceConverter = soundBalanceConverter;
            _randomArcAddressProvider = randomArcAddressProvider;
        }

        /// <summary>
        /// Rebuilds a system from known device information, keeping each device's own brand and
        /// address and sending no tone. An Unknown side is rejected before anything is persisted.
        /// Task.WhenAll keeps input order, so slot 0 is the dictionary's first enumerated entry,
        /// not necessarily the left side, and with one entry the second slot gets
        /// ElementAtOrDefault's default.
        /// </summary>
        public async Task<IHearingSystem> CreateAsync(IDictionary<Side, AcousticDeviceInformation> devices, CancellationToken cancellationToken)
        {
            if (devices.Any(d => d.Key == Side.Unknown))
            {
                throw new InvalidSideException(Side.Unknown);
            }
            var deviceList = await Task.WhenAll(devices.Select(d => CreateDeviceAsync(d.Value.Brand, d.Key, d.Value.Guid, d.Value.ArcAddress, cancellationToken)));
            var hearingSystem = new HearingSystem(_hearingInstrumentParameterChecker, _volumeConverter, _crosVolumeConverter, _tinnitusVolumeConverter, _soundBalanceConverter, deviceList.ElementAtOrDefault(0), deviceList.ElementAtOrDefault(1));
            Log.Message("Created Acoustic Hearing System from Acoustic Device Information. (e.g. Arc Address from Backend)", hearingSystem.ToString());
            return hearingSystem;
        }

        /// <summary>
        /// Creates and persists one device with a fresh Guid and random address, announces it with
        /// the MFA pairing tone and returns its information, discarding the Device object. The
        /// platform is only checked: ApplicationServices, TinnitusServices and SoundBalance throw
        /// OperationNotSupportedException.
        /// </summary>
        public async Task<AcousticDeviceInformation> CreateDeviceInformationAsync(Side side, Shared.Abstractions.Models.Brand brand, Platform platform, CancellationToken cancellationToken, byte addressToExclude = 0)
        {
            side.ThrowIfUnknown();

            if (platform is Platform.ApplicationServices or Platform.TinnitusServices or Platform.SoundBalance)
            {
                throw new OperationNotSupportedException($"This operation is not supported for {platform}");
            }
            // Redraws until the address differs from addressToExclude. RandomArcAddressProvider
            // draws 1 to 14, so the default 0 never matches and one draw suffices; excluding 7
            // repeats the draw while it yields 7.
            byte newArcAddress;
            do
            {
                newArcAddress = _randomArcAddressProvider.Create();
            } while (newArcAddress == addressToExclude);

            var device = await CreateDeviceAsync(brand, side, Guid.NewGuid(), newArcAddress, cancellationToken);
            // The tone goes out only after brand and address are persisted, so a failing persist
            // sends nothing.
            await SendMfaPairingTone(brand, newArcAddress, cancellationToken);
            Log.Message($"Created AcousticDeviceInformation ({device.ArcAddress}, {device.Guid}, {device.Side}, {brand}) from MFA pairing", device.ToString());
            return new AcousticDeviceInformation(device.ArcAddress, device.Guid, brand);
        }

        /// <summary>
        /// Same flow as the MFA variant, but without the platform check and announced with the
        /// standard pairing tone.
        /// </summary>
        public async Task<AcousticDeviceInformation> CreateDeviceInformationWithSwitchingOffAsync(Side side, Shared.Abstractions.Models.Brand brand, CancellationToken cancellationToken, byte addressToExclude = 0)
        {
            side.ThrowIfUnknown();

            byte newArcAddress;
            do
            {
                newArcAddress = _randomArcAddressProvider.Create();
            } while (newArcAddress == addressToExclude);

            var device = await CreateDeviceAsync(brand, side, Guid.NewGuid(), newArcAddress, cancellationToken);
            await SendPairingTone(brand, newArcAddress, cancellationToken);
            Log.Message($"Created AcousticDeviceInformation with switching off ({device.ArcAddress}, {device.Guid}, {device.Side}, {brand}) from pairing", device.ToString());
            return new AcousticDeviceInformation(device.ArcAddress, device.Guid, brand);
        }

        /// <summary>
        /// Pairs new devices for the given sides: each device gets a fresh Guid, all share one
        /// random address, and the tone is sent only after every device is persisted. An empty set
        /// still builds a system without devices and still sends the tone.
        /// </summary>
        public async Task<IHearingSystem> CreateAsync(HashSet<Side> devices, Shared.Abstractions.Models.Brand brand, CancellationToken cancellationToken)
        {
            if (devices.Any(d => d == Side.Unknown))
            {
                throw new InvalidSideException(Side.Unknown);
            }
            // Drawn once, outside the Select, so every side receives the same address.
            var address = _randomArcAddressProvider.Create();
            var deviceList = await Task.WhenAll(devices.Select(d => CreateDeviceAsync(brand, d, Guid.NewGuid(), address, cancellationToken)));

            var hearingSystem = new HearingSystem(_hearingInstrumentParameterChecker, _volumeConverter, _crosVolumeConverter, _tinnitusVolumeConverter, _soundBalanceConverter, deviceList.ElementAtOrDefault(0), deviceList.ElementAtOrDefault(1));

            await SendPairingTone(brand, address, cancellationToken);
            Log.Message($"Created Acoustic Hearing System from Brand {brand} (e.g. Acoustic Pairing).", hearingSystem.ToString());
            return hearingSystem;
        }

        /// <summary>
        /// Pairs devices whose Guids are known and whose brand was persisted earlier; the brand
        /// stored for the first entry is used for all sides. The tone is sent before the devices
        /// are persisted, so it goes out even if persisting then fails. An empty dictionary makes
        /// First throw InvalidOperationException before any tone, and each existing Guid's key gets
        /// the new shared address.
        /// </summary>
        public async Task<IHearingSystem> CreateAsync(IDictionary<Side, Guid> devices, CancellationToken cancellationToken)
        {
            if (devices.Any(d => d.Key == Side.Unknown))
            {
                throw new InvalidSideException(Side.Unknown);
            }
            var address = _randomArcAddressProvider.Create();
            var brand = await GetPersistedBrand(devices.First(), cancellationToken);

            await SendPairingTone(brand, address, cancellationToken);
            var deviceList = await Task.WhenAll(devices.Select(d => CreateDeviceAsync(brand, d.Key, d.Value, address, cancellationToken)));
            var hearingSystem = new HearingSystem(_hearingInstrumentParameterChecker, _volumeConverter, _crosVolumeConverter, _tinnitusVolumeConverter, _soundBalanceConverter, deviceList.ElementAtOrDefault(0), deviceList.ElementAtOrDefault(1));
            Log.Message("Created Acoustic Hearing System from Guid. (e.g. QR Code)", hearingSystem.ToString());
            return hearingSystem;
        }

        /// <summary>
        /// Restores a system purely from storage: each side's brand and address are read by side
        /// and Guid, nothing is written and no tone is sent.
        /// </summary>
        public async Task<IHearingSystem> LoadAsync(IDictionary<Side, Guid> devices, CancellationToken cancellationToken)
        {
            if (devices.Any(d => d.Key == Side.Unknown))
            {
                throw new InvalidSideException(Side.Unknown);
            }
            var deviceList = await Task.WhenAll(devices.Select(d => LoadHearingAid(d, cancellationToken)));
            var hearingSystem = new HearingSystem(_hearingInstrumentParameterChecker, _volumeConverter, _crosVolumeConverter, _tinnitusVolumeConverter, _soundBalanceConverter, deviceList.ElementAtOrDefault(0), deviceList.ElementAtOrDefault(1));
            Log.Message("Loaded Acoustic Hearing System from Guid. (e.g. Fallback)", hearingSystem.ToString());
            return hearingSystem;
        }

        /// <summary>
        /// Builds one Device and persists two parameters keyed by side and Guid, its brand and its
        /// configured arc address. These are the keys LoadHearingAid and GetPersistedBrand read
        /// back, so changing either key here breaks loading.
        /// </summary>
        private async Task<Device> CreateDeviceAsync(Shared.Abstractions.Models.Brand brand, Side side, Guid guid, byte arcAddress, CancellationToken cancellationToken)
        {
            var device = new Device(_toneService, _brandParser, side, guid, arcAddress, brand);
            Log.Message($"Created device with brand {brand}.", device.ToString());

            var brandInformationKey = HearingInstrumentParameterKeys.BrandInformation(side, device.Guid);
            var brandInformation = new HearingInstrumentParameter<Shared.Abstractions.Models.Brand>(brand, null);
            await _hearingInstrumentParameterChecker.SetValueAsync(brandInformationKey, brandInformation, cancellationToken);

            var arcAddressKey = HearingInstrumentParameterKeys.ConfiguredAcousticAddress(side, device.Guid);
            var arcAddressInformation = new HearingInstrumentParameter<byte>(arcAddress, 0);
            await _hearingInstrumentParameterChecker.SetValueAsync(arcAddressKey, arcAddressInformation, cancellationToken);
            return device;
        }

        /// <summary>
        /// Reads brand, then address, and builds the Device without writing anything back.
        /// </summary>
        private async Task<Device> LoadHearingAid(KeyValuePair<Side, Guid> device, CancellationToken cancellationToken)
        {
            var brand = await GetPersistedBrand(device, cancellationToken);
            var availability = await GetPersistedArcAddress(device, cancellationToken);
            return new Device(_toneService, _brandParser, device.Key, device.Value, availability.Parameter.Value, brand);
        }

        /// <summary>
        /// Returns the whole availability result; LoadHearingAid takes Parameter.Value from it.
        /// </summary>
        private async Task<HearingInstrumentParameterAvailability<byte>> GetPersistedArcAddress(KeyValuePair<Side, Guid> device, CancellationToken cancellationToken)
        {
            var key = HearingInstrumentParameterKeys.ConfiguredAcousticAddress(device.Key, device.Value);
            return await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(key, cancellationToken);
        }

        /// <summary>
        /// Returns only Parameter.Value of the availability result for the brand key.
        /// </summary>
        private async Task<Shared.Abstractions.Models.Brand> GetPersistedBrand(KeyValuePair<Side, Guid> device, CancellationToken cancellationToken)
        {
            var key = HearingInstrumentParameterKeys.BrandInformation(device.Key, device.Value);
            return (await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(key, cancellationToken)).Parameter.Value;
        }

        private async Task SendPairingTone(Shared.Abstractions.Models.Brand brand, byte arcAddress, CancellationToken cancellationToken)
        {
            // Because << binds tighter than |, the brand identifier lands in the high four bits
            // and the address in the low four: identifier 3 and address 5 give 48 | 5 = 53. The
            // cast keeps only the low eight bits, and an address below 16 leaves the brand bits
            // untouched.
            var secondByte = (byte)(_brandParser.GetBrandIdentifier(brand) << 4 | arcAddress);
            var bytes = new byte[]
            {
                (byte)Pairing.EnablePairing,
                secondByte
            };
            // The tone starts with the pairing identifier; the caller names this path switching off.
            await _toneService.SendBroadcastTonesAsync(bytes, cancellationToken, false);
        }

        /// <summary>
        /// Same byte layout as SendPairingTone; only the first byte differs, EnablePairingMfa
        /// instead of EnablePairing.
        /// </summary>
        private async Task SendMfaPairingTone(Shared.Abstractions.Models.Brand brand, byte arcAddress, CancellationToken cancellationToken)
        {
            var secondByte = (byte)(_brandParser.GetBrandIdentifier(brand) << 4 | arcAddress);
            var bytes = new byte[]
            {
                (byte)Pairing.EnablePairingMfa,
                secondByte
            };
            await _toneService.SendBroadcastTonesAsync(bytes, cancellationToken, false);
        }
    }
}
