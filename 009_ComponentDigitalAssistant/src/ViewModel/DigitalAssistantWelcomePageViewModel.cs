/*
 * The view model of the welcome page shown before the chat. The base class handles consent and
 * connectivity. This class only sets the greeting, the intro text, the visibility flags and the
 * list of what the assistant offers, through UpdateViewSpecificUI.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Microsoft.Extensions.Logging;

namespace Component.DigitalAssistant.ViewModel;

/// <summary>
/// The page before the chat. Before the operational consent it introduces the assistant; after it,
/// it welcomes the user back with what the assistant can do.
/// </summary>
public partial class DigitalAssistantWelcomePageViewModel : ConsentAndConnectivityBaseViewModel<DigitalAssistantWelcomePageViewModel>
{
    private readonly ILocalizationService _localizationService;
    private readonly INavigationService _navigationService;

    [ObservableProperty] private string _digitalAssistantWelcome;
    [ObservableProperty] private string _digitalAssistantWelcomeIntroText;
    [ObservableProperty] private bool _showWelcomePage;
    [ObservableProperty] private bool _showLearnMoreButton;
    [ObservableProperty] private ObservableCollection<LabelModel> _labels;

    public DigitalAssistantWelcomePageViewModel(
        ILocalizationService localizationService,
        IDigitalAssistantConsentAdapter digitalAssistantConsentAdapter,
        INavigationService navigationService,
        IInternetConnectivityWatchdog internetConnectivityWatchdog,
        IConsentService consentService,
        IDigitalAssistantClientAdapter digitalAssistantClientAdapter,
        IUiThreadService uiThreadService,
        ILogger<DigitalAssistantWelcomePageViewModel> logger)
        : base(localizationService, digitalAssistantConsentAdapter, navigationService, internetConnectivityWatchdog, consentService, digitalAssistantClientAdapter, uiThreadService, logger)
    {
        // The base class also receives these services; this class keeps its own references for
        // localizing and navigating.
        _localizationService = localizationService;
        _navigationService = navigationService;
    }

    /// <summary>
    /// Learn more opens DA_HELP_WIH_UI_PAGE.
    /// </summary>
    [RelayCommand]
    private Task OnLearnMoreClicked() => _navigationService.NavigateAsync(DigitalAssistantNavigationPaths.DA_HELP_WIH_UI_PAGE);

    /// <summary>
    /// Without operational consent the user is new to the assistant: the introduction and the
    /// learn-more button are shown instead of the list of what it offers.
    /// </summary>
    protected override void UpdateViewSpecificUI()
    {
        // Every status other than Given, such as Declined or Skipped, counts as a first visit. The
        // greeting switches to welcome back only after consent is given.
        var isFirstVisit = _operationalConsentStatus != ConsentStatus.Given;
        ShowWelcomePage = isFirstVisit;
        ShowLearnMoreButton = isFirstVisit;
        DigitalAssistantWelcome = Localize(isFirstVisit ? LocalizationKeys.Welcome : LocalizationKeys.WelcomeBack);
        DigitalAssistantWelcomeIntroText = Localize(isFirstVisit ? LocalizationKeys.DAWelcomeSetUpIntroText : LocalizationKeys.DAWelcomeBackIntroText);
        // Built on the first call only. Later calls keep these texts even if the language has
        // changed since, while the greeting and intro are localized again each time.
        Labels ??= new ObservableCollection<LabelModel>
        {
            new() { LabelText = Localize(LocalizationKeys.DAProactivityIntro) },
            new() { LabelText = Localize(LocalizationKeys.DAProactivityOptimize) },
            new() { LabelText = Localize(LocalizationKeys.DAProactivitySupport) }
        };
    }

    /// <summary>
    /// Uses the app's current language, unlike the data-collection consent page, which localizes in
    /// the culture picked on that page.
    /// </summary>
    private string Localize(string key) => _localizationService.GetLocalizedString(key);
}
