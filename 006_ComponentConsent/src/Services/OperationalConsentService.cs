/*
 * Tracks operational consent per feature and asks the user for it through a navigation page.
 * Statuses live in configuration storage keyed by feature and default to NotSet; UpdateConsent
 * writes a status and raises ConsentStatusChanged with the old and new values. Requesting consent
 * navigates to the page registered for the feature and awaits a task that completes when the
 * navigation service raises ConsentRequestCompleted. One TaskCompletionSource field holds the
 * pending request, and each launch replaces it, so the completion event resolves whichever request
 * was set up last.
 */
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Exceptions;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Repositories;
using Component.Consent.Abstraction.Services;
using Component.Consent.Configurations;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.Navigation;
using Microsoft.Extensions.Logging;

namespace Component.Consent.Services
{
    internal class OperationalConsentService : IOperationalConsentService
    {
        /// <summary>
        /// Unwritten features read as NotSet, the only status that makes RequestConsentFromUser
        /// open the page.
        /// </summary>
        internal static readonly Func<string, ConfigurationKey<ConsentStatus>> OperationalConsentStatusConfigKey = featureKey => new ConfigurationKey<ConsentStatus>(nameof(OperationalConsentStatusConfigKey), featureKey, ConsentStatus.NotSet);
        private readonly IConfigurationService _configurationService;
        private readonly IConfigurationRepository _configurationRepository;
        private readonly IConsentNavigationService _consentNavigationService;

        public event EventHandler<ConsentStatusChangedEventArgs>? ConsentStatusChanged;
        public ILogger<OperationalConsentService> Logger { get; }

        protected readonly ILocalizationService LocalizationService;

        public OperationalConsentService(IConfigurationService configurationService, IConfigurationRepository configurationRepository, IConsentNavigationService consentNavigationService, ILogger<OperationalConsentService> logger, ILocalizationService localizationService)
        {
            _configurationService = configurationService;
            _configurationRepository = configurationRepository;
            _consentNavigationService = consentNavigationService;
            Logger = logger;
            LocalizationService = localizationService;
        }

        public async Task<bool> IsConsentRequired(string featureKey)
        {
            try
            {
                Logger.LogInformation("ConsentService:IsConsentRequired - for the feature {FeatureKey}", featureKey);
                // Any returned configuration counts as requiring consent and null does not; only
                // the not-registered exception is mapped to false, and other exceptions reach the
                // caller.
                var configuration = await _configurationRepository.Get(featureKey);
                return configuration != null;
            }
            catch (ConsentConfigurationNotRegisteredException e)
            {
                Logger.LogInformation(e, "{ErrorMessage} hence returning false", e.Message);
                return false;
            }
        }

        public async Task<ConsentStatus> GetConsentStatus(string featureKey)
        {
            Logger.LogInformation("ConsentService:GetConsentStatus - for the feature {FeatureKey}", featureKey);
            return await _configurationService.GetConfiguration(OperationalConsentStatusConfigKey(featureKey));
        }

        public async Task<ConsentStatus> RequestConsentFromUser(string featureKey)
        {
            Logger.LogInformation("ConsentService: RequestConsentFromUser - for the feature {FeatureKey}", featureKey);
            ConsentStatus consentStatus = await GetConsentStatus(featureKey);
            // Any stored status other than NotSet, granted or not, is returned without asking
            // again.
            if (consentStatus != ConsentStatus.NotSet)
            {
                return consentStatus;
            }

            var generalConsentStatus = await GetConsentStatus(GeneralConsentConfiguration.FEATURE_KEY);

            // General Consent is special and should not ask for operational Consent 
            if (featureKey != GeneralConsentConfiguration.FEATURE_KEY && generalConsentStatus == ConsentStatus.NotSet)
            {
                await RequestOperationalConsent(GeneralConsentConfiguration.FEATURE_KEY);
            }

            return await RequestOperationalConsent(featureKey);
        }

        private async Task<ConsentStatus> RequestOperationalConsent(string featureKey)
        {
            var consentConfiguration = await _configurationRepository.Get(featureKey);
            // A missing UiInfo or empty navigation key throws before any navigation, so no request
            // is left pending.
            if (string.IsNullOrEmpty(consentConfiguration!.UiInfo?.NavigationKey))
                throw new ArgumentException("UI Navigation key for the " + featureKey + " not registered");

            return await LaunchConsent(consentConfiguration.UiInfo.NavigationKey, featureKey);
        }

        /// <summary>
        /// Skips both the stored-status check and the general-consent step, so the page opens even
        /// when a status exists.
        /// </summary>
        public async Task<ConsentStatus> ForceRequestConsentFromUser(string featureKey)
        {
            Logger.LogInformation("ConsentService:ForceRequestConsentFromUser - for the feature {FeatureKey}", featureKey);

            return await RequestOperationalConsent(featureKey);
        }

        public async Task UpdateConsent(string featureKey, ConsentStatus consentStatus)
        {
            // Reading the old status first lets the event carry both values; the event fires even
            // when the new status equals the old one.
            var oldConsentStatus = await GetConsentStatus(featureKey);
            await _configurationService.SetConfiguration(OperationalConsentStatusConfigKey(featureKey), consentStatus);
            Notify(featureKey, oldConsentStatus, consentStatus);
        }

        private TaskCompletionSource<ConsentStatus>? _taskCompletionSource;

        protected async Task<ConsentStatus> LaunchConsent(string uiNavigationKey, string featureKey)
        {
            // The completion source and subscription are set up before navigating, so a completion
            // raised during navigation is still caught.
            SetupTaskCompletion();

            var navigationParameters = new NavigationParameters {{"FeatureKey", featureKey}};

            await _consentNavigationService.NavigateAsync(uiNavigationKey, navigationParameters);
            // Does not finish until the navigation service raises ConsentRequestCompleted.
            return await _taskCompletionSource!.Task;
        }

        /// <summary>
        /// Same flow with caller-built parameters; nothing adds the FeatureKey entry here.
        /// </summary>
        protected async Task<ConsentStatus> LaunchConsent(string uiNavigationKey, INavigationParameters navigationParameters)
        {
            SetupTaskCompletion();

            await _consentNavigationService.NavigateAsync(uiNavigationKey, navigationParameters);
            return await _taskCompletionSource!.Task;
        }

        private void SetupTaskCompletion()
        {
            _taskCompletionSource = new TaskCompletionSource<ConsentStatus>();
            _consentNavigationService.ConsentRequestCompleted += ConsentNavigationServiceConsentCompleted;
        }

        private void ConsentNavigationServiceConsentCompleted(object? sender, ConsentRequestCompletedEventArgs e)
        {
            // Unsubscribes on the first completion, so each launch handles exactly one event and
            // handlers do not pile up.
            _consentNavigationService.ConsentRequestCompleted -= ConsentNavigationServiceConsentCompleted;
            // TrySetResult ignores a second result instead of throwing if the source has already
            // completed.
            _taskCompletionSource!.TrySetResult(e.ConsentStatus);
        }


        private void Notify(string featureKey, ConsentStatus oldConsentStatus, ConsentStatus newConsentStatus)
        {
            ConsentStatusChanged?.Invoke(this, new ConsentStatusChangedEventArgs(featureKey) {OldConsentStatus = oldConsentStatus, NewConsentStatus = newConsentStatus});
        }
    }
}
