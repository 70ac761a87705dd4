/*
 * Reads an instrument's identity data: brand, firmware version, platform and device GUID. The
 * three async getters reject an unknown side, build a parameter key from the side and the device
 * GUID, and return what the parameter checker holds for that key. GetGuid asks the hearing system
 * directly and performs no side check.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.HearingSystem;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Extensions
{
    internal class DeviceInformationExtension : IDeviceInformationExtension
    {
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IHearingSystemInternal _hearingSystem;

        public DeviceInformationExtension(IHearingSystemInternal hearingSystem, IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
        {
            _hearingSystem = hearingSystem;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
        }

        public async ValueTask<Shared.Abstractions.Models.Brand> GetBrandAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            // The key pairs the side with that instrument's GUID, so each side reports its own
            // brand.
            var parameterKey = HearingInstrumentParameterKeys.BrandInformation(side, _hearingSystem.DeviceInformation().GetGuid(side));
            return (await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(parameterKey, cancellationToken))
                .Parameter.Value;
        }

        public async ValueTask<Version> GetFirmwareVersionAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            var parameterKey = HearingInstrumentParameterKeys.FirmwareVersion(side, _hearingSystem.DeviceInformation().GetGuid(side));
            var value = (await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(parameterKey, cancellationToken)).Parameter.Value;

            // A missing value gives a null Version rather than an exception. Otherwise the string
            // is parsed by the Version constructor, which throws on a malformed string.
            return value == null ? null : new Version(value);
        }

        public async ValueTask<Platform> GetPlatformAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            var parameterKey = HearingInstrumentParameterKeys.Platform(side, _hearingSystem.DeviceInformation().GetGuid(side));
            var value = (await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(parameterKey, cancellationToken)).Parameter.Value;

            // The platform is returned exactly as stored, with no conversion or null handling.
            return value;
        }

        public Guid GetGuid(Side side)
        {
            // This delegates straight to the hearing system, and unlike the getters above it makes
            // no ThrowIfUnknown call.
            return _hearingSystem.GetGuid(side);
        }
    }
}
