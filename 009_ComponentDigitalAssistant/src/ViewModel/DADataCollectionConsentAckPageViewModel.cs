/*
 * Backs the page where the user's data-collection consent is acknowledged and the assistant chat
 * can be started. Each time the page is navigated to, it reads the stored consent status from the
 * consent adapter into IsConsentAgreed and raises IsLoading while that read runs. The start-chat
 * command shows the client adapter's loader, clears navigation back to the root, hides the loader
 * and then opens the chat page.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Interfaces;
using Microsoft.Extensions.Logging;

namespace Component.DigitalAssistant.ViewModel;

[INotifyPropertyChanged]
public partial class DADataCollectionConsentAckPageViewModel : INavigable
{
    readonly IDigitalAssistantConsentAdapter _digitalAssistantConsentAdapter;
    readonly INavigationService _navigationService;
    readonly ILogger<DADataCollectionConsentAckPageViewModel> _logger;
    readonly IUiThreadService _uiThreadService;
    readonly ILocalizationService _localizationService;
    readonly IDigitalAssistantClientAdapter _digitalAssistantClientAdapter;
    /// <summary>
    /// Set only in OnNavigatedTo; the toolkit generates a public IsConsentAgreed property that
    /// raises change notifications.
    /// </summary>
    [ObservableProperty]
    bool _isConsentAgreed;

    /// <summary>
    /// True only while OnNavigatedTo awaits the consent status; if that call throws, it stays true.
    /// </summary>
    [ObservableProperty] bool _isLoading;

    public DADataCollectionConsentAckPageViewModel(IDigitalAssistantConsentAdapter digitalAssistantConsentAdapter,
        INavigationService navigationService,
        ILogger<DADataCollectionConsentAckPageViewModel> logger,
        IUiThreadService uiThreadService,
        ILocalizationService localizationService,
        IDigitalAssistantClientAdapter digitalAssistantClientAdapter)
    {
        _digitalAssistantConsentAdapter = digitalAssistantConsentAdapter;
        _navigationService = navigationService;
        _logger = logger;
        _uiThreadService = uiThreadService;
        _localizationService = localizationService;
        _digitalAssistantClientAdapter = digitalAssistantClientAdapter;
    }

    /// <summary>
    /// These texts are looked up from the localization service on every read and raise no change
    /// notification of their own.
    /// </summary>
    public string PageTitleText => _localizationService.GetLocalizedString(LocalizationKeys.DigitalAssistantTitle);

    public string DataCollectionAcceptConsentGreetingText =>
        _localizationService.GetLocalizedString(LocalizationKeys.DataCollectionAcceptConsentGreeting);

    public string DataCollectionDeclineConsentGreetingText =>
        _localizationService.GetLocalizedString(LocalizationKeys.DataCollectionDeclineConsentGreeting);

    public string DataCollectionDeclineConsentHelpText =>
        _localizationService.GetLocalizedString(LocalizationKeys.DataCollectionDeclineConsentHelp);

    public string DataCollectionAckStartChatButtonText =>
        _localizationService.GetLocalizedString(LocalizationKeys.WelcomeStartChatText);

    /// <summary>
    /// The toolkit generates a bindable async command that runs this method.
    /// </summary>
    [RelayCommand]
    private async Task OnStartChatAgreedButtonClicked()
    {
        _logger.LogDebug("Starting Digital Assistant Chat");
        //in the background enter the chat...
        await _uiThreadService.ExecuteOnUiThread(() =>
        {
            _digitalAssistantClientAdapter.ShowLoader(string.Empty);
        });
        // The loader stays visible for the whole pop, and the chat page is opened only after the
        // stack is back at its root.
        await _navigationService.PopToRootAsync();
        await _uiThreadService.ExecuteOnUiThread(() =>
        {
            _digitalAssistantClientAdapter.HideLoader();
        });
        await _navigationService.NavigateAsync(DigitalAssistantNavigationPaths.DA_CHAT_PAGE);
    }

    public async Task OnNavigatedTo(INavigationParameters parameters)
    {
        IsLoading = true;
        var status = await _digitalAssistantConsentAdapter.GetDataCollectionConsentStatus();
        // Any ConsentStatus value other than Accepted counts as not agreed.
        IsConsentAgreed = status == ConsentStatus.Accepted;
        _logger.LogDebug($"loaded Consent status - {IsConsentAgreed}");
        IsLoading = false;
        _logger.LogDebug("Navigated to DADataCollectionViewModel", parameters);
    }

    public Task OnNavigatedFrom(INavigationParameters parameters)
    {
        _logger.LogDebug("Navigated from DADataCollectionViewModel", parameters);
        return Task.CompletedTask;
    }
}
