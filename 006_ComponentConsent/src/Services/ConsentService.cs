/*
 * Keeps a per-feature data-collection consent status in the configuration store, layered on the
 * operational consent that the base class manages. Reads pass through a fitting-country guard that
 * can rewrite the stored status. Requests then check operational consent, blacklist, patient id,
 * internet and the country's allowance before opening the general consent UI and then the
 * feature's consent UI. Every status write goes through UpdateDataConsent, which stores the value,
 * clears consented text where needed, raises DataCollectionConsentStatusChanged, queues a backend
 * update and may record the consented patient id. Handlers subscribed in the constructor react to
 * consented-text major version bumps and to operational consent changes, and the reset methods
 * wipe stored state when the patient id changes.
 */
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Exceptions;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Repositories;
using Component.Consent.Abstraction.Services;
using Component.Consent.Configurations;
using Component.Consent.Constant;
using Component.Consent.Extensions;
using Component.Consent.ViewModels;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.Navigation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Component.Consent.Services
{
    /// <summary>
    /// Operational consent comes from the inherited GetConsentStatus and UpdateConsent.
    /// Data-collection status lives under its own keys, built by the static key factories at the
    /// end of the class.
    /// </summary>
    internal class ConsentService : OperationalConsentService, IConsentService
    {
        private readonly IConfigurationRepository _configurationRepository;
        private readonly ILogger<ConsentService> _logger;
        private readonly IInternetConnectivityWatchdog _interConnectivityWatchDog;
        private readonly IConsentTextService _consentTextService;
        private readonly IFittingCountryService _fittingCountryService;
        private readonly IUpidService _upidService;
        private readonly IConfigurationService _configurationService;
        private readonly IConsentStatusService _consentStatusService;
        private readonly Func<DataCollectionConsentPopUpViewModel> _popUpViewModelFactory;

        /// <summary>
        /// Feature keys that the general-consent decline cascade and the UPID-change resets loop
        /// over. The general key is not in this list, so those paths handle it separately.
        /// </summary>
        private readonly IList<string> _featuresAvailable = new List<string>()
        {
            "Telecare", "DigitalAssistant"
        };

        public ConsentService(
                    IConfigurationRepository configurationRepository,
                    ILogger<ConsentService> logger,
                    IConsentNavigationService consentNavigationService,
                    IInternetConnectivityWatchdog interConnectivityWatchDog,
                    IConsentTextService consentTextService,
                    IFittingCountryService fittingCountry,
                    IUpidService upidService,
                    IConfigurationService configurationService,
                    Func<DataCollectionConsentPopUpViewModel> popUpViewModelFactory,
                    ILocalizationService localizationService,
                    IConsentStatusService consentStatusService) :
                base(configurationService, configurationRepository, consentNavigationService, logger, localizationService)
        {
            _configurationRepository = configurationRepository;
            _logger = logger;
            _interConnectivityWatchDog = interConnectivityWatchDog;
            _consentTextService = consentTextService;
            _fittingCountryService = fittingCountry;
            _upidService = upidService;
            _configurationService = configurationService;

            _popUpViewModelFactory = popUpViewModelFactory;
            _consentStatusService = consentStatusService;

            // Both subscriptions are made here so version bumps and operational consent changes
            // take effect as soon as the service exists. ConsentStatusChanged is the inherited
            // operational-consent event, not DataCollectionConsentStatusChanged.
            _consentTextService.ConsentedTextVersionChanged += ConsentedTextVersionChanged;
            ConsentStatusChanged += ConsentService_ConsentStatusChanged;
        }

        /// <summary>
        /// Raised synchronously inside NotifyDataCollectionChange for every write, before the
        /// backend call is queued. Old and new status can be equal, for example when a blacklisted
        /// read stores Blacklisted again.
        /// </summary>
        public event EventHandler<ConsentStatusChangedEventArgs>? DataCollectionConsentStatusChanged;

        /// <summary>
        /// Runs the blacklist guard first, so reading can write: a blacklisted country stores
        /// Blacklisted, and a stored Blacklisted under a country that is no longer blacklisted
        /// becomes NotRequested. Otherwise the stored value is returned, defaulting to
        /// NotRequested.
        /// </summary>
        public async Task<ConsentStatus> GetDataCollectionConsentStatus(string featureKey)
        {
            try
            {
                _logger.LogInformation("ConsentService:GetDataCollectionConsentStatus - for the feature {FeatureKey}", featureKey);

                await GuardBlacklistedFittingCountryAsync(featureKey);

                return await _configurationService.GetConfiguration(DataCollectionConsentStatusConfigKey(featureKey));
            }
            catch (FittingCountryBlacklistedDataCollectionException ex)
            {
                _logger.LogError(ex, "{Message} hence returning blacklisted", ex.Message);
                return ConsentStatus.Blacklisted;
            }
            catch (OperationalConsentNotConsentedException ex)
            {
                // The guard throws this when the fitting country is null, so an unknown country
                // reads as NotRequested, whatever is stored.
                _logger.LogError(ex, "{Message} hence returning not requested", ex.Message);
                return ConsentStatus.NotRequested;
            }
        }

        /// <summary>
        /// Shows consent UI only when the current status is NotRequested. Any stored decision,
        /// including Declined, Forbidden or Blacklisted, is returned as is.
        /// </summary>
        public async Task<ConsentStatus> RequestDataCollectionConsentFromUser(string featureKey)
        {
            _logger.LogInformation("ConsentService:RequestDataCollectionConsentFromUser - for the feature {FeatureKey}", featureKey);
            ConsentStatus consentStatus = await GetDataCollectionConsentStatus(featureKey);

            if (consentStatus != ConsentStatus.NotRequested)
            {
                return consentStatus;
            }

            return await GuardAndRequestDataCollectionConsent(featureKey);
        }

        /// <summary>
        /// Skips the NotRequested check, so a feature already Declined or Consented is asked again,
        /// subject to the same guards.
        /// </summary>
        public async Task<ConsentStatus> ForceRequestDataCollectionConsentFromUser(string featureKey)
        {
            _logger.LogInformation("ConsentService:ForceRequestDataCollectionConsentFromUser - for the feature {FeatureKey}", featureKey);

            return await GuardAndRequestDataCollectionConsent(featureKey);
        }

        /// <summary>
        /// A Declined general consent is cascaded to the features. The key comparison here ignores
        /// case, while the UPID recording inside UpdateDataConsent needs an exact match.
        /// </summary>
        public async Task UpdateDataCollectionConsent(string featureKey, ConsentStatus consentStatus)
        {
            await UpdateDataConsent(featureKey, consentStatus);

            if (consentStatus == ConsentStatus.Declined && featureKey.Equals(StringConstants.GeneralFeatureKey, StringComparison.OrdinalIgnoreCase))
            {
                foreach (string featureKeyToDecline in _featuresAvailable)
                {
                    ConsentStatus currentSavedConsent = await _configurationService.GetConfiguration(DataCollectionConsentStatusConfigKey(featureKeyToDecline));
                    // Features never asked stay NotRequested, so a later request can still prompt
                    // for them instead of finding them Declined.
                    if (currentSavedConsent != ConsentStatus.NotRequested)
                    {
                        await UpdateDataConsent(featureKeyToDecline, ConsentStatus.Declined);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the old value before writing so the change event can carry both. Clearing
        /// consented text happens before listeners are notified.
        /// </summary>
        private async Task UpdateDataConsent(string featureKey, ConsentStatus consentStatus)
        {
            ConsentStatus oldConsentStatus = await _configurationService.GetConfiguration(DataCollectionConsentStatusConfigKey(featureKey));

            await _configurationService.SetConfiguration(DataCollectionConsentStatusConfigKey(featureKey), consentStatus);
            await UpdateDataCollectionConsentedTextAsync(featureKey, consentStatus);

            NotifyDataCollectionChange(featureKey, oldConsentStatus, consentStatus);

            // Records the current patient id the first time the general key is written with any
            // status. Later writes keep the stored id until a reset clears it.
            string consentedUpid = await _configurationService.GetConfiguration(ConfigurationKeys.ConsentedUpid);
            if (featureKey == StringConstants.GeneralFeatureKey && string.IsNullOrEmpty(consentedUpid))
            {
                await _configurationService.SetConfiguration(ConfigurationKeys.ConsentedUpid, await _upidService.GetUniquePatientId());
            }
        }

        private void NotifyDataCollectionChange(string featureKey, ConsentStatus oldConsentStatus, ConsentStatus newConsentStatus)
        {
            DataCollectionConsentStatusChanged?.Invoke(
                            this,
                            new ConsentStatusChangedEventArgs(featureKey) { OldConsentStatus = oldConsentStatus, NewConsentStatus = newConsentStatus });

            // Blacklisted writes are announced locally but never sent to the backend. All other
            // statuses are sent as a consented flag, so Declined, Forbidden and NotRequested all
            // send false.
            if (newConsentStatus == ConsentStatus.Blacklisted)
            {
                return;
            }

            // Not awaited, so callers of UpdateDataCollectionConsent do not wait for the network.
            _ = _consentStatusService.SendConsentStatusToBackend(featureKey, newConsentStatus == ConsentStatus.Consented, false).FireAndForgetSafeAsync();
        }

        /// <summary>
        /// Guards run in a fixed order, and each early exit maps to a status without showing UI.
        /// The ArgumentException from RequestDataCollectionConsent is not caught and reaches the
        /// caller.
        /// </summary>
        private async Task<ConsentStatus> GuardAndRequestDataCollectionConsent(string featureKey)
        {
            try
            {
                // Operational consent comes first: without it the result is NotRequested, and the
                // blacklist guard has not yet written anything.
                await GuardOperationalConsent(featureKey);
                await GuardBlacklistedFittingCountryAsync(featureKey);

                IsoCountry fittingCountry = await _fittingCountryService.GetFittingCountry();
                // By this point the blacklist guard has returned, so it has already passed its own
                // null check on the fitting country. An empty id for that country's code gives
                // NotRequested and stores nothing.
                if (string.IsNullOrEmpty(await _upidService.GetUniquePatientId(fittingCountry.Alpha2Code)))
                {
                    _logger.LogInformation("Unique patient id not available, hence returning NotRequested");
                    return ConsentStatus.NotRequested;
                }

                // Offline for the general key still marks general consent as requested before
                // returning NotRequested.
                await GuardInternet(featureKey);

                bool? dataCollectionAllowForFitting = await _fittingCountryService.IsDataCollectionAllowed(fittingCountry);

                // Null means the allowance could not be determined. Nothing is stored, so a later
                // call can try again.
                if (dataCollectionAllowForFitting is null)
                {
                    return ConsentStatus.NotRequested;
                }

                if (!dataCollectionAllowForFitting.Value)
                {
                    // A definite refusal is persisted and broadcast, and Forbidden is also sent to
                    // the backend as not consented.
                    await UpdateDataCollectionConsent(featureKey, ConsentStatus.Forbidden);
                    return ConsentStatus.Forbidden;
                }

                return await RequestDataCollectionConsent(featureKey);
            }
            catch (FittingCountryBlacklistedDataCollectionException ex)
            {
                _logger.LogError(ex, "{Message} hence returning blacklisted", ex.Message);
                return ConsentStatus.Blacklisted;
            }
            catch (OperationalConsentNotConsentedException ex)
            {
                _logger.LogError(ex, "{Message} hence returning Not Requested", ex.Message);
                return ConsentStatus.NotRequested;
            }
            catch (InternetNotConnectedException ex)
            {
                _logger.LogError(ex, "{Message} hence returning Not connected", ex.Message);
                return ConsentStatus.NotRequested;
            }
        }

        /// <summary>
        /// For a feature other than the general one, general data-collection consent must be
        /// Consented first. If it is not, the general consent UI is launched before the feature's
        /// own UI.
        /// </summary>
        private async Task<ConsentStatus> RequestDataCollectionConsent(string featureKey)
        {
            // The title resource key is the feature key plus a fixed suffix, for example
            // "Telecare" gives "Telecare_DataCollectionConsent_Title".
            string message = LocalizationService.GetLocalizedString(featureKey + "_DataCollectionConsent_Title");
            var parameters = new NavigationParameters
            {
                { "FeatureKey", featureKey },
                { "Title", message }
            };

            if (featureKey != GeneralConsentConfiguration.FEATURE_KEY &&
                await GetDataCollectionConsentStatus(GeneralConsentConfiguration.FEATURE_KEY) != ConsentStatus.Consented)
            {
                ConsentStatus generalConsentResult = await RequestGeneralDataCollectionConsent(new NavigationParameters
                {
                    { "FeatureKey", GeneralConsentConfiguration.FEATURE_KEY },
                    { "Title", LocalizationService.GetLocalizedString(GeneralConsentConfiguration.FEATURE_KEY + "_DataCollectionConsent_Title") }
                });
                // Any general outcome other than Consented ends the flow with Declined. This
                // result is returned, not stored, and the feature's UI is never shown.
                if (generalConsentResult != ConsentStatus.Consented)
                {
                    return ConsentStatus.Declined;
                }
            }

            IConsentConfiguration config = await _configurationRepository.Get(featureKey);
            // Only this path checks for a missing UiInfo or navigation key. The general-consent
            // path dereferences UiInfo directly.
            if (string.IsNullOrEmpty(config.UiInfo?.DataCollectionNavigationKey))
            {
                throw new ArgumentException($"UI DataCollectionNavigation key for the {featureKey} not registered");
            }

            // Marks general consent as requested before the UI opens, so the flag is set even if
            // the launch fails or the user backs out.
            await SetGeneralConsentRequestStatus(featureKey);
            // LaunchConsent comes from the base class and its returned status becomes the
            // request's result.
            return await LaunchConsent(config.UiInfo.DataCollectionNavigationKey, parameters);
        }

        /// <summary>
        /// The flag is written only for the general feature key. Calls for other keys do nothing.
        /// </summary>
        private async Task SetGeneralConsentRequestStatus(string featureKey)
        {
            if (featureKey == GeneralConsentConfiguration.FEATURE_KEY)
            {
                await _configurationService.SetConfiguration(ConfigurationKeys.GeneralDataConsentRequested, true);
            }
        }

        /// <summary>
        /// Throws InternetNotConnectedException after optionally setting the requested flag.
        /// GuardAndRequestDataCollectionConsent turns this into NotRequested.
        /// </summary>
        private async Task GuardInternet(string featureKey)
        {
            if (!await _interConnectivityWatchDog.IsInternetConnected())
            {
                await SetGeneralConsentRequestStatus(featureKey);
                throw new InternetNotConnectedException(featureKey);
            }
        }

        /// <summary>
        /// Uses the inherited operational status. Only Consented passes, so NotRequested and
        /// Declined both throw.
        /// </summary>
        private async Task GuardOperationalConsent(string featureKey)
        {
            if (await GetConsentStatus(featureKey) != ConsentStatus.Consented)
            {
                throw new OperationalConsentNotConsentedException(featureKey);
            }
        }

        /// <summary>
        /// The caller supplies the parameters, so the title shown is the general feature's title,
        /// not the feature that triggered the request.
        /// </summary>
        private async Task<ConsentStatus> RequestGeneralDataCollectionConsent(INavigationParameters navigationParameters)
        {
            IConsentConfiguration generalConsentConfig = await _configurationRepository.Get(GeneralConsentConfiguration.FEATURE_KEY);
            return await LaunchConsent(generalConsentConfig.UiInfo.DataCollectionNavigationKey, navigationParameters);
        }

        private void ConsentedTextVersionChanged(object? sender, ConsentedTextVersionChangedEventArgs e)
        {
            // Only a rise in the major number resets consent. For example, 1.4 to 2.0 resets it,
            // while 1.4 to 1.5 or 2.0 to 1.0 does not.
            if (e.NewVersion.Major > e.OldVersion.Major)
            {
                _logger.LogInformation(
                    "consented text major version update observed for the feature {e.FeatureKey}, oldVersion: {e.OldVersion}, newVersion: {e.NewVersion}",
                    e.FeatureKey,
                    e.OldVersion,
                    e.NewVersion);

                // Fire-and-forget keeps the event handler synchronous, so the reset may finish
                // after the event returns.
                _ = ResetDataCollectionConsentAsync(e.FeatureKey).FireAndForgetSafeAsync();
            }
        }

        private async Task ResetDataCollectionConsentAsync(string featureKey)
        {
            _logger.LogInformation("Resetting data collection consent status to NotRequested for the feature: {FeatureKey}", featureKey);

            // Text is cleared explicitly because writing NotRequested does not clear it in
            // UpdateDataCollectionConsentedTextAsync.
            await _consentTextService.ClearConsentedDataCollectionText(featureKey);
            await UpdateDataCollectionConsent(featureKey, ConsentStatus.NotRequested);
        }

        /// <summary>
        /// Only Declined and ConsentedVersionChanged drop the consented text. Consented, Forbidden,
        /// Blacklisted and NotRequested leave it in place.
        /// </summary>
        private async Task UpdateDataCollectionConsentedTextAsync(string featureKey, ConsentStatus newConsentStatus)
        {
            if (newConsentStatus is ConsentStatus.Declined or ConsentStatus.ConsentedVersionChanged)
            {
                await _consentTextService.ClearConsentedDataCollectionText(featureKey);
            }
        }

        /// <summary>
        /// Throws to signal an unknown or blacklisted country. In the blacklisted case it first
        /// persists Blacklisted and raises the change event.
        /// </summary>
        private async Task GuardBlacklistedFittingCountryAsync(string featureKey)
        {
            IsoCountry fittingCountry = await _fittingCountryService.GetFittingCountry();
            if (fittingCountry is null)
            {
                throw new OperationalConsentNotConsentedException(featureKey);
            }

            if (await _fittingCountryService.IsCountryBlacklisted(fittingCountry))
            {
                await UpdateDataCollectionConsent(featureKey, ConsentStatus.Blacklisted);
                throw new FittingCountryBlacklistedDataCollectionException(featureKey, fittingCountry.EnglishShortName);
            }

            // Undoes an earlier blacklist once the country is no longer blacklisted. Writing
            // NotRequested lets the feature be asked again.
            ConsentStatus currentConsentStatus = await _configurationService.GetConfiguration(DataCollectionConsentStatusConfigKey(featureKey));
            if (currentConsentStatus == ConsentStatus.Blacklisted)
            {
                await UpdateDataCollectionConsent(featureKey, ConsentStatus.NotRequested);
            }
        }

        /// <summary>
        /// The popup service is resolved from the static service provider on each call, not
        /// injected.
        /// </summary>
        private async Task ShowDataPrivacyNotification(string featureKey)
        {
            var vm = _popUpViewModelFactory();
            vm.FeatureKey = featureKey;

            IPopupNavigationService? _popupService = Startup.ServiceProvider.GetService<IPopupNavigationService>();

            await _popupService.ShowPopupAsync(ViewPaths.DataCollectionPopUp, vm, true);
            // The shown flag is written only after the popup call completes. If it throws, the
            // notification stays eligible next time.
            await _configurationService.SetConfiguration(DataCollectionConsentNotificationConfigKey(featureKey + StringConstants.Notification), true);
        }

        /// <summary>
        /// Handles operational consent changes. A decline also declines data collection for that
        /// feature, and the operational status is sent to the backend with the third argument set
        /// to true.
        /// </summary>
        private async void ConsentService_ConsentStatusChanged(object? sender, ConsentStatusChangedEventArgs e)
        {
            if (e.NewConsentStatus is ConsentStatus.Declined)
            {
                // Not awaited, so the backend send below may start before the data-collection
                // decline is stored.
                _ = UpdateDataCollectionConsent(e.FeatureKey, ConsentStatus.Declined).FireAndForgetSafeAsync();
            }

            // An unknown or blacklisted country suppresses only the backend send. The
            // data-collection decline above has already been queued.
            IsoCountry fittingCountry = await _fittingCountryService.GetFittingCountry();
            if (fittingCountry is null)
            {
                _logger.LogWarning("Since fitting country is null, hence not updating consent status to backend");
                return;
            }

            if (await _fittingCountryService.IsCountryBlacklisted(fittingCountry))
            {
                _logger.LogWarning("Since fitting country is blacklisted, hence not updating consent status to backend");
                return;
            }

            _ = _consentStatusService.SendConsentStatusToBackend(e.FeatureKey, e.NewConsentStatus == ConsentStatus.Consented, true).FireAndForgetSafeAsync();
        }

        /// <summary>
        /// Shows the data-privacy popup at most once per feature, tracked by the notification flag,
        /// and only when IsDataCollectionAllowed passes.
        /// </summary>
        public async Task ShowDataCollectionConsentNotification(string featureKey)
        {
            _logger.LogInformation("Enabled Show DC Consent Popup");
            bool isDataPrivacyNotificationAlreadyShown = await _configurationService.GetConfiguration(DataCollectionConsentNotificationConfigKey(featureKey + StringConstants.Notification));
            if (isDataPrivacyNotificationAlreadyShown)
            {
                _logger.LogInformation("ShowDataCollectionConsentNotification: isDataPrivacyNotificationAlreadyShown is true so not displaying notification again");
                return;
            }

            ConsentStatus currentConsentStatus = await GetDataCollectionConsentStatus(featureKey);
            // Both reads go through the blacklist guard and can rewrite stored statuses as a side
            // effect.
            ConsentStatus generalConsentStatus = await GetDataCollectionConsentStatus(StringConstants.GeneralFeatureKey);

            // && binds tighter than ||, so this is NotRequested, or Declined with general
            // Consented. For example, a Declined feature with general Declined shows nothing.
            if (currentConsentStatus == ConsentStatus.NotRequested || currentConsentStatus == ConsentStatus.Declined && generalConsentStatus == ConsentStatus.Consented)
            {
                _logger.LogInformation("Enabled Show DC Consent Popup and DC NotRequested");
                if (await IsDataCollectionAllowed(featureKey))
                {
                    _logger.LogInformation("Enabled Show DC Consent Popup and DC Allowed");
                    await ShowDataPrivacyNotification(featureKey);
                }
            }
        }

        /// <summary>
        /// Checks run cheapest first and stop at the first failure. Only the Forbidden outcome
        /// writes anything.
        /// </summary>
        public async Task<bool> IsDataCollectionAllowed(string featureKey)
        {
            if (await GetConsentStatus(featureKey) != ConsentStatus.Consented)
            {
                _logger.LogInformation("Operational consent for the featurekey {FeatureKey} not consented hence data collection not allowed", featureKey);
                return false;
            }

            // The general key is exempt from needing itself Consented but still runs through the
            // later country checks.
            ConsentStatus generalConsentStatus = await GetDataCollectionConsentStatus(StringConstants.GeneralFeatureKey);
            if (featureKey != StringConstants.GeneralFeatureKey && generalConsentStatus != ConsentStatus.Consented)
            {
                _logger.LogInformation("General data collection consent not consented hence data collection not allowed");
                return false;
            }

            // Reading this status runs the blacklist guard, which stores Blacklisted when the
            // country is blacklisted, so the next check catches it.
            ConsentStatus dataCollectionConsentStatus = await GetDataCollectionConsentStatus(featureKey);

            if (dataCollectionConsentStatus is ConsentStatus.Blacklisted)
            {
                _logger.LogInformation("Fitting country is blacklisted, hence disabling data collection");
                return false;
            }

            IsoCountry fittingCountry = await _fittingCountryService.GetFittingCountry();
            // An unknown fitting country disables data collection. The earlier status reads return
            // NotRequested for a null country, which fails the general consent check first, unless
            // the feature key is the general one.
            if (fittingCountry is null)
            {
                _logger.LogInformation("Fitting country not available, hence disabling data collection");
                return false;
            }

            // An id must exist for the fitting country's code before data collection is allowed.
            if (string.IsNullOrEmpty(await _upidService.GetUniquePatientId(fittingCountry.Alpha2Code)))
            {
                _logger.LogInformation("UPID not available, hence disabling data collection");
                return false;
            }

            if (!await _interConnectivityWatchDog.IsInternetConnected())
            {
                _logger.LogInformation("Internet not connected, so could not check data collection allowed or not for the fitting using API");
                return false;
            }

            // Null means the allowance service gave no answer. That gives false without storing
            // anything, unlike a definite refusal.
            bool? dataCollectionAllow = await _fittingCountryService.IsDataCollectionAllowed(fittingCountry);
            if (dataCollectionAllow is null)
            {
                _logger.LogInformation("Could not check data collection allowed or not for the fitting using API");
                return false;
            }

            if (!dataCollectionAllow.Value)
            {
                await UpdateDataCollectionConsent(featureKey, ConsentStatus.Forbidden);
                _logger.LogInformation("Data collection is forbidden in the fitting country, hence updated data collection status");
                return false;
            }

            _logger.LogInformation("Data collection is allowed for the fitting country");
            return true;
        }

        /// <summary>
        /// Resets all consent when the patient id has changed since consent was recorded. No stored
        /// id or an unchanged id leaves everything as it is.
        /// </summary>
        public async Task ResetAllConsentStatus()
        {
            string consentedUpid = await _configurationService.GetConfiguration(ConfigurationKeys.ConsentedUpid);

            if (string.IsNullOrEmpty(consentedUpid))
                return;

            // The id service is reset before reading, so the comparison uses a freshly obtained id
            // rather than a cached one.
            await _upidService.ResetUniquePatientId();

            string upid = await _upidService.GetUniquePatientId();

            if (consentedUpid == upid)
                return;

            // The declines go through UpdateConsent and UpdateDataConsent, so they notify
            // listeners. The direct writes that follow then overwrite the stored statuses with
            // NotRequested without notifying.
            await DeclineAllOpreationalConsent();
            await ResetDataCollectionNotification();
            await SetCurrentSavedConsentToNotRequested();
            // Cleared last because the general decline above only records an id when none is
            // stored. Clearing first would let it store the new id.
            await _configurationService.SetConfiguration(ConfigurationKeys.ConsentedUpid, string.Empty);
        }

        /// <summary>
        /// Writes directly through the configuration service, so no change events or backend sends
        /// occur for these values.
        /// </summary>
        private async Task SetCurrentSavedConsentToNotRequested()
        {
            foreach (string featureKey in _featuresAvailable)
            {
                await _configurationService.SetConfiguration(DataCollectionConsentStatusConfigKey(featureKey), ConsentStatus.NotRequested);
                await _configurationService.SetConfiguration(OperationalConsentStatusConfigKey(featureKey), ConsentStatus.NotRequested);
                await _configurationService.SetConfiguration(DataCollectionConsentNotificationConfigKey(featureKey + StringConstants.Notification), false);
            }
        }

        /// <summary>
        /// Returns the general feature to its never-asked state: notification not shown, not
        /// requested, status NotRequested.
        /// </summary>
        private async Task ResetDataCollectionNotification()
        {
            await _configurationService.SetConfiguration(DataCollectionConsentNotificationConfigKey(GeneralConsentConfiguration.FEATURE_KEY + StringConstants.Notification), false);
            await _configurationService.SetConfiguration(ConfigurationKeys.GeneralDataConsentRequested, false);
            await _configurationService.SetConfiguration(DataCollectionConsentStatusConfigKey(GeneralConsentConfiguration.FEATURE_KEY), ConsentStatus.NotRequested);
        }

        /// <summary>
        /// Operational consent for each listed feature is declined through the base class. General
        /// data-collection consent is declined through UpdateDataConsent, which notifies and sends
        /// it to the backend.
        /// </summary>
        private async Task DeclineAllOpreationalConsent()
        {
            foreach (string featureKeyToDecline in _featuresAvailable)
            {
                await UpdateConsent(featureKeyToDecline, ConsentStatus.Declined);
                await _configurationService.SetConfiguration(DataCollectionConsentNotificationConfigKey(featureKeyToDecline + StringConstants.Notification), false);
            }

            await UpdateDataConsent(GeneralConsentConfiguration.FEATURE_KEY, ConsentStatus.Declined);
        }

        /// <summary>
        /// Records the current patient id only if none is stored, the id is non-empty, and some
        /// consent was already given or asked.
        /// </summary>
        public async Task SetConsentedUpid()
        {
            if (!string.IsNullOrEmpty(await _configurationService.GetConfiguration(ConfigurationKeys.ConsentedUpid)))
            {
                return;
            }

            string upid = await _upidService.GetUniquePatientId();
            if (string.IsNullOrEmpty(upid))
            {
                return;
            }

            // Any stored general data-collection status other than NotRequested counts as prior
            // consent activity.
            ConsentStatus savedDataCollectionConsentStatus = await _configurationService.GetConfiguration(DataCollectionConsentStatusConfigKey(GeneralConsentConfiguration.FEATURE_KEY));
            if (savedDataCollectionConsentStatus != ConsentStatus.NotRequested)
            {
                await _configurationService.SetConfiguration(ConfigurationKeys.ConsentedUpid, upid);
                return;
            }

            // Otherwise the operational status of each listed feature is checked, and the first
            // one that is not NotRequested records the id.
            foreach (string featureKey in _featuresAvailable)
            {
                ConsentStatus savedFeatureKeyConsentStatus = await _configurationService.GetConfiguration(OperationalConsentStatusConfigKey(featureKey));
                if (savedFeatureKeyConsentStatus != ConsentStatus.NotRequested)
                {
                    await _configurationService.SetConfiguration(ConfigurationKeys.ConsentedUpid, upid);
                    return;
                }
            }
        }

        /// <summary>
        /// With no patient id available, a Consented general data-collection status is declined,
        /// which cascades to the features.
        /// </summary>
        public async Task ResetConsentForInvalidUpid()
        {
            string currentUpid = await _upidService.GetUniquePatientId();
            ConsentStatus generalFeatureConsentStatus = await GetDataCollectionConsentStatus(StringConstants.GeneralFeatureKey);
            if (string.IsNullOrEmpty(currentUpid) && generalFeatureConsentStatus == ConsentStatus.Consented)
            {
                await UpdateDataCollectionConsent(StringConstants.GeneralFeatureKey, ConsentStatus.Declined);
                // Stores the empty id as the consented one, replacing any id the decline stored on
                // its way through UpdateDataConsent.
                await _configurationService.SetConfiguration(ConfigurationKeys.ConsentedUpid, currentUpid);
            }
        }

        /// <summary>
        /// Per-feature status key. A value that was never stored reads as NotRequested.
        /// </summary>
        internal static readonly Func<string, ConfigurationKey<ConsentStatus>> DataCollectionConsentStatusConfigKey =
            featureKey => new ConfigurationKey<ConsentStatus>("DataCollectionConsentStatusConfigKey", featureKey, ConsentStatus.NotRequested);

        /// <summary>
        /// Per-key shown flag, defaulting to false. Callers append StringConstants.Notification to
        /// the feature key, so the flag is stored under a key separate from the feature's own.
        /// </summary>
        internal static readonly Func<string, ConfigurationKey<bool>> DataCollectionConsentNotificationConfigKey =
            featureKey => new ConfigurationKey<bool>("DataCollectionConsentNotificationConfigKey", featureKey, false);
    }
}
