/*
 * Keeps the user's fitting country in configuration storage and asks a remote data-collection API
 * what that country allows. The anonymous-collection answer is cached in two configuration
 * entries, the last status and the time it was fetched, and reused for 24 hours;
 * SaveFittingCountry resets the fetch time whenever the country code changes, so the next check
 * calls the API. Blacklisted countries and countries without a code are refused locally, and the
 * pseudonymous check calls the API each time with no caching.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Microsoft.Extensions.Logging;
using Component.Consent.Apis;
using Component.Consent.Abstraction.Services;
using Component.Consent.Abstraction.Models;
using Component.Consent.Util;

namespace Component.Consent.Services
{
    public class FittingCountryService : IFittingCountryService
    {
        internal readonly ConfigurationKey<IsoCountry?> FittingCountryConfigKey = new($"{nameof(Component)}.{nameof(Consent)}.{nameof(FittingCountryService)}", nameof(FittingCountryConfigKey),null);
        /// <summary>
        /// Defaults to DateTime.MinValue, so before any fetch the elapsed time is far above 24
        /// hours and the API is called.
        /// </summary>
        internal readonly ConfigurationKey<DateTime> AnonymousDCAllowedCheckedAt = new($"{nameof(Component)}.{nameof(Consent)}.{nameof(FittingCountryService)}", nameof(AnonymousDCAllowedCheckedAt), DateTime.MinValue);
        internal readonly ConfigurationKey<bool> AnonymousDCAllowedLastStatus = new($"{nameof(Component)}.{nameof(Consent)}.{nameof(FittingCountryService)}", nameof(AnonymousDCAllowedLastStatus), false);
        
        private const int CachingIntervalInHours = 24;
        private readonly IConfigurationService _configurationService;
        private readonly IRestClientService _restClientService;
        private readonly ILogger<FittingCountryService> _logger;
        private readonly IDateTimeProvider _dateTimeProvider;

        public FittingCountryService(
            IConfigurationService configurationService,
            IRestClientService restClientService,
            ILogger<FittingCountryService> logger,
            IDateTimeProvider dateTimeProvider
        )
        {
            _configurationService = configurationService;
            _restClientService = restClientService;
            _logger = logger;
            _dateTimeProvider = dateTimeProvider;
        }

        public async Task<IEnumerable<IsoCountry>> GetAllCountries()
        {
            return await Task.FromResult(CountryUtil.AllCountries);
        }

        public async Task<IsoCountry?> GetFittingCountry()
        {
            return await _configurationService.GetConfiguration(FittingCountryConfigKey);
        }
        
        public async Task ClearFittingCountry()
        {
            await _configurationService.SetConfiguration(FittingCountryConfigKey, (IsoCountry?)null);
        }

        public async Task SaveFittingCountry(IsoCountry? fittingCountry)
        {
            var previousCountry = await _configurationService.GetConfiguration(FittingCountryConfigKey);
            // Codes are compared with null-safe access: replacing one code with a different one,
            // or setting or clearing a country, resets the fetch time; saving the same code again,
            // or null over null, does not.
            if (previousCountry?.Alpha2Code != fittingCountry?.Alpha2Code)
            {
                await _configurationService.SetConfiguration(AnonymousDCAllowedCheckedAt, DateTime.MinValue);
            }
            await _configurationService.SetConfiguration(FittingCountryConfigKey, fittingCountry);
        }

        public async Task<bool?> IsDataCollectionAllowed(IsoCountry? fittingCountry)
        {
            // A missing country yields null, meaning unknown, rather than false; a null API
            // response also yields null.
            if (fittingCountry == null) return null;

            var apiClient = _restClientService.CreateClient<IDataCollectionApi>();
            var isDataCollectionAllowed = await apiClient.IsDataCollectionAllowed(fittingCountry.Alpha2Code!);

            return isDataCollectionAllowed?.IsPseudonymousDataCollectionAllowed;
        }

        public async Task<bool> IsAnonymousDataCollectionAllowed(IsoCountry? fittingCountry)
        {
            // Both refusals return before the cache is read, so they neither use nor change the
            // cached status.
            if (fittingCountry?.Alpha2Code == null || await IsCountryBlacklisted(fittingCountry)) return false;
                      
            // The cached status is global, not per country: saving a different fitting country
            // resets the check time, so the next call queries the API.
            var lastCheckedDateTime = await _configurationService.GetConfiguration(AnonymousDCAllowedCheckedAt);
            var timeDifference = _dateTimeProvider.UtcNow - lastCheckedDateTime;
            // For example, a fetch 23.5 hours ago returns the cached status; one 24 or more hours
            // ago falls through to the API.
            if (timeDifference.TotalHours < CachingIntervalInHours)
            {
                return await _configurationService.GetConfiguration(AnonymousDCAllowedLastStatus);
            }

            _logger.LogInformation("{CachingIntervalInHours} passed hence calling API to check whether data collection is allowed or not for the fitting country {FittingCountry}", CachingIntervalInHours, fittingCountry.Alpha2Code);
            var apiClient = _restClientService.CreateClient<IDataCollectionApi>();
            var dataCollectionStatus = await apiClient.IsDataCollectionAllowed(fittingCountry.Alpha2Code);
            // A null response counts as not allowed, and that false is cached for the next 24
            // hours like any other answer.
            var isAllowed = dataCollectionStatus?.IsAnonymousDataCollectionAllowed ?? false;

            await _configurationService.SetConfiguration(AnonymousDCAllowedLastStatus, isAllowed);
            // The fetch time is written after the status, so the window starts only once the new
            // status is stored.
            await _configurationService.SetConfiguration(AnonymousDCAllowedCheckedAt, _dateTimeProvider.UtcNow);

            return isAllowed;
        }

        public Task<bool> IsCountryBlacklisted(IsoCountry fittingCountry)
        {
            // Matches on Alpha2Code only; the null-forgiving operator silences a nullable warning
            // and adds no check.
            return Task.FromResult(CountryUtil.AllBlacklistedCountries.Any(x => x.Alpha2Code == fittingCountry!.Alpha2Code));
        }
    }
}
