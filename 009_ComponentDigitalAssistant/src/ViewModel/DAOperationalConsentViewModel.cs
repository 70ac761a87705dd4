/*
 * View model for the digital assistant's operational consent page. OnNavigatedTo loads the
 * supported consent languages and the user's culture, then UpdateConsentText fills localized
 * labels and fetches the legal text for that culture; changing SelectedCulture runs the same
 * refresh. The accept, reject, retry and skip commands each check internet connectivity first and
 * show a no-internet alert when offline. When online, accept, reject and skip store a consent
 * status through the consent adapter, send a tracking event and navigate. Accepting leads to
 * either the data collection consent page or the chat page, and rejecting also queues a patient
 * data deletion interaction.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Utils;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.TaskExtension;
using DigitalAssistantPendingChangesType = Component.DigitalAssistant.Models.PendingChangesType;

namespace Component.DigitalAssistant.ViewModel
{
    [INotifyPropertyChanged]
    public partial class DAOperationalConsentViewModel : INavigableTo
    {
        private readonly IDigitalAssistantConsentAdapter _digitalAssistantConsentAdapter;
        private readonly INavigationService _navigationService;
        private readonly ILogger<DAOperationalConsentViewModel> _logger;
        private readonly ILocalizationService _localizationService;
        private readonly IDigitalAssistantClientAdapter _digitalAssistantClientAdapter;
        private readonly IInternetConnectivityWatchdog _internetConnectivityWatchdog;
        private readonly IFeatureTrackingService _featureTrackingService;
        private readonly ISyncInteractionService _syncInteractionService;

        [ObservableProperty]
        private ObservableCollection<CultureInfo> _supportedLanguages;

        [ObservableProperty]
        private string _operationalConsentLegalText;

        [ObservableProperty]
        private string _imageName;

        /// <summary>
        /// Starts as the current UI culture until OnNavigatedTo replaces it with the culture
        /// returned by the consent adapter.
        /// </summary>
        [ObservableProperty]
        private CultureInfo _selectedCulture = CultureInfo.CurrentUICulture;

        [ObservableProperty]
        private string _consentTitle;

        [ObservableProperty]
        private string _consentButtonText;

        [ObservableProperty]
        private string _cancelButtonText;

        [ObservableProperty]
        private string _pageTitleText;

        /// <summary>
        /// Set only by UpdateConsentText: false while loading and whenever the fetched legal text
        /// is null or empty.
        /// </summary>
        [ObservableProperty]
        private bool _isLegalTextAvailable;

        [ObservableProperty]
        private bool _isLoading;

        [ObservableProperty]
        private string _policyFetchErrorHeaderText;

        [ObservableProperty]
        private string _policyFetchErrorRetryButtonText;

        [ObservableProperty]
        private string _policyFetchErrorSkipButtonText;


        public DAOperationalConsentViewModel(
            IDigitalAssistantConsentAdapter digitalAssistantConsentAdapter,
            INavigationService navigationService,
            ILocalizationService localizationService,
            IDigitalAssistantClientAdapter digitalAssistantClientAdapter,
            ILogger<DAOperationalConsentViewModel> logger,
            IInternetConnectivityWatchdog internetConnectivityWatchdog,
            ISyncInteractionService syncInteractionService,
            IFeatureTrackingService featureTrackingService)
        {
            _digitalAssistantConsentAdapter = digitalAssistantConsentAdapter;
            _navigationService = navigationService;
            _logger = logger;
            _localizationService = localizationService;
            _digitalAssistantClientAdapter = digitalAssistantClientAdapter;
            _internetConnectivityWatchdog = internetConnectivityWatchdog;
            _syncInteractionService = syncInteractionService;
            _featureTrackingService = featureTrackingService;
        }

        /// <summary>
        /// Runs from the generated setter only when the new culture differs from the old one, so
        /// every real language change refetches the text; a null selection is ignored.
        /// </summary>
        async partial void OnSelectedCultureChanged(CultureInfo value)
        {
            if (value is null)
            {
                return;
            }

            _logger.LogDebug("user culture changed");
            // Assigning the same value again does not re-enter this handler, because the generated
            // setter skips values equal to the current one.
            SelectedCulture = value;
            await UpdateConsentText();
        }

        /// <summary>
        /// Labels are resolved with SelectedCulture explicitly rather than the app culture, so the
        /// whole page follows the language picked here.
        /// </summary>
        private async Task UpdateConsentText()
        {
            // Availability is cleared before the await, so the page never shows the old language's
            // text as available while the new text is loading.
            IsLoading = true;
            IsLegalTextAvailable = false;
            _logger.LogDebug("updating operational consent privacy text");
            ConsentTitle =
                _localizationService.GetLocalizedStringByExplicitCultureInfo(SelectedCulture,
                    LocalizationKeys.OperationalConsentTitle);
            ConsentButtonText =
                _localizationService.GetLocalizedStringByExplicitCultureInfo(SelectedCulture,
                    LocalizationKeys.OperationalConsentButton);
            CancelButtonText =
                _localizationService.GetLocalizedStringByExplicitCultureInfo(SelectedCulture,
                    LocalizationKeys.OperationalConsentDenyButton);
            PageTitleText =
                _localizationService.GetLocalizedStringByExplicitCultureInfo(SelectedCulture,
                    LocalizationKeys.DigitalAssistantTitle);
            // A null response leaves OperationalConsentLegalText null, and the availability flag
            // below becomes false.
            var operationalConsentText =
                await _digitalAssistantConsentAdapter.GetOperationalConsentText(SelectedCulture);
            OperationalConsentLegalText = operationalConsentText?.Text;
            PolicyFetchErrorHeaderText =
                _localizationService.GetLocalizedStringByExplicitCultureInfo(SelectedCulture,
                    LocalizationKeys.DPCPolicyFetchError);
            PolicyFetchErrorRetryButtonText =
                _localizationService.GetLocalizedStringByExplicitCultureInfo(SelectedCulture,
                    LocalizationKeys.DPCFetchErrorRetry);
            PolicyFetchErrorSkipButtonText =
                _localizationService.GetLocalizedStringByExplicitCultureInfo(SelectedCulture,
                    LocalizationKeys.DPCFetchErrorSkip);
            // For example, a response with Text "" or no response at all gives false; any
            // non-empty text gives true.
            IsLegalTextAvailable = !string.IsNullOrEmpty(operationalConsentText?.Text);
            IsLoading = false;
        }

        /// <summary>
        /// Handles links opened from the legal text: the target URL opens in the adapter's web view
        /// dialog, or the no-internet alert is shown when offline.
        /// </summary>
        [RelayCommand]
        private async Task OnNavigatingAwayFromWebView(object arg)
        {
            if (arg is null)
            {
                return;
            }

            var isInternetConnected = await _internetConnectivityWatchdog.IsInternetConnected();
            if (isInternetConnected)
            {
                // arg must be a string holding an absolute URI; another type fails the cast, and a
                // relative or malformed string fails the Uri constructor.
                var uri = new Uri((string)arg);
                _logger.LogDebug($"opening url within webView url - {uri}");
                await _digitalAssistantConsentAdapter.ShowWebViewDialog(uri);
            }
            else
            {
                await ShowNoInternetPopUp();
            }
        }

        [RelayCommand]
        private async Task OnConsentButtonClicked()
        {
            var isInternetConnected = await _internetConnectivityWatchdog.IsInternetConnected();
            if (isInternetConnected)
            {
                _logger.LogDebug("operational consent given");
                // The approved status is stored before tracking and navigation, so the next page
                // sees operational consent already granted.
                await _digitalAssistantConsentAdapter.UpdateOperationalConsent(ConsentStatus.Approved);
                TrackOperationalConsentChange(ConsentStatus.Approved);
                // The adapter's answer picks the next step: allowed leads to the data collection
                // consent page, otherwise the flow ends on the chat page.
                if (await _digitalAssistantConsentAdapter.IsDataCollectionAllowed())
                {
                    _logger.LogDebug("OperationalConsentPage - navigating to Data Collection consent page");

                    await _navigationService.NavigateAsync(
                        DigitalAssistantNavigationPaths.DA_DC_CONSENT_PAGE);
                }
                else
                {
                    _logger.LogDebug(
                        "OperationalConsentPage -If DADataCollectionAllowed navigating to DA Chat page");
                    // Popping to root first removes the consent page, so the chat page is pushed
                    // onto the root and not onto this page.
                    await _navigationService.PopToRootAsync();
                    await _navigationService.NavigateAsync(DigitalAssistantNavigationPaths.DA_CHAT_PAGE);
                }
            }
            else
            {
                await ShowNoInternetPopUp();
            }
        }

        [RelayCommand]
        private async Task OnCancelButtonClicked()
        {
            var isInternetConnected = await _internetConnectivityWatchdog.IsInternetConnected();
            if (isInternetConnected)
            {
                _logger.LogDebug("operational consent rejected");
                // The deletion request is queued through the sync service before the rejected
                // status is stored; both calls are awaited in turn.
                await
                    _syncInteractionService.AddInteraction(DigitalAssistantPendingChangesType.DeletePatientData);
                await _digitalAssistantConsentAdapter.UpdateOperationalConsent(ConsentStatus
                    .Rejected);
                TrackOperationalConsentChange(ConsentStatus.Rejected);
                // After rejection the user returns to the root page with no further consent step.
                await _navigationService.PopToRootAsync();
            }
            else
            {
                await ShowNoInternetPopUp();
            }
        }

        /// <summary>
        /// Retries the text fetch with the currently selected culture; offline, it only shows the
        /// alert and leaves the page unchanged.
        /// </summary>
        [RelayCommand]
        private async Task OnDPCPrivacyFetchRetryClicked()
        {
            var isInternetConnected = await _internetConnectivityWatchdog.IsInternetConnected();
            if (isInternetConnected)
            {
                _logger.LogDebug("retrying to fetch operational consent text");
                await UpdateConsentText();
            }
            else
            {
                await ShowNoInternetPopUp();
            }
        }

        [RelayCommand]
        private async Task OnDPCPrivacyFetchSkipClicked()
        {
            var isInternetConnected = await _internetConnectivityWatchdog.IsInternetConnected();
            if (isInternetConnected)
            {
                _logger.LogDebug("skipping operational consent request");
                // Skipped is stored as its own status, separate from Approved and Rejected, and
                // then the user returns to the root page.
                await _digitalAssistantConsentAdapter.UpdateOperationalConsent(ConsentStatus.Skipped);
                TrackOperationalConsentChange(ConsentStatus.Skipped);
                await _navigationService.PopToRootAsync();
            }
            else
            {
                await ShowNoInternetPopUp();
            }
        }

        /// <summary>
        /// The language list is set before the culture so the picker already holds its items when
        /// the selection arrives; the explicit UpdateConsentText call still loads the text when the
        /// culture stays the same as the default.
        /// </summary>
        public async Task OnNavigatedTo(INavigationParameters parameters)
        {
            var cultures = await _digitalAssistantConsentAdapter.GetAllSupportedOperationalConsentLanguages();
            SupportedLanguages = new ObservableCollection<CultureInfo>(cultures);
            SelectedCulture = await _digitalAssistantConsentAdapter.GetUserSelectedCulture();

            await UpdateConsentText();

            _logger.LogDebug("Navigated to DAOperationalConsentViewModel", parameters);
        }

        /// <summary>
        /// Uses GetLocalizedString, not SelectedCulture, so the alert follows the app language
        /// rather than the language chosen on this page.
        /// </summary>
        public async Task ShowNoInternetPopUp()
        {
            _logger.LogDebug("Attempting to show no internet popup");
            var briviviaText = _localizationService.GetLocalizedString(LocalizationKeys.NoInternetBriviviaText);
            var retryMessage = _localizationService.GetLocalizedString(LocalizationKeys.TryAgainLater);
            // The two localized texts are joined with a blank line between them to form the alert
            // body.
            var message = briviviaText + "\n\n" + retryMessage;
            var title = _localizationService.GetLocalizedString(LocalizationKeys.NoInternetTitle);
            var buttonText = _localizationService.GetLocalizedString(LocalizationKeys.OkText);
            await _digitalAssistantClientAdapter.CreateAlertWithIcon(message, title, buttonText, null,
                Icons.AlertIcon);
        }

        /// <summary>
        /// Sends a consent-changed event with the operational consent type, the status name (for
        /// example "Approved"), and the user-flow-change origin.
        /// </summary>
        private void TrackOperationalConsentChange(ConsentStatus consentStatus)
        {
            _featureTrackingService
                .TrackEvent(DataTrackingContext.DataTrackingContextDA,
                    new DataTrackingEvent(DataTrackingEvents.DigitalAssistantConsentChanged)
                    {
                        {DataTrackingFieldNames.ConsentType, Constants.ConsentKey_Operational},
                        {DataTrackingFieldNames.ConsentStatus, consentStatus.ToString()},
                        {DataTrackingFieldNames.Origin, Constants.DataCollection_UserFlowChange}
                    })
                .AsFireAndForget();
        }
    }
}
