/*
 * Reads and writes a hearing instrument's Hearing as a Service leasing settings over FAPI, one
 * side at a time. Each public operation first passes the support check, which uses a cached
 * per-side flag from the parameter checker when it is up to date, and otherwise inspects the
 * device's FAPI contracts and queries availability. Every device exchange follows the same order:
 * build a request with the generator factory, send it with WriteDataAsync, then create a setting
 * viewer from that same request to read the returned values. The support flag and the beep limit
 * are cached together with the side's FAPI transaction counter, so later calls can skip the
 * device. Multi-side writes run per side in parallel and report success only when every side
 * succeeds.
 */
using FapiAccessLayer;
using FapiAccessLayer.Exceptions;
using static FapiAccessLayer.ProductFapiConfiguration.HearingAsAService;
using static FapiAccessLayer.ProductFapiService.HearingAsAService;
using FapiProtocol.Core.Contracts;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.HearingAsAService.Abstractions;
using RENBEVIA.Foundation.Bluetooth.HearingAsAService.Abstractions.Models;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.HearingAsAService
{
    /// <summary>
    /// Reads fail loudly, throwing on a transport failure or an unreadable reply, while writes
    /// report failure by returning false. An unsupported side makes any operation throw
    /// HearingAsAServiceNotSupportedException before it sends its own request.
    /// </summary>
    internal class HearingAsAServiceExtension : IHearingAsAServiceExtension
    {
        private readonly IHearingSystem _hearingSystem;
        private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
        private readonly IFapiSettingViewerFactory _fapiSettingsViewerFactory;
        /// <summary>
        /// Holds the per-side cache of device parameters: the support flag and the beep limit are
        /// read from it and written back through SetCachedValue.
        /// </summary>
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly ILogger<HearingAsAServiceExtension> _logger;

        public HearingAsAServiceExtension(
            IHearingSystem hearingSystem,
            IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
            IFapiSettingViewerFactory fapiSettingsViewerFactory,
            ILoggerFactory factory,
            IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
        {
            _hearingSystem = hearingSystem;
            _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
            _fapiSettingsViewerFactory = fapiSettingsViewerFactory;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            // The logger is created from the injected factory rather than injected directly, so
            // the factory is required here and not kept.
            _logger = factory.CreateLogger<HearingAsAServiceExtension>();
        }

        public async ValueTask<bool> IsEnabledAsync(Side side, CancellationToken cancellationToken)
        {
            // Runs the full support check first; this may itself send contract and availability
            // requests when the cached flag is not up to date.
            await CheckIfHearingAsAServiceIsSupported(side, cancellationToken);

            var request = _fapiRequestGeneratorFactory
               .Create()
               .AsReadOnlySetting()
               .SelectService<Communication_1_0>()
               .GetHaaSReminderTimerEnable()
               .SerializeFapiCommunicationRequest();
            // A false result from WriteDataAsync means the exchange itself failed, so no reply is
            // read and the call throws instead of returning a value.
            if (!await _hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken))
            {
                _logger.LogWarning(
                    "Get Enabled request failed.",
                    _hearingSystem.ToString(side));
                throw new HearingAsAServiceRequestFailedException("Get Enabled");
            }

            try
            {
                // The viewer is created from the request object that was just sent, so it reads
                // the values belonging to this exchange.
                var response = _fapiSettingsViewerFactory
                   .Create(request)
                   .SelectService<SettingViewer_1_0>();
                // EnsureSuccessValue either yields the value or raises FapiAccessException, which
                // the catch below turns into OperationFailedException carrying only the message.
                bool enabled = response.HaaSReminderTimerEnable.EnsureSuccessValue.ToBool();

                _logger.LogInformation(
                    $"Hearing as a Service Enabled is: {enabled}.",
                    _hearingSystem.ToString(side));
                return enabled;
            }
            catch (FapiAccessException e)
            {
                throw new OperationFailedException(e.Message);
            }
        }

        public async ValueTask<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            // An unknown side is rejected before any lookup, so the cache key below is only ever
            // built for a concrete side.
            side.ThrowIfUnknown();
            // Without FAPI the answer is false and nothing is cached, so this check repeats on
            // every call.
            if (!_hearingSystem.Fapi().IsSupported(side))
            {
                _logger.LogInformation(
                    "Does not support FAPI - hence cannot support hearing as a service.",
                    _hearingSystem.ToString(side));
                return false;
            }

            // The key combines the side with the device GUID from discovery, so a different
            // instrument on the same side gets its own cached flag.
            var isSupportedKey = HearingAsAServiceParameterKeys.HaaSSupported(
                side,
                _hearingSystem.DiscoveryInformation().GetGuid(side));
            var parameterAvailability = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync<bool>(
                isSupportedKey,
                cancellationToken);

            // Whether a cached value still counts as current is decided by the parameter checker;
            // SetCachedValue stores each value with the transaction counter read when it was
            // written.
            if (parameterAvailability.IsUpToDate)
            {
                var isSupported = parameterAvailability.Parameter.Value;

                _logger.LogInformation(
                    $"Using cached value for IsSupported: {isSupported}",
                    _hearingSystem.ToString(side));
                return isSupported;
            }

            // A missing or too-old contract caches false, so later calls return early from the
            // cache branch above instead of rereading the contracts.
            if (!await CheckFapiServiceVersion(side, cancellationToken))
            {
                await SetCachedValue(side, isSupportedKey, false, cancellationToken);
                return false;
            }

            var request = _fapiRequestGeneratorFactory
               .Create()
               .AsReadOnlySetting()
               .SelectService<Communication_1_0>()
               .GetHaaSAvailable()
               .SerializeFapiCommunicationRequest();
            // Unlike the contract check, a failed availability request throws and caches nothing,
            // so the next call tries the device again.
            if (!await _hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken))
            {
                _logger.LogWarning("Is Supported request failed.");
                throw new HearingAsAServiceRequestFailedException("Is Supported");
            }

            try
            {
                var response = _fapiSettingsViewerFactory
                   .Create(request)
                   .SelectService<SettingViewer_1_0>();
                var haasAvailable = response.HaaSAvailable.EnsureSuccessValue.ToBool();

                // The device's answer is cached before it is returned, so the next support check,
                // including the one each operation runs, can skip the device.
                await SetCachedValue(side, isSupportedKey, haasAvailable, cancellationToken);

                _logger.LogInformation(
                    $"Hearing as a Service is supported : {haasAvailable}.",
                    _hearingSystem.ToString(side));
                return haasAvailable;
            }
            catch (FapiAccessException e)
            {
                throw new OperationFailedException(e.Message);
            }
        }

        public async ValueTask<LeasingStatus> GetStatusAsync(Side side, CancellationToken cancellationToken)
        {
            // Throws HearingAsAServiceNotSupportedException when the side does not support the
            // feature, so callers never receive a status for such a device.
            await CheckIfHearingAsAServiceIsSupported(side, cancellationToken);
            var request = _fapiRequestGeneratorFactory
                .Create()
                .AsReadOnlySetting()
                .SelectService<Communication_1_0>()
                .GetHaaSStatus()
                .SerializeFapiCommunicationRequest();
            if (!await _hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken))
            {
                _logger.LogWarning("Get Status request failed.");
                throw new HearingAsAServiceRequestFailedException("Get Status");
            }

            try
            {
                var response = _fapiSettingsViewerFactory
                   .Create(request)
                   .SelectService<SettingViewer_1_0>();
                var haasStatusStep = response.HaaSStatus.EnsureSuccessValue;
                // Four device status steps map to leasing states; any other step value falls
                // through to Unknown and is logged with its raw value.
                if (haasStatusStep == HaaSStatusStep_1_0.No_leasing_device)
                {
                    _logger.LogInformation(
                        "Hearing Aid is in status no leasing device.",
                        _hearingSystem.ToString(side));
                    return LeasingStatus.NoLeasingDevice;
                }

                if (haasStatusStep == HaaSStatusStep_1_0.Leasing_ongoing)
                {
                    _logger.LogInformation(
                        "Hearing Aid is in status leasing ongoing.",
                        _hearingSystem.ToString(side));
                    return LeasingStatus.LeasingOngoing;
                }

                if (haasStatusStep == HaaSStatusStep_1_0.Beeping)
                {
                    _logger.LogInformation(
                        "Hearing Aid is in status beeping.",
                        _hearingSystem.ToString(side));
                    return LeasingStatus.BeepingHearingAid;
                }

                if (haasStatusStep == HaaSStatusStep_1_0.Muting)
                {
                    _logger.LogInformation(
                        "Hearing Aid is in status muting.",
                        _hearingSystem.ToString(side));
                    return LeasingStatus.MutingHearingAid;
                }

                _logger.LogInformation(
                    $"Hearing as a Service Status is unknown: {haasStatusStep}.",
                    _hearingSystem.ToString(side));
                return LeasingStatus.Unknown;
            }
            catch (FapiAccessException e)
            {
                throw new OperationFailedException(e.Message);
            }
        }

        public async ValueTask<TimeSpan> GetRemainingUsageTimeAsync(Side side, CancellationToken cancellationToken)
        {
            await CheckIfHearingAsAServiceIsSupported(side, cancellationToken);

            // The key is built before the request so the beep limit read here can refresh the
            // cache that GetProvidedUsageTimeAsync relies on.
            var haaSReminderTimerLimitBeepKey = HearingAsAServiceParameterKeys.HaaSReminderTimerLimitBeep(
                side,
                _hearingSystem.DiscoveryInformation().GetGuid(side));
            // Both values come back in one request, so the subtraction below uses readings from
            // the same exchange.
            var request = _fapiRequestGeneratorFactory
               .Create()
               .AsReadOnlySetting()
               .SelectService<Communication_1_0>()
               .GetHaaSReminderTimerLimitBeep()
               .GetHaaSOperationTime()
               .SerializeFapiCommunicationRequest();
            if (!await _hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken))
            {
                _logger.LogWarning(
                    "Get Remaining Leasing Time request failed.",
                    _hearingSystem.ToString(side));
                throw new HearingAsAServiceRequestFailedException("Get Remaining Leasing Time");
            }

            try
            {
                var response = _fapiSettingsViewerFactory
                   .Create(request)
                   .SelectService<SettingViewer_1_0>();

                var haaSReminderTimerLimitBeep = response.HaaSReminderTimerLimitBeep.EnsureSuccessValue;
                var haasOperationTime = response.HaaSOperationTime.EnsureSuccessValue;
                // Remaining time is the beep limit minus the elapsed operation time, both in
                // minutes; for example a limit of 600 with 120 elapsed gives 480 minutes, which is
                // 8 hours.
                var minutes = haaSReminderTimerLimitBeep - haasOperationTime;
                // Refreshing the cached beep limit here is a side effect of the read; a later
                // GetProvidedUsageTimeAsync can then answer from the cache.
                await SetCachedValue(side, haaSReminderTimerLimitBeepKey, haaSReminderTimerLimitBeep, cancellationToken);

                // An overrun lease is clamped to zero: a limit of 600 with 650 elapsed gives -50,
                // which becomes TimeSpan.Zero rather than a negative span.
                var duration = minutes < 0 ? TimeSpan.Zero : TimeSpan.FromMinutes(minutes);
                _logger.LogInformation(
                    $"Remaining Leasing Time is {duration} while haaSReminderTimerLimitBeep is {haaSReminderTimerLimitBeep} and haasOperationTime is {haasOperationTime}.",
                    _hearingSystem.ToString(side));
                return duration;
            }
            catch (FapiAccessException e)
            {
                throw new OperationFailedException(e.Message);
            }
        }

        public async ValueTask<TimeSpan> GetTimeUntilShutDownAsync(Side side, CancellationToken cancellationToken)
        {
            await CheckIfHearingAsAServiceIsSupported(side, cancellationToken);

            var haaSReminderTimerLimitBeepKey = HearingAsAServiceParameterKeys.HaaSReminderTimerLimitBeep(
                side,
                _hearingSystem.DiscoveryInformation().GetGuid(side));
            // The mute limit is read together with the beep limit and operation time because
            // shutdown comes after both the beep period and the mute period.
            var request = _fapiRequestGeneratorFactory
               .Create()
               .AsReadOnlySetting()
               .SelectService<Communication_1_0>()
               .GetHaaSReminderTimerLimitBeep()
               .GetHaaSOperationTime()
               .GetHaaSReminderTimerLimitMute()
               .SerializeFapiCommunicationRequest();
            if (!await _hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken))
            {
                _logger.LogWarning(
                    "Get Time Until Shut Down request failed.",
                    _hearingSystem.ToString(side));
                throw new HearingAsAServiceRequestFailedException("Get Time Until Shut Down");
            }

            try
            {
                var response = _fapiSettingsViewerFactory
                   .Create(request)
                   .SelectService<SettingViewer_1_0>();
                // Time until shutdown is mute limit plus beep limit minus elapsed time; for
                // example 60 + 600 - 630 gives 30 minutes, and anything below zero is clamped at
                // the next step.
                var minutes = response.HaaSReminderTimerLimitMute.EnsureSuccessValue
                   + response.HaaSReminderTimerLimitBeep.EnsureSuccessValue
                   - response.HaaSOperationTime.EnsureSuccessValue;
                // Stores the same beep limit that went into the sum, keeping the cache consistent
                // with this reading.
                await SetCachedValue(
                    side,
                    haaSReminderTimerLimitBeepKey,
                    response.HaaSReminderTimerLimitBeep.EnsureSuccessValue,
                    cancellationToken);

                var duration = minutes < 0 ? TimeSpan.Zero : TimeSpan.FromMinutes(minutes);
                _logger.LogInformation(
                    $"Remaining Time Until Shutdown is {duration} while haaSReminderTimerLimitBeep is {response.HaaSReminderTimerLimitBeep.EnsureSuccessValue}, " +
                    $"haaSReminderTimerLimitMute is {response.HaaSReminderTimerLimitMute.EnsureSuccessValue} and " +
                    $"haasOperationTime is {response.HaaSOperationTime.EnsureSuccessValue}.",
                    _hearingSystem.ToString(side));
                return duration;
            }
            catch (FapiAccessException e)
            {
                throw new OperationFailedException(e.Message);
            }
        }

        public async ValueTask<TimeSpan> GetProvidedUsageTimeAsync(Side side, CancellationToken cancellationToken)
        {
            await CheckIfHearingAsAServiceIsSupported(side, cancellationToken);

            // Get current lease duration
            var haaSReminderTimerLimitBeepKey = HearingAsAServiceParameterKeys.HaaSReminderTimerLimitBeep(
                side,
                _hearingSystem.DiscoveryInformation().GetGuid(side));

            // Reads the cached beep limit as a double, matching the minute value written through
            // SetCachedValue in the other getters.
            var parameterAvailability = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync<double>(
                haaSReminderTimerLimitBeepKey,
                cancellationToken);

            // When the cached limit is current, the device is not contacted at all for the value
            // itself; only the support check may have touched it.
            if (parameterAvailability.IsUpToDate)
            {
                var cachedValue = TimeSpan.FromMinutes(parameterAvailability.Parameter.Value);
                _logger.LogInformation(
                    $"Using cached value for GetLengthOfLease: {cachedValue}",
                    _hearingSystem.ToString(side));
                return TimeSpan.FromMinutes(parameterAvailability.Parameter.Value);
            }

            var request = _fapiRequestGeneratorFactory
               .Create()
               .AsReadOnlySetting()
               .SelectService<Communication_1_0>()
               .GetHaaSReminderTimerLimitBeep()
               .SerializeFapiCommunicationRequest();

            if (!await _hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken))
            {
                _logger.LogWarning(
                    "Get Length Of Lease request failed.",
                    _hearingSystem.ToString(side));
                throw new HearingAsAServiceRequestFailedException("Get Length Of Lease");
            }

            try
            {
                var response = _fapiSettingsViewerFactory
                   .Create(request)
                   .SelectService<SettingViewer_1_0>();
                // The provided usage time is the beep limit alone, without subtracting elapsed
                // operation time, unlike GetRemainingUsageTimeAsync.
                var leaseDurationInMinutes = response.HaaSReminderTimerLimitBeep.EnsureSuccessValue;

                await SetCachedValue(
                    side,
                    haaSReminderTimerLimitBeepKey,
                    leaseDurationInMinutes,
                    cancellationToken);
                _logger.LogInformation(
                    $"Hearing As A Service: Length of lease is: {leaseDurationInMinutes} minutes",
                    _hearingSystem.ToString(side));
                // A negative limit from the device is returned as zero, while the raw value is
                // still what gets cached above.
                return leaseDurationInMinutes < 0 ? TimeSpan.Zero : TimeSpan.FromMinutes(leaseDurationInMinutes);
            }
            catch (FapiAccessException e)
            {
                throw new OperationFailedException(e.Message);
            }
        }

        public async Task<bool> WriteProvidedUsageTimeAsync(TimeSpan timeSpan, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Both)
        {
            // Left and Right target one side directly; any ReceiverSide value outside the three
            // handled ones throws InvalidSideException.
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteLengthOfLeaseAsync(timeSpan, cancellationToken, Side.Left);

                case ReceiverSide.Right:
                    return await WriteLengthOfLeaseAsync(timeSpan, cancellationToken, Side.Right);

                case ReceiverSide.Both:
                    // Each side in the hearing system gets its own write, started together; the
                    // array keeps the tasks so their results can be inspected after they all
                    // finish.
                    var tasks = _hearingSystem.Sides.Select(s => WriteLengthOfLeaseAsync(timeSpan, cancellationToken, s)).ToArray();
                    // If any side throws, for example because it does not support the feature,
                    // WhenAll rethrows and no boolean is returned.
                    await Task.WhenAll(tasks);
                    // Success requires every side to report true; an empty Sides collection yields
                    // true because All on no elements is true.
                    return tasks.All(t => t.Result);

                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        private async Task<bool> WriteLengthOfLeaseAsync(
            TimeSpan timeSpan,
            CancellationToken cancellationToken,
            Side side)
        {
            // Rejects an unknown side before the support check, which would otherwise reject it on
            // its own inside IsSupportedAsync.
            side.ThrowIfUnknown();
            await CheckIfHearingAsAServiceIsSupported(side, cancellationToken);

            _logger.LogInformation(
                $"Writing Length of lease to {timeSpan}.",
                _hearingSystem.ToString(side));

            // The new limit is written as a permanent setting and sent together with the
            // operation-timer reset command in a single request.
            var request = _fapiRequestGeneratorFactory
               .Create()
               .AsPermanentSetting()
               .SelectService<Communication_1_0>()
               .SendHaaSOperationTimerResetCommand()
               .SetHaaSReminderTimerLimitBeep(timeSpan.TotalMinutes)
               .SerializeFapiCommunicationRequest();

            // A failed exchange returns false rather than throwing, so the Both case above can
            // still collect results from the other sides.
            if (!await _hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken))
            {
                _logger.LogWarning(
                    "Write Length Of Lease request failed.",
                    _hearingSystem.ToString(side));
                return false;
            }

            var response = _fapiSettingsViewerFactory
               .Create(request)
               .SelectService<SettingViewer_1_0>();
            // A missing error code counts as 0, so a reply without one is treated as success; any
            // non-zero code makes the method return false.
            var errorCode = response.HaaSReminderTimerLimitBeep.ErrorCode ?? 0;
            _logger.LogInformation(
                $"Wrote Length of lease to {timeSpan}. Error Code = {errorCode}.",
                _hearingSystem.ToString(side));
            return errorCode == 0;
        }

        public async Task<bool> EnableAsync(CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Both)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteHaasReminderTimerEnableStateAsync(true, cancellationToken, Side.Left);

                case ReceiverSide.Right:
                    return await WriteHaasReminderTimerEnableStateAsync(true, cancellationToken, Side.Right);

                case ReceiverSide.Both:
                    // Every known side is enabled in parallel, and the overall result is true only
                    // when each of them accepts the write.
                    var tasks = _hearingSystem.Sides.Select(s => WriteHaasReminderTimerEnableStateAsync(true, cancellationToken, s)).ToArray();
                    await Task.WhenAll(tasks);
                    return tasks.All(t => t.Result);

                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        public async Task<bool> DisableAsync(CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Both)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteHaasReminderTimerEnableStateAsync(false, cancellationToken, Side.Left);

                case ReceiverSide.Right:
                    return await WriteHaasReminderTimerEnableStateAsync(false, cancellationToken, Side.Right);

                case ReceiverSide.Both:
                    // Mirrors EnableAsync with false, so a side is disabled only when it passes
                    // the same support check.
                    var tasks = _hearingSystem.Sides.Select(s => WriteHaasReminderTimerEnableStateAsync(false, cancellationToken, s)).ToArray();
                    await Task.WhenAll(tasks);
                    return tasks.All(t => t.Result);

                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        private async Task<bool> WriteHaasReminderTimerEnableStateAsync(
            bool enable,
            CancellationToken cancellationToken,
            Side side)
        {
            side.ThrowIfUnknown();
            // Writing requires support just like reading, so an unsupported side throws here
            // instead of returning false.
            await CheckIfHearingAsAServiceIsSupported(side, cancellationToken);

            _logger.LogInformation(
                $"Writing Haas Reminder Timer Enable State to {enable}.",
                _hearingSystem.ToString(side));

            // The boolean is mapped onto the device's two-state enabled/disabled step, which
            // SetHaaSReminderTimerEnable takes in place of a bool.
            var value = enable ? EnabledDisabledStep.Enabled : EnabledDisabledStep.Disabled;
            var request = _fapiRequestGeneratorFactory
               .Create()
               .AsPermanentSetting()
               .SelectService<Communication_1_0>()
               .SetHaaSReminderTimerEnable(value)
               .SerializeFapiCommunicationRequest();

            if (!await _hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken))
            {
                _logger.LogWarning(
                    "Write Haas Reminder Timer Enable State request failed.",
                    _hearingSystem.ToString(side));
                return false;
            }

            var response = _fapiSettingsViewerFactory
               .Create(request)
               .SelectService<SettingViewer_1_0>();
            // As with the lease write, a null error code is taken as 0 and only 0 counts as
            // success.
            var errorCode = response.HaaSReminderTimerEnable.ErrorCode ?? 0;
            _logger.LogInformation(
                $"Wrote Haas Reminder Timer Enable State to {enable}. Error Code = {errorCode}.",
                _hearingSystem.ToString(side));
            return errorCode == 0;
        }

        /// <summary>
        /// Reads the current transaction counter for the side and stores it alongside the value, so
        /// the parameter checker has it available when it later decides whether this cached value
        /// is still up to date.
        /// </summary>
        private async Task SetCachedValue<T>(Side side, HearingInstrumentParameterKey<T> key, T value, CancellationToken cancellationToken)
        {
            // The counter is read after the device reply has been handled, so it reflects the
            // state following this exchange.
            var transactionCounterForSide = await _hearingSystem.Fapi().GetTransactionCounterAsync(side, cancellationToken);
            await _hearingInstrumentParameterChecker.SetValueAsync(
                key,
                new HearingInstrumentParameter<T>(
                    value,
                    transactionCounterForSide),
                cancellationToken);
        }

        /// <summary>
        /// Shared gate for every public operation and the write helpers; it reuses IsSupportedAsync
        /// and so benefits from its cached flag.
        /// </summary>
        private async Task CheckIfHearingAsAServiceIsSupported(Side side, CancellationToken cancellationToken)
        {
            if (!await IsSupportedAsync(side, cancellationToken))
            {
                throw new HearingAsAServiceNotSupportedException();
            }
        }

        private async Task<bool> CheckFapiServiceVersion(
            Side side,
            CancellationToken cancellationToken)
        {
            // Requests the contract list from the device for this side, then looks for the entry
            // whose Id equals Service.Id.
            var fapiContracts = await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            var deviceLocatorVersion = fapiContracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;
            // No matching contract leaves the version null, which counts as unsupported rather
            // than as an error.
            if (deviceLocatorVersion == null)
            {
                _logger.LogWarning(
                    $"Hearing System does not have a Hearing As A Service Contract.");
                return false;
            }

            // Only a major version of 1 or higher passes; a contract with major version 0 is
            // rejected and logged with its version.
            if (deviceLocatorVersion.Major < 1)
            {
                _logger.LogWarning(
                    $"Hearing As A Service Contract Version is not valid: {deviceLocatorVersion}.");
                return false;
            }

            return true;
        }
    }
}
