/*
 * Backs the wizard-style assistant page: the history collections come straight from the facade,
 * and three event sources drive the rest of the page's state. The constructor subscribes to the
 * view handler's style and view events for the life of the instance. OnNavigatedTo subscribes to
 * the facade's lock and loader events and starts the facade's navigation work without awaiting it;
 * OnNavigatedFrom waits for the facade's initialization before unsubscribing. Handlers that change
 * bound state run on the UI thread through the UI thread service, and the lock handler keeps the
 * settings command's enabled state in step with IsEnableSettingsMenu.
 */
using System.Collections.ObjectModel;
using AsyncAwaitBestPractices;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Microsoft.Extensions.Logging;

namespace Component.DigitalAssistant.ViewModel.EvvidorAssist;

/// <summary>
/// The wizard-style chat: the page lists the history as headers and as choices, and switches its
/// theme whenever the dialog asks for another style.
/// </summary>
public partial class EvvidorAssistantViewModel : BaseViewModel
{
    private readonly IDigitalAssistantFacade _digitalAssistantFacade;
    private readonly IChatContentHandler _chatContentHandler;
    private readonly IUiThreadService _uiThreadService;
    private readonly ILogger<EvvidorAssistantViewModel> _logger;

    /// <summary>
    /// Passed to the settings action sheet each time the settings command runs.
    /// </summary>
    [ObservableProperty]
    private bool _isDebugMode;

    /// <summary>
    /// Holds the inverse of the facade's last lock signal. It is false until the first unlock
    /// arrives, so the settings command starts disabled.
    /// </summary>
    [ObservableProperty]
    private bool _isEnableSettingsMenu;

    [ObservableProperty]
    private bool _isLoading;

    /// <summary>
    /// The last style name from the view handler, set on whichever thread raises UpdateStyle,
    /// unlike the other handlers.
    /// </summary>
    [ObservableProperty]
    private string _style;

    /// <summary>
    /// Raised with each new style name right after Style is set, so the page can swap its theme.
    /// </summary>
    public event Action<string> UpdateTheme;

    public EvvidorAssistantViewModel(IDigitalAssistantFacade digitalAssistantFacade, IChatContentHandler chatContentHandler,
        IChatViewHandler chatViewHandler, IUiThreadService uiThreadService, ILogger<EvvidorAssistantViewModel> logger)
    {
        _digitalAssistantFacade = digitalAssistantFacade;
        _chatContentHandler = chatContentHandler;
        _uiThreadService = uiThreadService;
        _logger = logger;
        // Subscribed once for the instance's lifetime, while the facade events follow navigation.
        chatViewHandler.UpdateStyle += OnUpdateStyle;
        chatViewHandler.UpdateView += OnUpdateView;
    }

    public ReadOnlyObservableCollection<ChatElement> History => _digitalAssistantFacade.ChatElementsInHistory;

    /// <summary>
    /// The same history: the page's template selectors show only the choices from it.
    /// </summary>
    public ReadOnlyObservableCollection<ChatElement> Suggestions => History;

    /// <summary>
    /// Both streaming properties read through to the content handler, which is not observed here;
    /// OnUpdateView raises their change notifications instead.
    /// </summary>
    public bool ShowStreamingSourceText => _chatContentHandler.ShowStreamingSourceText;

    public string StreamingSource => _chatContentHandler.StreamingSource;

    [RelayCommand(CanExecute = nameof(CanOpenSettings))]
    private async Task OnOpenSettings()
    {
        await _digitalAssistantFacade.OpenSettingsWithMenuIconsActionSheet(IsDebugMode);
    }

    private bool CanOpenSettings() => IsEnableSettingsMenu;

    /// <summary>
    /// Returns true while the facade reports programming in progress, so the page can refuse back
    /// navigation.
    /// </summary>
    public bool IsBackNavigationBlocked() => _digitalAssistantFacade.IsProgrammingInProgress();

    public override Task OnNavigatedTo(INavigationParameters parameters)
    {
        _digitalAssistantFacade.LockUiInteraction += OnLockUiInteraction;
        _digitalAssistantFacade.EnableLoader += OnEnableLoader;
        // Navigation returns at once and the facade's work continues on its own; the subscriptions
        // above come first so no lock or loader event raised by that work is missed.
        _digitalAssistantFacade.NavigatedTo().SafeFireAndForget();
        _logger.LogDebug("Navigated to EvvidorAssistantViewModel");
        return Task.CompletedTask;
    }

    public override async Task OnNavigatedFrom(INavigationParameters parameters)
    {
        // Awaiting initialization before unsubscribing lets a lock or loader event raised near the
        // end of start-up still reach this view model.
        await _digitalAssistantFacade.WaitForInitializationCompletionAsync;
        _digitalAssistantFacade.LockUiInteraction -= OnLockUiInteraction;
        _digitalAssistantFacade.EnableLoader -= OnEnableLoader;
    }

    /// <summary>
    /// An unlock also ends the loader that a restart turned on.
    /// </summary>
    private void OnLockUiInteraction(bool interactionLocked)
    {
        _uiThreadService.ExecuteOnUiThread(() =>
        {
            IsEnableSettingsMenu = !interactionLocked;
            if (!interactionLocked)
            {
                IsLoading = false;
            }

            // Re-queries CanOpenSettings so the settings button picks up the new
            // IsEnableSettingsMenu value.
            OpenSettingsCommand.NotifyCanExecuteChanged();
        });
    }

    private void OnEnableLoader(bool isLoading) => _uiThreadService.ExecuteOnUiThread(() => IsLoading = isLoading);

    private void OnUpdateStyle(object sender, UpdateStyleEventArgs e)
    {
        Style = e.Style;
        UpdateTheme?.Invoke(e.Style);
    }

    private void OnUpdateView(object sender, EventArgs e)
    {
        _uiThreadService.ExecuteOnUiThread(() =>
        {
            OnPropertyChanged(nameof(ShowStreamingSourceText));
            OnPropertyChanged(nameof(StreamingSource));
        });
    }
}
