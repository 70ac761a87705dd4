/*
 * Reads data logging (wellbeing) values from one side of a hearing system over FAPI. Every public
 * member first rejects an unknown side. It then requires FAPI support and a data logging contract
 * of at least version 2.1 on that side: the two Is...Supported probes answer false when this is
 * missing, and the rest throw DataLoggingNotSupportedException. Each device read gets a command
 * from the factory for the side's contract version, sends its request with WriteDataAsync, throws
 * WellbeingRequestFailedException when that returns false, and then deserializes the command's
 * result. The enabled flag and the reset timestamp are first looked up in the parameter checker,
 * and after a device read they are stored back with the transaction counter. Fit packet reads
 * always go to the device and return the packet the device currently points at, so an offset or
 * partial-packet command is sent before the read.
 */
using static FapiAccessLayer.ProductFapiService.Datalogging;
using Microsoft.Extensions.Logging;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using System.Linq;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.DataLogging
{
    /// <summary>
    /// Every member works on a single Side and rejects an unknown side before any device traffic,
    /// either directly or through the method it delegates to.
    /// </summary>
    public interface IDataLoggingExtension
    {
        ValueTask<bool> IsStepCounterSupportedAsync(Side side, CancellationToken cancellationToken);
        ValueTask<bool> IsDataLoggingEnabledAsync(Side side, CancellationToken cancellationToken);
        ValueTask<double> GetDataLoggingResetTimeStampAsync(Side side, CancellationToken cancellationToken);
        ValueTask<DataLoggingWellbeingDto> GetSnapshotMobilityClassesAsync(Side side, CancellationToken cancellationToken);
        ValueTask<FitPacketDto> GetFitPacketAsync(Side side, CancellationToken cancellationToken);
        Task<bool> SetCurrentFitPacketOffsetAsync(uint offset, Side side, CancellationToken cancellationToken);
        ValueTask<FitPacketDto> GetFitPacketAsync(uint offset, Side side, CancellationToken cancellationToken);
        ValueTask<FitPacketDto> GetCurrentPartialFitPacketAsync(Side side, CancellationToken cancellationToken);
        ValueTask<bool> IsCurrentFitPacketSupported(Side side, CancellationToken cancellationToken);
        ValueTask<uint> GetLatestFitMinuteAsync(Side side, CancellationToken cancellationToken);
    }

    internal class DataLoggingExtension : IDataLoggingExtension
    {
        /// <summary>
        /// Builds the command objects for each contract version that every device read below sends
        /// and deserializes.
        /// </summary>
        private readonly IFapiCommandFactory _fapiCommandFactory;
        /// <summary>
        /// Parameter cache consulted only by the enabled flag and reset timestamp reads.
        /// </summary>
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly Bluetooth.Abstractions.IHearingSystem _hearingSystem;
        private readonly ILogger<DataLoggingExtension> _logger;

        public DataLoggingExtension(Bluetooth.Abstractions.IHearingSystem hearingSystem,
            ILoggerFactory factory,
            IHearingInstrumentParameterChecker hearingInstrumentParameterChecker,
            IFapiCommandFactory fapiCommandFactory)
        {
            _hearingSystem = hearingSystem;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            _logger = factory.CreateLogger<DataLoggingExtension>();
            _fapiCommandFactory = fapiCommandFactory;
        }

        /// <summary>
        /// Returns false rather than throwing when wellbeing is unsupported, so callers can probe
        /// without handling DataLoggingNotSupportedException.
        /// </summary>
        public async ValueTask<bool> IsStepCounterSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            if (!await IsWellbeingSupported(side, cancellationToken))
            {
                return false;
            }

            var contractVersion = await GetFapiContractVersion(side, cancellationToken);
            // Step counting needs contract 9.3 or later: 9.2 gives false, while 9.3 and 10.0 give
            // true. The contracts list is fetched again here after the support check already
            // fetched it.
            return contractVersion >= new Version(9, 3);
        }

        public async ValueTask<bool> IsDataLoggingEnabledAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            // Throws DataLoggingNotSupportedException before any cache lookup or device traffic.
            await ThrowIfNotSupportedAsync(side, cancellationToken);

            _logger.LogInformation("Get DataLogging Enabled state.", _hearingSystem.ToString(side));

            // The cache key is built from the side and that side's discovery GUID.
            var isEnabledKey = WellbeingParameterKeys.DataLoggingEnabled(side, _hearingSystem.DiscoveryInformation().GetGuid(side));
            var isEnabledAvailability = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(isEnabledKey,
                cancellationToken);

            // On a hit the stored value is returned with no FAPI request and without refreshing
            // the cache.
            if (isEnabledAvailability.IsUpToDate)
            {
                var hiParameter = isEnabledAvailability.Parameter;
                var value = hiParameter.Value;
                _logger.LogInformation(
                    $"Using cached value for IsDataLoggingEnabled: {value}",
                    _hearingSystem.ToString(side));
                return value;
            }

            var contractVersion = await GetFapiContractVersion(side, cancellationToken);
            var fapiCommand = _fapiCommandFactory.GetDataLoggingEnabledFapiCommand(contractVersion);
            var request = fapiCommand.GetFapiRequest();

            // A false from WriteDataAsync becomes WellbeingRequestFailedException, and nothing is
            // cached in that case.
            if (!await _hearingSystem.Fapi().WriteDataAsync(side, request,
                cancellationToken))
            {
                _logger.LogWarning("Get DataLogging Enabled request failed.", _hearingSystem.ToString(side));
                throw new WellbeingRequestFailedException("Get DataLogging enabled");
            }

            // Reached only after a successful write, where Deserialize yields the flag read back
            // from the device.
            var enabled = fapiCommand.Deserialize();

            // Stores the fresh value with the transaction counter read after the request, so later
            // calls can take the cached branch while the checker reports it up to date.
            await SetCachedValue(side, isEnabledKey, enabled, cancellationToken);

            _logger.LogInformation($"DataLogging Enabled is {enabled}.", _hearingSystem.ToString(side));

            return enabled;
        }

        public async ValueTask<double> GetDataLoggingResetTimeStampAsync(Side side,
            CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            await ThrowIfNotSupportedAsync(side, cancellationToken);

            _logger.LogInformation("Get DataLogging Reset TimeStamp.", _hearingSystem.ToString(side));

            // Same cache-then-device pattern as the enabled flag, under the reset-timestamp key
            // for this side and GUID.
            var isEnabledKey = WellbeingParameterKeys.DataLoggingResetTimeStamp(side, _hearingSystem.DiscoveryInformation()
                .GetGuid(side));
            var isEnabledAvailability = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(isEnabledKey,
                cancellationToken);

            if (isEnabledAvailability.IsUpToDate)
            {
                var hiParameter = isEnabledAvailability.Parameter;
                var value = hiParameter.Value;
                _logger.LogInformation(
                    $"Using cached value for DataLoggingResetTimeStamp: {value}",
                    _hearingSystem.ToString(side));
                return value;
            }

            var contractVersion = await GetFapiContractVersion(side, cancellationToken);
            var fapiCommand = _fapiCommandFactory.GetDataLoggingResetTimeStampCommand(contractVersion);
            var request = fapiCommand.GetFapiRequest();

            if (!await _hearingSystem.Fapi().WriteDataAsync(side, request,
                cancellationToken))
            {
                _logger.LogWarning("Get DataLoggingResetTimeStamp failed.", _hearingSystem.ToString(side));
                throw new WellbeingRequestFailedException("Get DataLoggingResetTimeStamp enabled");
            }

            var dataLoggingResetTimeStamp = fapiCommand.Deserialize();

            // Cached only after a successful read, because a failed write has already thrown.
            await SetCachedValue(side, isEnabledKey, dataLoggingResetTimeStamp, cancellationToken);

            _logger.LogInformation($"DataLogging Reset TimeStamp is {dataLoggingResetTimeStamp}.",
                _hearingSystem.ToString(side));

            return dataLoggingResetTimeStamp;
        }

        public async ValueTask<DataLoggingWellbeingDto> GetSnapshotMobilityClassesAsync(Side side,
            CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            await ThrowIfNotSupportedAsync(side, cancellationToken);

            _logger.LogInformation("Getting Snapshot Mobility Classes.", _hearingSystem.ToString(side));

            // Mobility classes are never cached, so each call sends a new request to the device.
            var contractVersion = await GetFapiContractVersion(side, cancellationToken);
            var fapiCommand =
                _fapiCommandFactory.GetDataLoggingMobilityClassesFapiCommand(contractVersion);
            var request = fapiCommand.GetFapiRequest();

            if (!await _hearingSystem.Fapi().WriteDataAsync(side, request,
                cancellationToken))
            {
                _logger.LogWarning("Get Snapsot Mobility Classes failed.", _hearingSystem.ToString(side));
                throw new WellbeingRequestFailedException("Get Snapshot Mobility Classes");
            }

            var dataloggingDto = fapiCommand.Deserialize();

            _logger.LogInformation("Retrieved DataLoggingDto.", _hearingSystem.ToString(side));

            return dataloggingDto;
        }

        /// <summary>
        /// Reads the packet at whatever position the device currently holds. The offset overload
        /// and GetCurrentPartialFitPacketAsync set that position first and then call this.
        /// </summary>
        public async ValueTask<FitPacketDto> GetFitPacketAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            await ThrowIfNotSupportedAsync(side, cancellationToken);

            _logger.LogInformation("Getting FitPacket for current offset.",
                _hearingSystem.ToString(side));

            var contractVersion = await GetFapiContractVersion(side, cancellationToken);
            var fapiCommand =
                _fapiCommandFactory.GetFitPacketFapiCommand(contractVersion);
            var request = fapiCommand.GetFapiRequest();

            if (!await _hearingSystem.Fapi().WriteDataAsync(side, request,
                cancellationToken))
            {
                _logger.LogWarning("Get FitPacket for current offset request failed.",
                    _hearingSystem.ToString(side));
                throw new WellbeingRequestFailedException("Get FitPacket");
            }

            var fitPacketDto = fapiCommand.Deserialize();

            _logger.LogInformation("Retrieved FitPacket.", _hearingSystem.ToString(side));

            return fitPacketDto;
        }

        /// <summary>
        /// Returns false on a nonzero device error code, but throws when the write itself fails.
        /// </summary>
        public async Task<bool> SetCurrentFitPacketOffsetAsync(uint offset, Side side,
            CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            // Offsets must be below 33554432 (2 to the 25th): 33554431 passes and 33554432 throws
            // ArgumentException. This runs before the support check, so an out-of-range offset
            // fails even on an unsupported side.
            if (offset >= 33554432)
            {
                throw new ArgumentException("Invalid offset size");
            }

            await ThrowIfNotSupportedAsync(side, cancellationToken);

            _logger.LogInformation($"Setting current FitPacket Offset to {offset}.", _hearingSystem.ToString(side));

            var contractVersion = await GetFapiContractVersion(side, cancellationToken);
            var fapiCommand =
                _fapiCommandFactory.GetSetCurrentFitPacketOffsetFapiCommand(offset, contractVersion);
            var request = fapiCommand.GetFapiRequest();

            if (!await _hearingSystem.Fapi().WriteDataAsync(side, request,
                cancellationToken))
            {
                _logger.LogWarning("Set Current FitPacket Offset request failed.", _hearingSystem.ToString(side));
                throw new WellbeingRequestFailedException("Set Current Offset");
            }

            // For this command Deserialize yields the device's error code for the set operation.
            var errorCode = fapiCommand.Deserialize();

            _logger.LogInformation($"Set Current FitPacket Offset to {offset}. Error Code = {errorCode}.",
                _hearingSystem.ToString(side));
            // Only 0x00 counts as success, so an error code of 1 returns false.
            return errorCode == 0x00;
        }

        /// <summary>
        /// Moves the device to the packet at the offset, then reads it.
        /// </summary>
        public async ValueTask<FitPacketDto> GetFitPacketAsync(uint offset, Side side, CancellationToken cancellationToken)
        {
            // A nonzero error code comes back as false and is turned into
            // WellbeingRequestFailedException here, so callers of this overload never receive the
            // false.
            if (!await SetCurrentFitPacketOffsetAsync(offset, side, cancellationToken))
            {
                throw new WellbeingRequestFailedException("Set Current Offset");
            }

            // A second round trip: the support check and the contract lookup run again inside this
            // read.
            return await GetFitPacketAsync(side, cancellationToken);
        }

        /// <summary>
        /// Has the device put the packet still being filled into the fit packet parameters, then
        /// reads it.
        /// </summary>
        public async ValueTask<FitPacketDto> GetCurrentPartialFitPacketAsync(Side side, CancellationToken cancellationToken)
        {
            // Requires contract 13.0 and wellbeing support. Unlike the probe, a missing
            // requirement throws DataLoggingNotSupportedException instead of returning false.
            if (!await IsCurrentFitPacketSupported(side, cancellationToken))
            {
                throw new DataLoggingNotSupportedException();
            }

            _logger.LogInformation("Setting current partial FitPacket.", _hearingSystem.ToString(side));

            var contractVersion = await GetFapiContractVersion(side, cancellationToken);
            var fapiCommand = _fapiCommandFactory.GetSetCurrentPartialFitPacketFapiCommand(contractVersion);

            // The || short-circuits, so Deserialize runs only after a successful write, and a
            // nonzero error code fails the same way as a failed write.
            if (!await _hearingSystem.Fapi().WriteDataAsync(side, fapiCommand.GetFapiRequest(), cancellationToken)
                || fapiCommand.Deserialize() != 0x00)
            {
                _logger.LogWarning("Set current partial FitPacket request failed.", _hearingSystem.ToString(side));
                throw new WellbeingRequestFailedException("Set Current Partial FitPacket");
            }

            // Reads back the partial packet the device just placed, through the same read path as
            // full packets.
            return await GetFitPacketAsync(side, cancellationToken);
        }

        /// <summary>
        /// The partial fit packet command came with data logging 13.0, so older contracts answer
        /// false.
        /// </summary>
        public async ValueTask<bool> IsCurrentFitPacketSupported(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            // The && short-circuits, so when wellbeing is unsupported the second contract lookup
            // is skipped. Past the support check the version is at least 2.1, so 12.5 gives false
            // and 13.0 gives true.
            return await IsWellbeingSupported(side, cancellationToken)
                   && await GetFapiContractVersion(side, cancellationToken) >= new Version(13, 0);
        }

        /// <summary>
        /// Not cached and gated only by the base 2.1 contract check; the device's answer is
        /// returned unchanged.
        /// </summary>
        public async ValueTask<uint> GetLatestFitMinuteAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            await ThrowIfNotSupportedAsync(side, cancellationToken);

            var contractVersion = await GetFapiContractVersion(side, cancellationToken);
            var fapiCommand = _fapiCommandFactory.GetLatestFitMinuteFapiCommand(contractVersion);

            if (!await _hearingSystem.Fapi().WriteDataAsync(side, fapiCommand.GetFapiRequest(), cancellationToken))
            {
                _logger.LogWarning("Get latest fit minute request failed.", _hearingSystem.ToString(side));
                throw new WellbeingRequestFailedException("Get Latest Fit Minute");
            }

            return fapiCommand.Deserialize();
        }

        /// <summary>
        /// Wraps the value in a HearingInstrumentParameter together with the side's FAPI
        /// transaction counter and stores it under the key through the parameter checker.
        /// </summary>
        private async Task SetCachedValue<T>(Side side, HearingInstrumentParameterKey<T> key, T value,
            CancellationToken cancellationToken)
        {
            // Read after the request that produced the value, since both callers invoke this only
            // after a successful device read.
            var transCounter = await _hearingSystem.Fapi().GetTransactionCounterAsync(side,
                cancellationToken);
            await _hearingInstrumentParameterChecker.SetValueAsync(key,
                new HearingInstrumentParameter<T>(value,
                    transCounter), cancellationToken);
        }

        /// <summary>
        /// Turns a false support result into DataLoggingNotSupportedException. Every public read
        /// uses it, directly or through delegation, except the two probes and the partial packet
        /// read, which has its own gate.
        /// </summary>
        private async Task ThrowIfNotSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            if (!await IsWellbeingSupported(side, cancellationToken))
            {
                throw new DataLoggingNotSupportedException();
            }
        }

        /// <summary>
        /// Two stages: FAPI must be supported on the side, and only then is the contract version
        /// fetched and checked, so a side without FAPI causes no contract request.
        /// </summary>
        private async ValueTask<bool> IsWellbeingSupported(Side side, CancellationToken cancellationToken)
        {
            var isSupported = await IsFapiSupported(side);

            if (isSupported)
            {
                isSupported = await IsValidFapiServiceVersion(side, cancellationToken);
            }

            return isSupported;
        }

        /// <summary>
        /// Logs and returns false when the side reports no FAPI support; otherwise true.
        /// </summary>
        private async ValueTask<bool> IsFapiSupported(Side side)
        {
            var isFapiSupported = _hearingSystem.Fapi().IsSupported(side);

            if (!isFapiSupported)
            {
                _logger.LogInformation("Does not support FAPI - hence cannot support Wellbeing.");
                return false;
            }

            return true;
        }

        private async Task<bool> IsValidFapiServiceVersion(Side side, CancellationToken cancellationToken)
        {
            var contractVersion = await GetFapiContractVersion(side, cancellationToken);

            // A null version means none of the side's contracts carries the data logging service
            // Id.
            if (contractVersion == null)
            {
                _logger.LogWarning("Hearing System does not have a DataLogging Contract.",
                    _hearingSystem.ToString(side));
                return false;
            }

            // The minimum contract is 2.1: 2.0 is rejected and 2.1 accepted. The other version
            // gates in this class (9.3 and 13.0) lie above this one.
            if (contractVersion < new Version(2, 1))
            {
                _logger.LogWarning($"DataLogging Contract Version is not valid: {contractVersion}.",
                    _hearingSystem.ToString(side));
                return false;
            }

            return true;
        }

        private async Task<Version> GetFapiContractVersion(Side side, CancellationToken cancellationToken)
        {
            var contracts = await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            // Matches on the data logging service Id cast to long. If several contracts share that
            // Id, the first one in the list wins.
            var dataloggingContract = contracts.FirstOrDefault(c => c.Id == (long)Service.Id);

            // Null when no contract matches. IsValidFapiServiceVersion checks for this, so the
            // gated callers compare non-null versions once the support check has passed.
            return dataloggingContract?.Version;
        }
    }
}
