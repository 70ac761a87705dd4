/*
 * Builds the privacy management settings list each time the page is navigated to, and opens the
 * page of the item the user taps. OnNavigatedTo resets the header and the collection, then adds
 * entries in a fixed order: general consent, telecare, digital assistant, wearing time and privacy
 * notice. The three middle entries are added only when their branding feature status is Enabled,
 * and two of them need one more check. OnItemTapped uses the shared semaphore service so that only
 * one tap navigates at a time. It passes the item's feature key to the target page and clears the
 * selection afterwards.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Enums;
using Component.Command;
using Component.Consent.Models;
using Component.Consent.Services;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.Core.Navigation;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Logger;
using FeatureStatus = Component.Branding.Abstractions.Enums.FeatureStatus;

namespace Component.Consent.ViewModels.PrivacyManagement;

using CommunityToolkit.Mvvm.ComponentModel;

[INotifyPropertyChanged]
public partial class ConsentManagementSettingsPageViewModel : INavigableTo
{
    private readonly IBrandingService _brandingService;
    private readonly ILocalizationService _localizationService;
    private readonly INavigationService _navigationService;
    private readonly IDigitalAssistantComponentStateHandler _digitalAssitantService;
    private readonly ILogger<ConsentManagementSettingsPageViewModel> _logger;
    private readonly ISemaphoreSlimService _semaphoreSlimService;
    private readonly IAppCenterTracker _appCenterTracker;
    private readonly IBleHearingSystemProvider _bleHearingSystemProvider;

    /// <summary>
    /// Bound selection of the list, set back to null after a tapped item has been navigated to.
    /// </summary>
    [ObservableProperty]
    private SettingsItemData _selectedItem;
    
    /// <summary>
    /// A new collection is assigned on every navigation to the page, so entries from an earlier
    /// visit never accumulate.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<SettingsItemData> _consentSettingsItems;

    [ObservableProperty]
    private string _pageHeaderText;

    private const string PrivacyNotice = "PrivacyNotice";
    private const string General = "General";
    /// <summary>
    /// Name of the navigation parameter that carries the tapped item's feature key to the target
    /// page.
    /// </summary>
    private const string FeatureKey = "FeatureKey";

    public IAsyncCommand ItemTappedCommand { get; private set; }
    public ConsentManagementSettingsPageViewModel(IBrandingService brandingService, ILocalizationService localizationService, INavigationService navigationService,
            ILogger<ConsentManagementSettingsPageViewModel> logger, IDigitalAssistantComponentStateHandler digitalAssitantService, ISemaphoreSlimService semaphoreSlimService,
            IAppCenterTracker appCenterTracker, IBleHearingSystemProvider bleHearingSystemProvider)
    {
        _brandingService = brandingService;
        _localizationService = localizationService;
        _navigationService = navigationService;
        _logger = logger;
        _digitalAssitantService = digitalAssitantService;
        _semaphoreSlimService = semaphoreSlimService;
        _appCenterTracker = appCenterTracker;
        _bleHearingSystemProvider = bleHearingSystemProvider;
        // The command hands the tapped SettingsItemData straight to OnItemTapped.
        ItemTappedCommand = new AsyncCommand<SettingsItemData>(OnItemTapped);
    }

    /// <summary>
    /// Appends to ConsentSettingsItems, so the collection must already have been created by
    /// InitializeConsentManagementSettingsAsync. The title is localized display text, while
    /// titleKey is the untranslated key that OnItemTapped later sends to tracking.
    /// </summary>
    private void AddConsentPrivacySettingsListItem(string title, string viewPath, bool isEnabled, string featureKey, string titleKey)
    {
        var prefrencesItem = new SettingsItemData(title, viewPath, isEnabled, featureKey, titleKey);
        ConsentSettingsItems.Add(prefrencesItem);
    }

    private async Task InitializeConsentManagementSettingsAsync()
    {
        PageHeaderText = _localizationService.GetLocalizedString("Privacy_management");
        // Each add step is awaited before the next one starts, so the list order always matches
        // the call order below.
        ConsentSettingsItems = new ObservableCollection<SettingsItemData>();
        AddGeneralConsent();
        await AddTelecareConsentAsync();
        await AddDigitalAssistantConsentAsync();
        await AddWearingTimeConsentAsync();
        AddPrivacyNotice();
    }

    public async Task OnNavigatedTo(INavigationParameters parameters)
    {
        await InitializeConsentManagementSettingsAsync();
    }

    private void AddGeneralConsent()
    {
        AddConsentPrivacySettingsListItem(_localizationService.GetLocalizedString("General_ConsentPrivacySettings"), ViewPaths.ConsentSwitchPage, true, General, "General_ConsentPrivacySettings");
    }

    private async Task AddTelecareConsentAsync()
    {
        // Any status other than Enabled only logs, and the list then has no telecare row.
        if (await _brandingService.GetFeatureStatus("Telecare") == FeatureStatus.Enabled)
        {
            AddConsentPrivacySettingsListItem(_localizationService.GetLocalizedString("Telecare_ConsentPrivacySettings"), ViewPaths.FeaturePrivacySettings, true, "Telecare", "Telecare_ConsentPrivacySettings");
            _logger.LogInformation("Telecare consent settings added to privacy management settings");
        }
        else
        {
            _logger.LogInformation("Telecare consent settings not added to privacy management settings");
        }
    }

    private async Task AddWearingTimeConsentAsync()
    {
        // Both conditions must hold: the feature is Enabled and the provider currently holds a
        // non-null BLE hearing system. If either fails, the wearing time row is skipped.
        if (await _brandingService.GetFeatureStatus("ShareWearingTime") == FeatureStatus.Enabled
            && _bleHearingSystemProvider.BleHearingSystem != null)
        {
            AddConsentPrivacySettingsListItem(_localizationService.GetLocalizedString("WearingTime_PrivacySettings"), ViewPaths.FenroRenWearingTimeConsentPage, true, "ShareWearingTime", "WearingTime_PrivacySettings");
            _logger.LogInformation("Wearing Time consent settings added to privacy management settings");
        }
        else
        {
            _logger.LogInformation("Wearing Time consent settings not added to privacy management settings");
        }
    }

    private async Task AddDigitalAssistantConsentAsync()
    {
        var isStatus = await _brandingService.GetFeatureStatus("DigitalAssistant");
        // The && short-circuits, so IsDigitalAssistantSupported is awaited only when the branding
        // status is Enabled.
        var isSupported = isStatus == FeatureStatus.Enabled && await _digitalAssitantService.IsDigitalAssistantSupported();
        if (isSupported)
        {
            // The localized brand name is passed as an argument when the digital assistant title
            // string is formatted.
            AddConsentPrivacySettingsListItem(_localizationService.GetLocalizedString("DigitalAssistant_ConsentPrivacySettings", _localizationService.GetLocalizedString("BrandName")), ViewPaths.FeaturePrivacySettings, true, "DigitalAssistant", "DigitalAssistant_ConsentPrivacySettings");
            _logger.LogInformation("Digital assistant consent settings added to privacy management settings");
        }
        else
        {
            _logger.LogInformation("Digital assistant consent settings not added to privacy management settings");
        }
    }

    private void AddPrivacyNotice()
    {
        AddConsentPrivacySettingsListItem(_localizationService.GetLocalizedString("PrivacyNotice_Settings"), ViewPaths.PrivacyNoticePage, true, PrivacyNotice, "PrivacyNotice_Settings");
    }

    public async Task OnItemTapped(SettingsItemData value)
    {
        // A count of zero means another tap still holds the semaphore, so this tap returns at once
        // instead of queuing a second navigation. For example, with a count of 1, two quick taps
        // leave the first one holding it at 0, and the second one returns immediately.
        if (_semaphoreSlimService.CurrentCount is 0) return;
        await _semaphoreSlimService.WaitAsync();
        try
        {
            // A null or disabled item does nothing, yet the semaphore is still released by the
            // finally block.
            if (value != null && value.IsEnabled)
            {
                // The untranslated TitleKey is sent rather than the displayed title, so the
                // tracked value is the same in every language.
                _appCenterTracker.TrackEvents("MenuItemClicked ", new Dictionary<string, string> { { "MenuItem ", value.TitleKey } });
                var navigationParameter = new NavigationParameters();
                navigationParameter.Add(FeatureKey, value.FeatureKey);
                await _navigationService.NavigateAsync(value.ViewPath, navigationParameter);
                // The selection is cleared only after NavigateAsync completes, and only for items
                // that were navigated to.
                SelectedItem = null;
            }
        }
        finally
        {
            // Releasing in finally means an exception from tracking or navigation cannot leave the
            // count at zero and block every later tap.
            _semaphoreSlimService.Release();
        }
    }
}
