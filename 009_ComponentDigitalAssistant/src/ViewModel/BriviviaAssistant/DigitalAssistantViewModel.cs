using System.Collections.ObjectModel;
using AsyncAwaitBestPractices;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Facade;
using Microsoft.Extensions.Logging;

namespace Component.DigitalAssistant.ViewModel.BriviviaAssistant;

public partial class DigitalAssistantViewModel(
    IDigitalAssistantFacade digitalAssistantFacade,
    IUiThreadService uiThreadService,
    ILogger<DigitalAssistantViewModel> logger)
    : BaseViewModel
{
    /// <summary>
    /// Gets or sets a value indicating whether the debug console is visible.
    /// </summary>
    [ObservableProperty]
    private bool _isDebugMode;

    [ObservableProperty]
    private bool _isEnableSettingsMenu;

    /// <summary>
    /// Gets the history of chat messages.
    /// </summary>
    public ReadOnlyObservableCollection<ChatElement> History => digitalAssistantFacade.ChatElementsInHistory;

    /// <summary>
    /// Triggers OpenSettingsWithMenuIconsActionSheet
    /// </summary>
    [RelayCommand(CanExecute = nameof(CanOpenSettings))]
    private async Task OnOpenSettings()
    {
        await digitalAssistantFacade.OpenSettingsWithMenuIconsActionSheet(_isDebugMode);
    }

    /// <summary>
    /// Indicates that the Back Navigation Button needs to be blocked
    /// Return true if Navigation needs to be blocked
    /// </summary>
    public bool IsBackNavigationBlocked()
    {
        return digitalAssistantFacade.IsProgrammingInProgress();
    }

    /// <summary>
    /// Returns true if the settings command can be executed.
    /// </summary>
    private bool CanOpenSettings()
    {
        return _isEnableSettingsMenu;
    }

    /// <summary>
    /// OnNavigatedTo method handles navigation tasks if the AssistantView is navigated to
    /// </summary>
    public override Task OnNavigatedTo(INavigationParameters parameters)
    {
        // Subscribed before NavigatedTo starts, so a lock change raised while it runs is not
        // missed.
        digitalAssistantFacade.LockUiInteraction += OnLockUiInteraction;
        // Not awaited; SafeFireAndForget keeps its exceptions from reaching the navigation call.
        digitalAssistantFacade.NavigatedTo().SafeFireAndForget();
        logger.LogDebug("Navigated from DigitalAssistantViewModel");
        return Task.CompletedTask;
    }

    public override async Task OnNavigatedFrom(INavigationParameters parameters)
    {
        // Detaching waits for facade initialization, so lock changes raised while it finishes
        // still reach this view model.
        await digitalAssistantFacade.WaitForInitializationCompletionAsync;
        digitalAssistantFacade.LockUiInteraction -= OnLockUiInteraction;
    }

    private void OnLockUiInteraction(bool interactionLocked)
    {
        // The event may be raised off the UI thread, so bound state and command state are changed
        // on it.
        uiThreadService.ExecuteOnUiThread(() =>
        {
            IsEnableSettingsMenu = !interactionLocked;
            // The command does not watch the property, so without this the button keeps its old
            // enabled state.
            OpenSettingsCommand.NotifyCanExecuteChanged();
        });
    }
}
