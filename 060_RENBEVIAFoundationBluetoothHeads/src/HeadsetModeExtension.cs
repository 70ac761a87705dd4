/*
 * Reads and writes a hearing instrument's headset mode over FAPI and reports when headset-mode
 * streaming starts or stops. Each request path looks up the headset mode service's contract
 * version for the side, builds a request with the matching Communication generator, and sends it
 * with WriteDataAsync. It then reads the reply through the SettingViewer of the same version,
 * created from that same request object. Enabling, disabling and the enabled check first call
 * IsSupportedAsync, whose answer is cached per side and device. Streaming-source events from the
 * hearing system update one shared flag that drives StreamingActiveChanged.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using FapiAccessLayer.Exceptions;
using static FapiAccessLayer.ProductFapiService.HeadsetMode;
using FapiProtocol.Core.Contracts;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.HeadsetMode.Abstractions;
using RENBEVIA.Foundation.Bluetooth.HeadsetMode.Abstractions.Models;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.HeadsetMode
{
    internal class HeadsetModeExtension : IHeadsetModeExtension
    {
        /// <summary>
        /// Raised with true when headset-mode streaming starts and false when it stops, and only
        /// when the shared flag actually changes.
        /// </summary>
        public event EventHandler<bool>? StreamingActiveChanged;
        private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
        private readonly IFapiSettingViewerFactory _fapiSettingsViewerFactory;
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IHearingSystem _hearingSystem;
        private readonly ILogger<HeadsetModeExtension> _logger;
        /// <summary>
        /// Last streaming state seen in source-change events, shared by both sides; it starts
        /// false, so the first headset-mode event raises true.
        /// </summary>
        private bool _headsetModeActive;

        public HeadsetModeExtension(IHearingSystem hearingSystem, IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
            IFapiSettingViewerFactory fapiSettingsViewerFactory, ILoggerFactory factory, IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
        {
            _hearingSystem = hearingSystem;
            _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
            _fapiSettingsViewerFactory = fapiSettingsViewerFactory;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            _logger = factory.CreateLogger<HeadsetModeExtension>();
            // Subscribing here lets the flag follow source changes without any method being called
            // first.
            _hearingSystem.Streaming().SourceChanged += OnStreamingSourceChanged;
        }

        /// <summary>
        /// Turns headset mode off on one side or both; Left and Right map directly to the matching
        /// Side, and any other ReceiverSide value throws.
        /// </summary>
        public async Task<bool> DisableAsync(CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteHeadsetModeEnableStateAsync(false, cancellationToken, Side.Left);

                case ReceiverSide.Right:
                    return await WriteHeadsetModeEnableStateAsync(false, cancellationToken, Side.Right);

                case ReceiverSide.Both:
                    // For Both, the writes to the sides run concurrently, and each side first
                    // passes its own support check.
                    var tasks = _hearingSystem.Sides.Select(s => WriteHeadsetModeEnableStateAsync(false, cancellationToken, s)).ToArray();
                    // If any side throws, for example because it lacks headset mode, WhenAll
                    // rethrows that exception here once all writes finish, so no bool is returned.
                    await Task.WhenAll(tasks);
                    // True only when every side reported success; left true and right false gives
                    // false.
                    return tasks.All(t => t.Result);

                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        /// <summary>
        /// Mirrors DisableAsync with the enable flag set to true, including the concurrent Both
        /// case.
        /// </summary>
        public async Task<bool> EnableAsync(CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteHeadsetModeEnableStateAsync(true, cancellationToken, Side.Left);

                case ReceiverSide.Right:
                    return await WriteHeadsetModeEnableStateAsync(true, cancellationToken, Side.Right);

                case ReceiverSide.Both:
                    var tasks = _hearingSystem.Sides.Select(s => WriteHeadsetModeEnableStateAsync(true, cancellationToken, s)).ToArray();
                    await Task.WhenAll(tasks);
                    return tasks.All(t => t.Result);

                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        /// <summary>
        /// Reads the stored enable state for one side. It throws HeadsetModeNotSupportedException
        /// when the side lacks headset mode and HeadsetModeRequestFailedException when the send
        /// fails, rather than returning false.
        /// </summary>
        public async ValueTask<bool> IsEnabledAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            await CheckIfHeadsetModeIsSupported(side, cancellationToken);
            var contracts = await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            // The support check above throws when this same lookup finds no contract with the
            // headset mode service Id.
            var contractVersion = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;
            _logger.LogInformation($"Writing Is Enabled via FAPI HeadSet Mode Service {contractVersion}.", _hearingSystem.ToString(side));

            FapiRequest request;
            // Only 1.1 and 1.2 get their own generator; every other version is read through the
            // 1.3 service.
            if (contractVersion.Major == 1 && contractVersion.Minor == 1)
            {
                request = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting().SelectService<Communication_1_1>().GetHsmEnable().SerializeFapiCommunicationRequest();
            }
            else if (contractVersion.Major == 1 && contractVersion.Minor == 2)
            {
                request = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting().SelectService<Communication_1_2>().GetHsmEnable().SerializeFapiCommunicationRequest();
            }
            else
            {
                request = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting().SelectService<Communication_1_3>().GetHsmEnable().SerializeFapiCommunicationRequest();
            }

            // A false result from WriteDataAsync ends the read with an exception rather than a
            // false value.
            if (!await _hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken))
            {
                _logger.LogWarning("Get Enabled request failed.", _hearingSystem.ToString(side));
                throw new HeadsetModeRequestFailedException("Get Enabled");
            }

            // Any FapiAccessException raised while reading the reply is rethrown as
            // OperationFailedException.
            try
            {
                bool taskResult;
                // The viewer is built from the request object after it was sent and must follow
                // the same version branches as the generator above, so both chains have to change
                // together.
                if (contractVersion.Major == 1 && contractVersion.Minor == 1)
                {
                    taskResult = _fapiSettingsViewerFactory.Create(request).SelectService<SettingViewer_1_1>().HsmEnable.EnsureSuccessValue.ToBool();
                }
                else if (contractVersion.Major == 1 && contractVersion.Minor == 2)
                {
                    taskResult = _fapiSettingsViewerFactory.Create(request).SelectService<SettingViewer_1_2>().HsmEnable.EnsureSuccessValue.ToBool();
                }
                else
                {
                    taskResult = _fapiSettingsViewerFactory.Create(request).SelectService<SettingViewer_1_3>().HsmEnable.EnsureSuccessValue.ToBool();
                }

                _logger.LogInformation($"Wrote IsEnabled via FAPI HeadSet Mode Service {contractVersion} with result {taskResult}.", _hearingSystem.ToString(side));
                return taskResult;
            }
            catch (FapiAccessException ex)
            {
                // Only the message of the FAPI exception is carried into the new exception.
                throw new OperationFailedException(ex.Message);
            }
        }

        /// <summary>
        /// Queries each side's current source concurrently and returns true if at least one side
        /// streams from headset mode. It asks the devices directly and neither reads nor updates
        /// _headsetModeActive.
        /// </summary>
        public async ValueTask<bool> IsStreamingActiveAsync(CancellationToken cancellationToken)
        {
            var tasks = _hearingSystem.Sides.Select(s => _hearingSystem.Streaming().GetSourceAsync(s, cancellationToken).AsTask()).ToList();
            await Task.WhenAll(tasks);
            return tasks.Any(t => t.Result == StreamingSource.HeadsetMode);
        }

        /// <summary>
        /// Decides whether one side supports headset mode, preferring a cached answer. A missing
        /// headset mode contract or missing FAPI support returns false without caching, while an
        /// answer read from the device is cached with the side's transaction counter.
        /// </summary>
        public async ValueTask<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            var contracts = await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            // A null contract list means discovery failed and is treated as an error, unlike a
            // list that merely lacks the headset mode service.
            if (contracts == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }

            var contractVersion = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;
            if (contractVersion == null)
            {
                _logger.LogError("HeadsetMode Service version is null.");
                return false;
            }

            _logger.LogInformation($"Reading IsSupported via FAPI HeadSet Mode Service {contractVersion}.", _hearingSystem.ToString(side));
            if (!_hearingSystem.Fapi().IsSupported(side))
            {
                _logger.LogInformation("Does not support FAPI - hence cannot support Headset Mode.", _hearingSystem.ToString(side));
                return false;
            }

            // The key combines the side with the device Guid, so each physical instrument has its
            // own cached answer.
            var isSupportedKey = HeadsetModeParameterKeys.HeadsetModeSupported(side, _hearingSystem.DiscoveryInformation().GetGuid(side));
            var supportedAvailability = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(isSupportedKey, cancellationToken);
            // An up-to-date cache hit skips the FAPI round trip entirely.
            if (supportedAvailability.IsUpToDate)
            {
                var isSupported = supportedAvailability.Parameter.Value;
                _logger.LogInformation($"Using cached value for IsSupported: {isSupported}", _hearingSystem.ToString(side));
                return isSupported;
            }

            // A major version below 1 is stored in the cache as unsupported, just like an answer
            // read from the device.
            if (contractVersion.Major < 1)
            {
                _logger.LogWarning($"Headset Mode Contract Version is not valid: {contractVersion}.", _hearingSystem.ToString(side));
                await SetCachedValue(side, isSupportedKey, false, cancellationToken);
                return false;
            }

            FapiRequest request;
            // Versions 1.1, 1.2 and 1.3 pick their own service and everything else uses 2.0; for
            // example 1.0 or 1.4 has Major 1 but matches no branch and is sent as 2.0, as is any
            // 3.x.
            if (contractVersion.Major == 1 && contractVersion.Minor == 1)
            {
                request = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting().SelectService<Communication_1_1>().GetHsmAvailable().SerializeFapiCommunicationRequest();
            }
            else if (contractVersion.Major == 1 && contractVersion.Minor == 2)
            {
                request = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting().SelectService<Communication_1_2>().GetHsmAvailable().SerializeFapiCommunicationRequest();
            }
            else if (contractVersion.Major == 1 && contractVersion.Minor == 3)
            {
                request = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting().SelectService<Communication_1_3>().GetHsmAvailable().SerializeFapiCommunicationRequest();
            }
            else
            {
                request = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting().SelectService<Communication_2_0>().GetHsmAvailable().SerializeFapiCommunicationRequest();
            }

            // A failed send throws HeadsetModeRequestFailedException and leaves the cache
            // untouched.
            if (!await _hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken))
            {
                _logger.LogWarning("Is Supported request failed.", _hearingSystem.ToString(side));
                throw new HeadsetModeRequestFailedException("Is Supported");
            }

            try
            {
                bool taskResult;
                // Must follow the same version branches as the request above, so the reply is
                // parsed with the generator's service version.
                if (contractVersion.Major == 1 && contractVersion.Minor == 1)
                {
                    taskResult = _fapiSettingsViewerFactory.Create(request).SelectService<SettingViewer_1_1>().HsmAvailable.EnsureSuccessValue.ToBool();
                }
                else if (contractVersion.Major == 1 && contractVersion.Minor == 2)
                {
                    taskResult = _fapiSettingsViewerFactory.Create(request).SelectService<SettingViewer_1_2>().HsmAvailable.EnsureSuccessValue.ToBool();
                }
                else if (contractVersion.Major == 1 && contractVersion.Minor == 3)
                {
                    taskResult = _fapiSettingsViewerFactory.Create(request).SelectService<SettingViewer_1_3>().HsmAvailable.EnsureSuccessValue.ToBool();
                }
                else
                {
                    taskResult = _fapiSettingsViewerFactory.Create(request).SelectService<SettingViewer_2_0>().HsmAvailable.EnsureSuccessValue.ToBool();
                }

                // Caching happens only after the reply was parsed, so an exception while parsing
                // stores nothing.
                await SetCachedValue(side, isSupportedKey, taskResult, cancellationToken);
                _logger.LogInformation($"Read IsSupported via FAPI HeadSet Mode Service {contractVersion} with result {taskResult}.", _hearingSystem.ToString(side));
                return taskResult;
            }
            catch (FapiAccessException ex)
            {
                throw new OperationFailedException(ex.Message);
            }
        }

        /// <summary>
        /// Turns a false IsSupportedAsync result into HeadsetModeNotSupportedException; exceptions
        /// thrown by IsSupportedAsync pass through unchanged.
        /// </summary>
        private async Task CheckIfHeadsetModeIsSupported(Side side, CancellationToken cancellationToken)
        {
            if (!await IsSupportedAsync(side, cancellationToken))
            {
                throw new HeadsetModeNotSupportedException();
            }
        }

        /// <summary>
        /// Both sides feed the one flag, so events fire only on transitions. When left reports
        /// HeadsetMode while the flag is false, the flag is set and true is raised. A later
        /// HeadsetMode report from right raises nothing. Any non-headset source from either side
        /// then clears the flag and raises false.
        /// </summary>
        private void OnStreamingSourceChanged(object? sender, StreamingSourceChangedArgs e)
        {
            if ((e.Source == StreamingSource.HeadsetMode) && !_headsetModeActive)
            {
                _logger.LogInformation("Headset Mode Streaming was started.", _hearingSystem.ToString(e.Side));
                _headsetModeActive = true;
                StreamingActiveChanged?.Invoke(this, _headsetModeActive);
            }

            if ((e.Source != StreamingSource.HeadsetMode) && _headsetModeActive)
            {
                _logger.LogInformation("Headset Mode Streaming was stopped.", _hearingSystem.ToString(e.Side));
                _headsetModeActive = false;
                StreamingActiveChanged?.Invoke(this, _headsetModeActive);
            }
        }

        /// <summary>
        /// Stores the value paired with the side's FAPI transaction counter, read just before
        /// storing.
        /// </summary>
        private async Task SetCachedValue<T>(Side side, HearingInstrumentParameterKey<T> key, T value, CancellationToken cancellationToken)
        {
            var cnt = await _hearingSystem.Fapi().GetTransactionCounterAsync(side, cancellationToken);
            await _hearingInstrumentParameterChecker.SetValueAsync(key, new HearingInstrumentParameter<T>(value, cnt), cancellationToken);
        }

        /// <summary>
        /// Shared by EnableAsync and DisableAsync. Unlike the read paths, a failed send or a
        /// nonzero error code returns false instead of throwing, though an unsupported side still
        /// throws.
        /// </summary>
        private async Task<bool> WriteHeadsetModeEnableStateAsync(bool enable, CancellationToken cancellationToken, Side side)
        {
            side.ThrowIfUnknown();

            await CheckIfHeadsetModeIsSupported(side, cancellationToken);

            var fapiContracts = await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            var version = fapiContracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;
            _logger.LogInformation($"Writing Headset Mode Enable State to {enable}.", _hearingSystem.ToString(side));

            FapiRequest request;
            var enableState = enable ? OnOffStep.On : OnOffStep.Off;

            // Uses the same version mapping as IsEnabledAsync: 1.1 and 1.2 get their own service
            // and every other version uses 1.3.
            if (version.Major == 1 && version.Minor == 1)
            {
                request = _fapiRequestGeneratorFactory.Create().AsPermanentSetting().SelectService<Communication_1_1>().SetHsmEnable(enableState).SerializeFapiCommunicationRequest();
            }
            else if (version.Major == 1 && version.Minor == 2)
            {
                request = _fapiRequestGeneratorFactory.Create().AsPermanentSetting().SelectService<Communication_1_2>().SetHsmEnable(enableState).SerializeFapiCommunicationRequest();
            }
            else
            {
                request = _fapiRequestGeneratorFactory.Create().AsPermanentSetting().SelectService<Communication_1_3>().SetHsmEnable(enableState).SerializeFapiCommunicationRequest();
            }

            if (!await _hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken))
            {
                _logger.LogWarning("Write Headset Mode Enable State request failed.", _hearingSystem.ToString(side));
                return false;
            }

            int result;
            if (version.Major == 1 && version.Minor == 1)
            {
                // A missing ErrorCode counts as 0, so a reply without one is reported as success;
                // nothing here catches exceptions.
                result = _fapiSettingsViewerFactory.Create(request).SelectService<SettingViewer_1_1>().HsmEnable.ErrorCode ?? 0;
            }
            else if (version.Major == 1 && version.Minor == 2)
            {
                result = _fapiSettingsViewerFactory.Create(request).SelectService<SettingViewer_1_2>().HsmEnable.ErrorCode ?? 0;
            }
            else
            {
                result = _fapiSettingsViewerFactory.Create(request).SelectService<SettingViewer_1_3>().HsmEnable.ErrorCode ?? 0;
            }

            _logger.LogInformation($"Wrote Headset Mode Enable State to {enable}. Error Code = {result}.", _hearingSystem.ToString(side));

            return result == 0;
        }
    }
}
