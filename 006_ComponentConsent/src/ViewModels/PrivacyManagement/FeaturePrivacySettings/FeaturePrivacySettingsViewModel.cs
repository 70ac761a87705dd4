/*
 * Runs the privacy settings page for one feature. Navigation supplies a feature key; the view
 * model asks the consent service whether data collection is allowed for that key, then builds a
 * two-item list for data processing and data sharing from localized strings. Tapping an item
 * records a tracking event and navigates to the item's view path, passing the feature key and
 * whether the tapped item is the processing consent. A shared semaphore service keeps taps from
 * overlapping. While the page is shown, consent status events rebuild the list, so OnAppearing and
 * OnDisappearing must be paired.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Component.Command;
using Component.Consent.Models;
using Component.Consent.Services;
using Component.Contracts;
using System.Collections.ObjectModel;
using Component.Core.Navigation;
using Component.Contracts.Commands;
using Component.Consent.Constant;
using Component.Contracts.Models;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Logger;
using Component.Consent.Abstraction;
using Component.Consent.Extensions;
using Component.Consent.Abstraction.Models;

namespace Component.Consent.ViewModels.PrivacyManagement.FeaturePrivacySettings
{
    [INotifyPropertyChanged]
    public partial class FeaturePrivacySettingsViewModel : INavigableTo
    {
        #region Fields
        private readonly IConsentService _consentService;
        private readonly ILocalizationService _localizationService;
        private readonly INavigationService _navigationService;
        private readonly ILogger<ConsentManagementSettingsPageViewModel> _logger;
        private readonly ISemaphoreSlimService _semaphoreSlimService;
        private readonly IAppCenterTracker _appCenterTracker;

        #region Observable Fields
        [ObservableProperty]
        private SettingsItemData? _selectedItem;

        [ObservableProperty]
        private ObservableCollection<SettingsItemData>? _featurePrivacySettingsItems;

        [ObservableProperty]
        private string? _pageHeaderText;

        [ObservableProperty]
        private bool _isDataSharingConsentEnabled;

        /// <summary>
        /// Stays null until OnNavigatedTo runs with parameters, which is why OnAppearing checks it
        /// before loading.
        /// </summary>
        [ObservableProperty]
        private string? _featureKey;
        #endregion
        #endregion

        #region Properties
        public IAsyncCommand ItemTappedCommand { get; private set; }
        #endregion
        public FeaturePrivacySettingsViewModel(
        IConsentService consentService,
        ILocalizationService localizationService,
        INavigationService navigationService,
        ILogger<ConsentManagementSettingsPageViewModel> logger,
        ISemaphoreSlimService semaphoreSlimService,
        IAppCenterTracker appCenterTracker)
        {
            _consentService = consentService;
            _localizationService = localizationService;
            _navigationService = navigationService;
            _logger = logger;
            _semaphoreSlimService = semaphoreSlimService;
            _appCenterTracker = appCenterTracker;
            // The command hands the tapped item straight to OnItemTapped.
            ItemTappedCommand = new AsyncCommand<SettingsItemData>(OnItemTapped);
        }

        #region Methods
        public async Task OnNavigatedTo(INavigationParameters parameters)
        {
            // With null parameters nothing is loaded, and any earlier key and list stay as they
            // were.
            if (parameters != null)
            {
                FeatureKey = parameters.GetValue<string>(StringConstants.FeatureKey);
                await InitializeFeaturePrivacySettingsPage();
            }
        }
        private async Task InitializeFeaturePrivacySettingsPage()
        {
            // The consent flag must be read before the list is built, because
            // AddDataSharingConsent copies IsDataSharingConsentEnabled into its item; reversing
            // the steps would show the previous value.
            await DataSharingConsentEnabledAsync(FeatureKey!);
            InitializeFeaturePrivacySettings();
        }

        private async Task DataSharingConsentEnabledAsync(string featureKey)
        {
            IsDataSharingConsentEnabled = await _consentService.IsDataCollectionAllowed(featureKey);
        }
        private void AddFeaturePrivacySettingsListItem(string title, string content, string viewPath, bool isEnabled, string titleKey)
        {
            var settingsItem = new SettingsItemData(title, content, viewPath, isEnabled, titleKey);
            // Only valid after InitializeFeaturePrivacySettings has created the collection.
            FeaturePrivacySettingsItems!.Add(settingsItem);
        }

        private void InitializeFeaturePrivacySettings()
        {
            // The header key is built from the feature key, so a key of "Maps" looks up
            // "Maps_ConsentPrivacySettings", with the localized brand name passed as the second
            // argument.
            PageHeaderText = _localizationService.GetLocalizedString(FeatureKey + "_ConsentPrivacySettings", _localizationService.GetLocalizedString("BrandName"));
            // A fresh collection replaces the old one, so every reload rebuilds the list instead
            // of appending duplicate items.
            FeaturePrivacySettingsItems = [];
            AddDataProcessingConsent();
            AddDataSharingConsent();
        }

        private void AddDataProcessingConsent()
        {
            // The processing item is always enabled, and its description key depends on the
            // feature.
            AddFeaturePrivacySettingsListItem(_localizationService.GetLocalizedString("DataProcessingConsent_Title"), _localizationService.GetLocalizedString(FeatureKey + "_Operational_Consent_Toggle_Optional_Text"),
       ViewPaths.ConsentSwitchPage, true, "DataProcessingConsent_Title");
            _logger.LogInformation($"Data processing consent added to {FeatureKey} privacy settings");
        }

        private void AddDataSharingConsent()
        {
            // The sharing item is enabled only when data collection is allowed, so OnItemTapped
            // ignores taps on it otherwise.
            AddFeaturePrivacySettingsListItem(_localizationService.GetLocalizedString("DataSharingConsent_Title"), _localizationService.GetLocalizedString("DataCollection_Consent_Toggle_Optional_Text"),
              ViewPaths.ConsentSwitchPage, IsDataSharingConsentEnabled, "DataSharingConsent_Title");
            _logger.LogInformation($"Data sharing consent added to {FeatureKey} privacy settings");
        }

        public async Task OnItemTapped(SettingsItemData value)
        {
            // When the count is zero another tap is still being handled, so this tap is dropped
            // rather than queued behind it.
            if (_semaphoreSlimService.CurrentCount == 0) return;
            await _semaphoreSlimService.WaitAsync();

            try
            {
                // Null or disabled items fall through, and the semaphore is still released.
                if (value != null && value.IsEnabled)
                {
                    _appCenterTracker.TrackEvents("MenuItemClicked ", new Dictionary<string, string>
                            {
                                { "Feature", FeatureKey! },
                                { "MenuItem ", value.TitleKey}
                            });

                    var navigationParameters = new NavigationParameters();
                    navigationParameters.Add(StringConstants.FeatureKey, FeatureKey);
                    // The flag is true when the item's title equals the localized processing
                    // title, so the processing item sends true and the sharing item sends false.
                    navigationParameters.Add(StringConstants.IsOperationalConsent, (value.Title == _localizationService.GetLocalizedString("DataProcessingConsent_Title")));
                    await _navigationService.NavigateAsync(value.ViewPath, navigationParameters);
                    // The selection is cleared only after navigation has been awaited, and only
                    // for enabled items.
                    SelectedItem = null;
                }
            }
            finally
            {
                // The release sits in finally so that a failed tracking call or navigation does
                // not block every later tap.
                _semaphoreSlimService.Release();
            }
        }

        private void OnConsentStatusChanged(object sender, ConsentStatusChangedEventArgs e)
        {
            // The whole page reloads without being awaited, so the consent flag and list update
            // after the handler returns.
            InitializeFeaturePrivacySettingsPage().FireAndForgetSafeAsync();
        }

        /// <summary>
        /// The page calls this as it shows: the view model follows consent changes while its page is
        /// shown, and reloads what changed while another page was over it (before the page was
        /// navigated to, there is no feature key yet).
        /// </summary>
        public void OnAppearing()
        {
            _consentService.ConsentStatusChanged += OnConsentStatusChanged;
            if (FeatureKey != null)
            {
                InitializeFeaturePrivacySettingsPage().FireAndForgetSafeAsync();
            }
        }

        /// <summary>
        /// The page calls this as it hides or is left, so the longer-lived consent service no longer
        /// holds this view model.
        /// </summary>
        public void OnDisappearing()
        {
            _consentService.ConsentStatusChanged -= OnConsentStatusChanged;
        }

        #endregion
    }
}
