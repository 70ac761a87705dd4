/*
 * Resolves the patient's upid and checks it against the backend. The adapter supplies the upid for
 * the connected hearing system and fitting country. A per-environment dictionary of earlier
 * verification results is checked next, and only on a miss is the backend's verify endpoint called
 * and its answer stored. A upid is returned only when its details say it exists; otherwise an
 * empty string is returned, and the parameterless overload first looks up the fitting country.
 */
using Apps.Component.DataCollection.Contracts;
using Component.Consent.Abstraction.Services;
using Component.Consent.Apis;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Models.Payloads;
using Microsoft.Extensions.Logging;
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Component.Consent.Services
{
    internal class UpidService : IUpidService
    {
        private readonly IDataCollectionAdapter _dataCollectionAdapter;
        private readonly IFittingCountryService _fittingCountryService;
        private readonly IBleHearingSystemProvider _bleHearingSystemProvider;
        private readonly IRestClientService _restClientService;
        private readonly IConfigurationService _configurationService;
        private readonly Microsoft.Extensions.Logging.ILogger<UpidService> _logger;
        /// <summary>
        /// Builds one configuration key per environment, using "UPIDStatusDetailsConfig" as the
        /// service name, the environment text as the config name and an empty dictionary as the
        /// default, so each environment keeps its own map from upid to details.
        /// </summary>
        protected internal static readonly Func<string, ConfigurationKey<Dictionary<string, UpidDetails>>> UPIDStatusDetailsConfig = (environment) => new ConfigurationKey<Dictionary<string, UpidDetails>>("UPIDStatusDetailsConfig", environment, new Dictionary<string, UpidDetails>());

        public UpidService(IDataCollectionAdapter dataCollectionAdapter, IFittingCountryService fittingCountryService, IBleHearingSystemProvider bleHearingSystemProvider, IRestClientService restClientService, IConfigurationService configurationService, Microsoft.Extensions.Logging.ILogger<UpidService> logger)
        {
            _dataCollectionAdapter = dataCollectionAdapter;
            _fittingCountryService = fittingCountryService;
            _bleHearingSystemProvider = bleHearingSystemProvider;
            _restClientService = restClientService;
            _configurationService = configurationService;
            _logger = logger;
        }

        public async Task<string> GetUniquePatientId(string fittingCountryCode)
        {
            // The adapter gets the current BleHearingSystem. A null or empty upid is returned
            // unchanged, with no verification and no caching.
            string upid = await _dataCollectionAdapter.GetAndUpdateUniquePatientId(_bleHearingSystemProvider.BleHearingSystem, fittingCountryCode);
            if (string.IsNullOrEmpty(upid))
            {
                return upid;
            }

            var upidStatusConfigKey = await GetUpidStatusConfigKey();
            Dictionary<string, UpidDetails> savedupidStatusDetails = await _configurationService.GetConfiguration(upidStatusConfigKey);
            // On a cache hit no network call is made. An entry whose Exists is false yields an
            // empty string, so that upid is not verified again while the entry remains.
            if (savedupidStatusDetails != null && savedupidStatusDetails.ContainsKey(upid))
            {
                return savedupidStatusDetails[upid].Exists ? upid : string.Empty;
            }

            // This is null when the backend call failed or returned nothing. Nothing is cached in
            // that case, so the next call tries the backend again.
            UpidDetails? upidStatus = await GetUpidStatus(upid);
            if(upidStatus is not null)
            {
                // The ?. skips Add when no dictionary was read. The whole dictionary is then
                // written back, which persists the new entry.
                savedupidStatusDetails?.Add(upid, upidStatus);
                await _configurationService.SetConfiguration(upidStatusConfigKey, savedupidStatusDetails);
                return upidStatus.Exists ? upid : string.Empty;
            }

            return string.Empty;
        }

        public async Task<string?> GetUniquePatientId()
        {
            var fittingCountry = await _fittingCountryService.GetFittingCountry();
            // Here null means no fitting country is known. The other overload returns an empty
            // string for a upid that does not exist and passes on whatever empty value the adapter
            // gives.
            if (string.IsNullOrEmpty(fittingCountry?.Alpha2Code))
            {
                return null;
            }

            return await GetUniquePatientId(fittingCountry.Alpha2Code);
        }

        /// <summary>
        /// Catches Refit's ApiException for non-success replies as well as any other exception.
        /// Both are logged and turned into null, just like a null payload.
        /// </summary>
        private async Task<UpidDetails?> GetUpidStatus(string upid)
        {
            try
            {
                UpidDetails? payload = await _restClientService.CreateClient<IDataCollectionApi>().VerifyUpid(upid);
                if(payload != null)
                {
                    return payload;
                }
            }
            catch (ApiException ex)
            {
                _logger.LogError("Consent:Error occured in GetUniquePatientId {Ex}", ex);
                return null;
            }
            catch (Exception ex)
            {
                _logger.LogError("Consent:Error occured in GetUniquePatientId {Ex}", ex);
                return null;
            }
            return null;
        }
        private async Task<ConfigurationKey<Dictionary<string, UpidDetails>>> GetUpidStatusConfigKey()
        {
            // The environment is read from the global configuration, and its ToString value
            // becomes the config name of the cache key.
            var environment = await _configurationService.GetConfiguration<Component.Contracts.Models.Environment>(GlobalConfigurationKeys.Environment);
            return UPIDStatusDetailsConfig(environment.ToString());
        }

        public async Task ResetUniquePatientId()
        {
            // Only delegates to the adapter; the cached verification dictionary is left unchanged.
            await _dataCollectionAdapter.ResetUniquePatientId();
        }
    }
}
