/*
 * Resolves a unique patient id by checking stored configuration first, then reading the hearing
 * aid over Bluetooth, and, in the country-code overload, finally calling the Telecare API. Every
 * source goes through one validity check, so blank, malformed or all-zero GUID strings count as
 * missing. Configuration is the shared state: a valid id from the hearing aid or the API is
 * written back, and an invalid hearing-aid id clears it. Failures are logged and returned as null
 * instead of thrown.
 */
using Apps.Component.DataCollection.Apis;
using Apps.Component.DataCollection.Apis.Payloads;
using Apps.Component.DataCollection.Configurations;
using Component.Contracts;
using System;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.DataCollection.Abstractions;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Apps.Component.DataCollection
{
    public class DataCollectionAdapter : Apps.Component.DataCollection.Contracts.IDataCollectionAdapter
    {
        private readonly IConfigurationService _configurationService;
        private readonly IAuthenticationService _authenticationService;
        private readonly IInternetConnectivityWatchdog _internetConnectivityWatchdog;        
        /// <summary>
        /// Invoked once per Telecare lookup to obtain the client.
        /// </summary>
        private readonly Func<ITelecareApi> _telecareApi;
        private readonly string TelecareScope = "Telecare";
        /// <summary>
        /// Empty GUID as 32 zeros without hyphens, so IsConsentNullOrEmpty can reject that form
        /// with a plain string compare.
        /// </summary>
        private readonly string _guidEmpty = Guid.Empty.ToString().Replace("-", "");
        public DataCollectionAdapter(IConfigurationService configurationService, IAuthenticationService authenticationService, IInternetConnectivityWatchdog internetConnectivityWatchdog, Func<ITelecareApi> telecareApi)
        {
            _configurationService = configurationService;
            _authenticationService = authenticationService;
            _internetConnectivityWatchdog = internetConnectivityWatchdog;
            _telecareApi = telecareApi;
        }

        public async Task ResetUniquePatientId()
        {
            // Storing null clears the cached id, so the next GetAndUpdateUniquePatientId goes back
            // to the hearing aid.
            await _configurationService.SetConfiguration<string>(ConfigurationKeys.UniquePatientId, null);
        }

        public async Task<string> GetAndUpdateUniquePatientId(IHearingSystem hearingSystem)
        {
            string upid;
            try
            {
                upid = await _configurationService.GetConfiguration<string>(ConfigurationKeys.UniquePatientId);
                Log.Message($"Read unique patient id from configuration : {upid}");

                // The hearing aid is queried only when the stored value is missing or invalid; a
                // valid cached id skips Bluetooth entirely.
                if (IsConsentNullOrEmpty(upid))
                {
                    upid = await GetUpidUsingBleConnection(hearingSystem);
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Error occurred while getting/updating unique patient id : {ex.Message}");
                Log.Exception(ex);
                // Any failure, from configuration or Bluetooth, yields null rather than
                // propagating, so callers must treat null as not available.
                upid = null;
            }
            return upid;
        }

        public async Task<string> GetAndUpdateUniquePatientId(IHearingSystem hearingSystem, string fittingCountryTwoLetterIsoCode)
        {
            // Reuses the cache-then-Bluetooth lookup; the web API is consulted only when that
            // yields no valid id.
            var upid = await GetAndUpdateUniquePatientId(hearingSystem);
            if (IsConsentNullOrEmpty(upid))
            {
                upid = await GetUpidUsingTelecareConnection(fittingCountryTwoLetterIsoCode);
                if (!IsConsentNullOrEmpty(upid))
                {
                    // Persists the API result so later calls find it in configuration.
                    await _configurationService.SetConfiguration<string>(ConfigurationKeys.UniquePatientId, upid);
                }
            }
            return upid;
        }


        private async Task<string> GetUpidUsingBleConnection(IHearingSystem hearingSystem)
        {
            if (hearingSystem == null)
            {
                Log.Message("Cannot do readout as provided hearing system is null  ");
                return null;
            }            
            // Prefers the left device when present, otherwise uses the right one.
            var side = hearingSystem.HasSide(Side.Left) ? Side.Left : Side.Right;      
            var upid = await hearingSystem.DataCollection().GetUniquePatientId(side, CancellationToken.None);
            Log.Message($"Read unique patient id from hearing aids : {upid}");
            // An invalid id on the hearing aid also clears the stored value, so an outdated
            // configuration entry is not kept.
            if (IsConsentNullOrEmpty(upid))
            {
                await _configurationService.SetConfiguration<string>(ConfigurationKeys.UniquePatientId, null);
                return null;
            }
            await _configurationService.SetConfiguration<string>(ConfigurationKeys.UniquePatientId, upid);
            return upid;
        }

        private async Task<string> GetUpidUsingTelecareConnection(string fittingCountryCode)
        {
            try
            {
                Log.Message("Getting  UPID using Telecare connection");
                // Without internet the lookup ends early with null, before any token request.
                if (!await _internetConnectivityWatchdog.IsInternetConnected())
                {
                    Log.Message("Getting  UPID using Telecare connection but internet not connectedhence returning null UPID");
                    return null;
                }
                Log.Message("Getting Telecare token using Telecare scope");
                var token = await _authenticationService.GetToken(TelecareScope);
                // A null token object and an empty token string both stop the lookup.
                if (string.IsNullOrEmpty(token?.Token))
                {
                    Log.Message("Telecare token is null or empty hence returning null UPID");
                    return null;
                }
                Log.Message($"Getting UPID using API and telecare token");
                var accessToken = $"Bearer {token.Token}";
                var upidResponse = await _telecareApi().GetUpid(accessToken, fittingCountryCode);
                // The API answer passes the same validity check as stored and hearing-aid values.
                if (IsConsentNullOrEmpty(upidResponse?.Upid))
                {
                    Log.Message("UPID recieved from API not valid, hence returning null UPID");
                    return null;
                }
                Log.Message($"Saving and returning UPI received from API");
                await _configurationService.SetConfiguration<string>(ConfigurationKeys.UniquePatientId, upidResponse.Upid);
                Log.Message($"Read unique patient id from telecare connection : {upidResponse.Upid}");
                return upidResponse.Upid;
            }
            catch (Exception ex)
            {
                // Exceptions here, including HTTP errors raised by the Refit client, are logged
                // and reported as null.
                Log.Exception(ex);
                return null;
            }
        }

        public async Task<string> GetUniquePatientId()
        {
            // Returns the stored value as is, with no validation and no device or network lookup.
            return await _configurationService.GetConfiguration<string>(ConfigurationKeys.UniquePatientId);
        }
        /// <summary>
        /// An id counts as missing when it is blank, equals the hyphenless empty GUID, fails GUID
        /// parsing, or parses to Guid.Empty. For example, "abc" fails parsing and
        /// "00000000-0000-0000-0000-000000000000" parses to Guid.Empty; both return true.
        /// </summary>
        private bool IsConsentNullOrEmpty(string consentId)
        {
            if (string.IsNullOrWhiteSpace(consentId) ||
                consentId.Equals(_guidEmpty, StringComparison.InvariantCultureIgnoreCase) ||
                !Guid.TryParse(consentId.ToString(), out Guid result))
            {
                return true;
            }
            if (result.Equals(Guid.Empty)) return true;
            return false;
        }
    }
}
