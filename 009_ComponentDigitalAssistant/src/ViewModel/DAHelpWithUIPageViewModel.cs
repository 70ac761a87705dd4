/*
 * Builds the state for a help page: four localized help entries with icons, an intro text and a
 * start-button flag. On navigation it records whether parameters were supplied, then hands over to
 * the base OnNavigatedTo. UpdateViewSpecificUI, which overrides a base-class hook, fills the entry
 * list once, re-reads the intro text on each call, and shows the start button only when no
 * parameters were passed and the base reports an internet connection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Microsoft.Extensions.Logging;
using Component.DigitalAssistant.Configuration;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Consent.Abstraction;

namespace Component.DigitalAssistant.ViewModel;

public partial class DAHelpWithUIPageViewModel : ConsentAndConnectivityBaseViewModel<DAHelpWithUIPageViewModel>
{
    [ObservableProperty] private ObservableCollection<LabelModel> uiHelpInfo;
    [ObservableProperty] private string introText;
    [ObservableProperty] private bool isStartButtonVisible;
    [ObservableProperty] private bool isSourceChatPage;

    private readonly ILocalizationService _localizationService;

    public DAHelpWithUIPageViewModel(
        ILocalizationService localizationService,
        IDigitalAssistantConsentAdapter digitalAssistantConsentAdapter,
        INavigationService navigationService,
        IInternetConnectivityWatchdog internetConnectivityWatchdog,
        IConsentService consentService,
        IDigitalAssistantClientAdapter digitalAssistantClientAdapter,
        IUiThreadService uiThreadService,
        ILogger<DAHelpWithUIPageViewModel> logger)
        : base(localizationService, digitalAssistantConsentAdapter, navigationService, internetConnectivityWatchdog, consentService, digitalAssistantClientAdapter, uiThreadService, logger)
    {
        _localizationService = localizationService;
        // The button starts hidden until UpdateViewSpecificUI sets its real visibility.
        IsStartButtonVisible = false;
    }

    public async Task OnNavigatedTo(INavigationParameters parameters)
    {
        // Any non-null parameters object counts, even an empty one, and the flag is set before the
        // base call runs.
        IsSourceChatPage = parameters != null;
        await base.OnNavigatedTo(parameters);
    }

    protected override void UpdateViewSpecificUI()
    {
        // The list is created only when it is missing or empty, so later updates keep the same
        // collection and its items.
        if (UiHelpInfo is null || UiHelpInfo.Count <= 0)
        {
            UiHelpInfo = new ObservableCollection<LabelModel>(GenerateHelpInfo());
        }

        IntroText = _localizationService.GetLocalizedString(LocalizationKeys.HelpInfoPageIntro);
        // Example: opened with null parameters while online gives true; opened with parameters, or
        // while offline, gives false.
        IsStartButtonVisible = !IsSourceChatPage && this.InternetConnectionStatus;
    }

    private IList<LabelModel> GenerateHelpInfo()
    {
        // The entries keep this order, and each title and description is looked up once, when the
        // list is built.
        return new List<LabelModel>
        {
            CreateLabel(LocalizationKeys.HelpInfoUniversalProgramTitle, LocalizationKeys.HelpInfoUniversalProgramDescription, Icons.Equalizer),
            CreateLabel(LocalizationKeys.HelpInfoSettingsTitle, LocalizationKeys.HelpInfoSettingsDescription, Icons.Settings),
            CreateLabel(LocalizationKeys.HelpInfoBackButtonTitle, LocalizationKeys.HelpInfoBackButtonDescription, Icons.Back),
            CreateLabel(LocalizationKeys.HelpInfoUndoTitle, LocalizationKeys.HelpInfoUndoDescription, Icons.Revert)
        };
    }

    private LabelModel CreateLabel(string titleKey, string descriptionKey, string icon)
    {
        return new LabelModel
        {
            Title = _localizationService.GetLocalizedString(titleKey),
            LabelText = _localizationService.GetLocalizedString(descriptionKey),
            Icon = icon,
            ShowIconBackgroundColor = !string.IsNullOrEmpty(icon)
        };
    }
}
