/*
 * Answers three Own Voice Detection queries for one side of a hearing system: whether the feature
 * is supported, whether it is enabled, and whether its training succeeded. Each query first checks
 * a parameter cache and returns the stored value when it is up to date. Otherwise it gets a
 * version-specific command from the command factory, sends the command's request over FAPI,
 * deserializes the reply and stores it stamped with the device's transaction counter. The enabled
 * and training queries call IsSupportedAsync first and throw when it returns false, so the support
 * check, and any request it sends, runs before theirs. A failed write throws
 * WellbeingRequestFailedException and leaves the cache unchanged.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FapiAccessLayer;
using FapiProtocol.Core.Contracts;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.OwnVoiceDetection
{
    internal class OwnVoiceDetectionExtension : IOwnVoiceDetectionExtension
    {
        private readonly IFapiCommandFactory _fapiCommandFactory;
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IHearingSystem _hearingSystem;
        private readonly ILogger<OwnVoiceDetectionExtension> _logger;

        public OwnVoiceDetectionExtension(IHearingSystem hearingSystem, ILoggerFactory factory, IHearingInstrumentParameterChecker hearingInstrumentParameterChecker, IFapiCommandFactory fapiCommandFactory)
        {
            _hearingSystem = hearingSystem;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            _logger = factory.CreateLogger<OwnVoiceDetectionExtension>();
            _fapiCommandFactory = fapiCommandFactory;
        }

        /// <summary>
        /// Returns false without touching the cache when the side has no FAPI. An up-to-date cached
        /// flag is returned as is. Otherwise a missing or too-old OVD contract caches false, and
        /// only a valid contract leads to a device request.
        /// </summary>
        public async ValueTask<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            if (!_hearingSystem.Fapi().IsSupported(side))
            {
                _logger.LogInformation("Does not support FAPI - hence cannot support Own Voice Detection.", _hearingSystem.ToString(side));
                return false;
            }

            // The key combines the side with the device's discovery GUID, so cached values are
            // kept apart per side and per device.
            var isSupportedKey = WellbeingParameterKeys.OwnVoiceDetectionSupported(side, _hearingSystem.DiscoveryInformation().GetGuid(side));
            var parameterValueAvailability = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(isSupportedKey, cancellationToken);

            if (parameterValueAvailability.IsUpToDate)
            {
                var ownVoiceDetectionSupported = parameterValueAvailability.Parameter.Value;
                _logger.LogInformation($"Using cached value for IsSupported: {ownVoiceDetectionSupported}", _hearingSystem.ToString(side));
                return ownVoiceDetectionSupported;
            }

            // The false result is stored so that later calls can be answered from the cache
            // instead of fetching the contracts again.
            if (!await CheckFapiServiceVersion(side, cancellationToken))
            {
                await SetCachedValue(side, isSupportedKey, false, cancellationToken);
                return false;
            }

            // Fetches the contract list a second time, here to read the version that selects the
            // command's service.
            var contractVersion = await GetFapiContractVersion(side, cancellationToken);

            var fapiCommand = _fapiCommandFactory.GetOwnVoiceDetectionAvailableFapiCommand(contractVersion);

            var fapiRequest = fapiCommand.GetFapiRequest();

            var success = await _hearingSystem.Fapi().WriteDataAsync(side, fapiRequest, cancellationToken);

            if (!success)
            {
                _logger.LogWarning("Is Own Voice Detection Supported request failed.", _hearingSystem.ToString(side));
                throw new WellbeingRequestFailedException("Is Own Voice Detection Supported");
            }

            // Deserialize runs only after the write succeeded, so it reads the reply to the
            // request just sent.
            var ownVoiceSupported = fapiCommand.Deserialize();
            await SetCachedValue(side, isSupportedKey, ownVoiceSupported, cancellationToken);

            _logger.LogInformation($"Own Voice Detection is supported : {ownVoiceSupported}.", _hearingSystem.ToString(side));
            return ownVoiceSupported;
        }

        /// <summary>
        /// Throws OwnVoiceDetectionNotSupportedException when IsSupportedAsync returns false. That
        /// call may itself send a request and cache a result before the enabled flag is looked up.
        /// </summary>
        public async ValueTask<bool> GetOwnVoiceDetectionEnabledAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            if (!await IsSupportedAsync(side, cancellationToken))
            {
                throw new OwnVoiceDetectionNotSupportedException();
            }

            _logger.LogInformation("Get Own Voice Detection Enabled state.", _hearingSystem.ToString(side));
            
            var isEnabledKey = WellbeingParameterKeys.OwnVoiceDetectionEnabled(side, _hearingSystem.DiscoveryInformation().GetGuid(side));
            var parameterValueAvailability = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(isEnabledKey, cancellationToken);

            if (parameterValueAvailability.IsUpToDate)
            {
                var parameterValue = parameterValueAvailability.Parameter.Value;
                _logger.LogInformation($"Using cached value for Own Voice Detection Enabled: {parameterValue}", _hearingSystem.ToString(side));
                return parameterValue;
            }

            // Passes along whatever GetFapiContractVersion yields, which is null when no OVD
            // contract is listed.
            var contractVersion = await GetFapiContractVersion(side, cancellationToken);

            var fapiCommand = _fapiCommandFactory.GetOwnVoiceDetectionEnableFapiCommand(contractVersion);

            var fapiRequest = fapiCommand.GetFapiRequest();

            var success = await _hearingSystem.Fapi().WriteDataAsync(side, fapiRequest, cancellationToken);

            if (!success)
            {
                _logger.LogWarning("Get OwnVoiceDetection Enabled request failed.", _hearingSystem.ToString(side));
                throw new WellbeingRequestFailedException("Get DataLogging enabled");
            }

            var ovdDetectionEnabled = fapiCommand.Deserialize();
            // Cached only after a successful write, so a failed request leaves any earlier cached
            // value in place.
            await SetCachedValue(side, isEnabledKey, ovdDetectionEnabled, cancellationToken);

            _logger.LogInformation($"OwnVoiceDetection Enabled is {ovdDetectionEnabled}.", _hearingSystem.ToString(side));
            return ovdDetectionEnabled;
        }
        
        /// <summary>
        /// Follows the same order as the enabled query: support check, cache lookup, contract
        /// version, request, then deserialize and cache.
        /// </summary>
        public async ValueTask<bool> GetOwnVoiceDetectionTrainingSuccessfulAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            if (!await IsSupportedAsync(side, cancellationToken))
            {
                throw new OwnVoiceDetectionNotSupportedException();
            }
            
            var isSuccessfulKey = WellbeingParameterKeys.OwnVoiceDetectionTrainingSuccessful(side, _hearingSystem.DiscoveryInformation().GetGuid(side));
            var parameterValueAvailability = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(isSuccessfulKey, cancellationToken);

            if (parameterValueAvailability.IsUpToDate)
            {
                var parameterValue = parameterValueAvailability.Parameter.Value;
                _logger.LogInformation($"Using cached value for Ovd Training Successful: {parameterValue}", _hearingSystem.ToString(side));
                return parameterValue;
            }
            
            var contractVersion = await GetFapiContractVersion(side, cancellationToken);

            var fapiCommand = _fapiCommandFactory.GetOwnVoiceDetectionTrainingSuccessfulFapiCommand(contractVersion);

            var fapiRequest = fapiCommand.GetFapiRequest();

            var success = await _hearingSystem.Fapi().WriteDataAsync(side, fapiRequest, cancellationToken);

            if (!success)
            {
                _logger.LogWarning($"Get OwnVoiceDetectionTrainingSuccessful request failed.", _hearingSystem.ToString(side));
                throw new WellbeingRequestFailedException("Get OwnVoiceDetectionTrainingSuccessful failed");
            }

            var ovdTrainingSuccessful = fapiCommand.Deserialize();
            await SetCachedValue(side, isSuccessfulKey, ovdTrainingSuccessful, cancellationToken);

            _logger.LogInformation($"OwnVoiceDetectionTrainingSuccessful is {ovdTrainingSuccessful}.", _hearingSystem.ToString(side));
            return ovdTrainingSuccessful;
        }

        /// <summary>
        /// Takes the first contract whose Id equals the OVD service id and accepts it only when its
        /// major version is at least 3. For example, 2.9 fails and 3.0 passes. A missing contract,
        /// or one with a null version, also returns false.
        /// </summary>
        private async Task<bool> CheckFapiServiceVersion(Side side, CancellationToken cancellationToken)
        {
            var fapiContracts = await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

            var serviceVersion = fapiContracts.FirstOrDefault(c => c.Id == (long) FapiAccessLayer.ProductFapiService.OwnVoiceDetection.Service.Id)?.Version;

            if (serviceVersion == null)
            {
                _logger.LogWarning("Hearing System does not have a Own Voice Detection contract.", _hearingSystem.ToString(side));
                return false;
            }

            if (serviceVersion.Major < 3)
            {
                _logger.LogWarning($"Own Voice Detection contract version is not valid: {serviceVersion}.", _hearingSystem.ToString(side));
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Reads the device's current transaction counter and stores it with the value, so each
        /// cache entry records the transaction count it was read at. This costs one extra FAPI call
        /// per store.
        /// </summary>
        private async Task SetCachedValue<T>(Side side, HearingInstrumentParameterKey<T> key, T value, CancellationToken cancellationToken)
        {
            var transactionCounter = await _hearingSystem.Fapi().GetTransactionCounterAsync(side, cancellationToken);
            await _hearingInstrumentParameterChecker.SetValueAsync(key, new HearingInstrumentParameter<T>(value, transactionCounter), cancellationToken);
        }
        
        /// <summary>
        /// Returns the version of the first contract matching the OVD service id, or null when none
        /// matches.
        /// </summary>
        private async Task<Version> GetFapiContractVersion(Side side, CancellationToken cancellationToken)
        {
            var fapiContract = await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            var service = fapiContract.FirstOrDefault(c => c.Id == (long) FapiAccessLayer.ProductFapiService.OwnVoiceDetection.Service.Id);
            return service?.Version;
        }
    }
}
