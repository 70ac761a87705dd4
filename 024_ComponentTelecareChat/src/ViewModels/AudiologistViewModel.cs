/*
 * A chat screen's view model for talking with a hearing-care professional. On navigation it loads
 * the professional's profile and one page of chat messages, and turns each message into a chat
 * element in the shared history. While the page is shown it also marks unread portal messages as
 * read and clears the app badge. Remote tuning messages carry a settings id: applying one fetches
 * equalizer settings, writes the program and the four band values to the connected hearing system,
 * and asks for confirmation when a one-shot timer elapses. Sending posts the input and echoes it
 * locally on success. Configuration and foreground events trigger reloads only between
 * OnNavigatedTo and OnNavigatedFrom.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Models;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using Component.Http.Abstractions;
using Component.Http.Services;
using Component.Http.Services.Contracts;
using Component.Telecare.Chat.Enums;
using Component.Telecare.Chat.Helper;
using Component.Telecare.Chat.Models;
using Component.Telecare.Chat.Models.ChatElement;
using Component.Telecare.Chat.Services;
using Component.Telecare.Core.Abstractions;
using Component.Telecare.Core.Abstractions.Models;
using DRALADEX.Core.Chat.Enums;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;
using ChatElementType = Component.Telecare.Chat.Enums.ChatElementType;
using ITimer = Component.Contracts.ITimer;

namespace Component.Telecare.Chat.ViewModels
{
    /// <summary>
    /// Implements INavigable. OnNavigatedTo attaches configuration and lifecycle handlers and
    /// OnNavigatedFrom removes them, so the two calls must stay paired or the handlers remain
    /// attached to long-lived services.
    /// </summary>
    public class AudiologistViewModel : BaseViewModel, INavigable
    {
        /// <summary>
        /// Interval given to the shared timer between writing equalizer values to the device and
        /// showing the confirmation question. AutoReset is turned off, so each start fires once.
        /// </summary>
        private const int InstructionChangeTimeout = 5000;
        /// <summary>
        /// Page size passed with _pageCounter to the chat repository. Page 0 is requested on
        /// navigation and on notification reloads, and each refresh asks for the next page with the
        /// same limit.
        /// </summary>
        private const int MessageLimit = 20;

        private readonly IAudiologistLocalDataManager _audiologistLocalDataManager;
        private readonly IAudiologistRepository _audiologistRepository;
        private readonly IChatHistory _chatHistory;
        private readonly IChatLocalDataManager _chatLocalDataManager;
        private readonly IChatRepository _chatRepository;
        private readonly IInternetConnectivityWatchdog _connectivityWatchDog;
        private readonly IEqualizerSettingsRepository _equalizerSettingsRepository;
        private readonly IActivityLoaderService _activityLoaderService;
        private readonly IArcHearingSystemProvider _arcHearingSystemProvider;
        private readonly IBleHearingSystemProvider _bleHearingSystemProvider;
        private readonly INavigationService _navigationService;
        private readonly IPlatformNotificationManager _platformNotificationManager;
        private readonly IProgramUtilities _programUtilities;
        private readonly IConnectionStateProvider _connectionStateProvider;
        private readonly ITimer _timer;
        private readonly IUiThreadService _uiThreadService;
        private readonly ILocalizationService _localizationService;
        private readonly string _appcenterSendMessageEventTag = "Chat Message";
        /// <summary>
        /// Band values built from the last fetched settings. SendFourBandEqualizerCommands may
        /// replace them with snapped values before writing them to the device.
        /// </summary>
        private EqualizerBands _fourBand;
        private string _fourBandEqChatHeaderText;
        private string _hcpProfileName;
        private string _hcpProfileSourceImage;
        /// <summary>
        /// Maps result states to pairs of localization keys (title, message). The ErrorResponse
        /// entry doubles as the fallback for any state missing from the table, so it has to stay in
        /// the table.
        /// </summary>
        private Dictionary<HttpManager.HttpOperationResultState, Tuple<string, string>> _httpErrorCodePointer;
        private string _inputMessage;
        private bool _isHcpImageAvailable;
        private bool _isRefreshing;
        /// <summary>
        /// Zero-based page index for chat fetches. It is reset to 0 on navigation and on
        /// notification updates, and raised by one on each online refresh.
        /// </summary>
        private int _pageCounter;
        private readonly string _saveSendMessageSuccess = "Chat Message submitted successfully";
        private string _httpResponseMessage;
        /// <summary>
        /// The page of messages shown last. MarkChatMessagesAsRead reads it right after it is
        /// replaced.
        /// </summary>
        private IList<ChatInformation> _chatMessages;
        /// <summary>
        /// True only between OnNavigatedTo and OnNavigatedFrom. It gates marking messages read and
        /// clearing the badge, so fetches that run while the page is not shown leave both
        /// untouched.
        /// </summary>
        private bool _shouldClearBadgeCountAndNotification;
        /// <summary>
        /// Settings kept for the timer callback, which has no other way to receive them. Each apply
        /// overwrites it, and it is read together with _cachedSettingsUuid.
        /// </summary>
        private EqualizerSettings _cachedEqualizerSettings;
        private string _cachedSettingsUuid;
        private readonly IConfigurationService _configurationService;
        private readonly IDialogService _dialogService;
        private readonly IWriteProgramService _writeProgramService;
        private readonly IApplicationLifecycle _applicationLifecycle;
        private readonly string _badRequestMessage = "Bad Request";
        private readonly string _serverErrorMessage = "Server Error";
        private readonly string _errorMessage = "Error";
        private IColorMapping _colorMapping;
        private readonly IBrandingService _brandingService;
        /// <summary>
        /// Guard against overlapping LoadChatMessages calls. A second call made while one is
        /// running returns at once without fetching.
        /// </summary>
        private bool _isChatLoading;

        /// <summary>
        /// Takes a single timer from the factory and keeps it for the object's whole lifetime. It
        /// builds the HTTP error table here, because HandleHttpOperationResultState indexes that
        /// table without checking for null.
        /// </summary>
        public AudiologistViewModel(IChatHistory chatHistory, ITimerFactory timerFactory,
                                    IProgramUtilities programUtilities, IUiThreadService uiThreadService,
                                    IAudiologistRepository audiologistRepository,
                                    IAudiologistLocalDataManager audiologistLocalDataManager,
                                    IInternetConnectivityWatchdog connectivityWatchDog,
                                    IChatRepository chatRepository, IChatLocalDataManager chatLocalDataManager,
                                    IEqualizerSettingsRepository equalizerSettingsRepository
                                    , INavigationService navigationService
                                    , IPlatformNotificationManager platformNotificationManager,
                                    ISerializationService serializationService, ICorrelationService correlationService,
                                    ILocalizationService localizationService,
                                    IConnectionStateProvider connectionStateProvider,
                                    IPopupNavigationService popupNavigationService,
                                    IActivityLoaderService activityLoaderService,
                                    IArcHearingSystemProvider arcHearingSystemProvider,
                                    IBleHearingSystemProvider bleHearingSystemProvider,
                                    IConfigurationService configurationService, IDialogService dialogService,
                                    IWriteProgramService writeProgramService, IApplicationLifecycle applicationLifecycle,
                                    IBrandingService brandingService)
        {
            _chatHistory = chatHistory;
            _uiThreadService = uiThreadService;
            _audiologistRepository = audiologistRepository;
            _audiologistLocalDataManager = audiologistLocalDataManager;
            _connectivityWatchDog = connectivityWatchDog;
            _chatRepository = chatRepository;
            _chatLocalDataManager = chatLocalDataManager;
            _equalizerSettingsRepository = equalizerSettingsRepository;
            _navigationService = navigationService;
            _timer = timerFactory.GetTimer();
            _programUtilities = programUtilities;
            _platformNotificationManager = platformNotificationManager;
            _localizationService = localizationService;
            _connectionStateProvider = connectionStateProvider;
            _activityLoaderService = activityLoaderService;
            _arcHearingSystemProvider = arcHearingSystemProvider;
            _bleHearingSystemProvider = bleHearingSystemProvider;
            _configurationService = configurationService;
            _dialogService = dialogService;
            _writeProgramService = writeProgramService;
            _applicationLifecycle = applicationLifecycle;
            _brandingService = brandingService;
            SetupHttpErrorCodeFunctions();
        }

        /// <summary>
        /// Callback set by the view. InvokeChatViewUpdate runs it on the UI thread, and only when
        /// the watchdog reports an internet connection.
        /// </summary>
        public System.Action UpdateChatView { get; set; }

        /// <summary>
        /// Exposes the shared history collection itself. Replacements made by ShowChatMessages and
        /// appends made by AppendChatElement are what the view binds to.
        /// </summary>
        public ObservableCollection<Models.ChatElement.ChatElement> History => _chatHistory.ChatElementsInHistory;

        public string HcpProfileSourceImage
        {
            get => _hcpProfileSourceImage;
            set => SetValue(ref _hcpProfileSourceImage, value);
        }

        public string HcpProfileName
        {
            get => _hcpProfileName;
            set => SetValue(ref _hcpProfileName, value);
        }

        public bool IsHcpImageAvailable
        {
            get => _isHcpImageAvailable;
            set => SetValue(ref _isHcpImageAvailable, value);
        }

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetValue(ref _isRefreshing, value);
        }

        public string FourBandEqChatHeaderText
        {
            get => _fourBandEqChatHeaderText;
            set => SetValue(ref _fourBandEqChatHeaderText, value);
        }

        public string InputMessage
        {
            get => _inputMessage;
            set => SetValue(ref _inputMessage, value);
        }

        /// <summary>
        /// Each read of these command properties builds a new command instance; none is cached.
        /// </summary>
        public IAsyncCommand RefreshCommand => new AsyncCommand(_ => RefreshToFetchPreviousMessagesAsync());

        public IAsyncCommand ShowAudiologistInfoCommand => new AsyncCommand(_ => NavigateToAudiologistInfoPage());

        public IAsyncCommand FourBandEqualizeApplyCommand => new AsyncCommand(HandleFourBandEqInteraction);

        /// <summary>
        /// Virtual so a subclass can replace the send command. OnNavigatedTo executes it through
        /// the non-generic IAsyncCommand interface with a DigitalAssistant argument.
        /// </summary>
        public virtual IAsyncCommand<ChatElementType> SendMessageCommand =>
            new AsyncCommand<ChatElementType>(SendMessageAsync);

        public IAsyncCommand FocusedCommand => new AsyncCommand(_ => InvokeChatViewUpdate());
        /// <summary>
        /// Order matters. The color mapping comes first because later dialogs read _colorMapping.
        /// The update flag is cleared and the read flag set before the first fetch, so that fetch
        /// marks messages read. The handlers are attached last, after the initial load and any
        /// forwarded message.
        /// </summary>
        public async Task OnNavigatedTo(INavigationParameters parameters)
        {
            await GetColorMapping();

            await _configurationService.SetConfiguration(ConfigurationKeys.ShouldUpdateTelecareChatMessages, false);
            _shouldClearBadgeCountAndNotification = true;
            _pageCounter = 0;
            await GetLatestRepositoryDataAsync();
            await InvokeChatViewUpdate();

            // A forwarded message is sent only when both keys are present with the expected types.
            // It becomes InputMessage and goes through the normal send path, which clears it on
            // success.
            if (parameters != null && parameters.TryGetValue("ChatMessage", out string message)
                                   && parameters.TryGetValue("SendChatMessageToHcp", out bool sendToHcp))
            {
                InputMessage = message;
                await ((IAsyncCommand)SendMessageCommand).ExecuteAsync(ChatElementType.DigitalAssistant);
            }

            _configurationService.ConfigurationChanged += OnConfigurationChanged;
            _applicationLifecycle.LifecycleStateChanged += OnLifecycleStateChanged;
        }

        /// <summary>
        /// Picks the color scheme for the dialog icons from the brand. The Evvidor display id gets
        /// its own mapping and every other brand gets the default one; both are built on the
        /// brand's color palette.
        /// </summary>
        private async Task GetColorMapping()
        {
            BrandInfo brandInfo = await _brandingService.GetBrandInfo();
            BrandDisplayId brandDisplayId = (BrandDisplayId) brandInfo.DisplayId;

            IColorPalette colorPalette = await _brandingService.GetColorPalette();

            if (brandDisplayId == BrandDisplayId.Evvidor)
            {
                _colorMapping = new EvvidorColorMapping(colorPalette);
            }
            else
            {
                _colorMapping = new DefaultColorMapping(colorPalette);
            }
        }

        /// <summary>
        /// Async void event handler. On return to the foreground it fetches the current page
        /// directly, without the loader and without the _isChatLoading guard, and then refreshes
        /// the view.
        /// </summary>
        private async void OnLifecycleStateChanged(object sender, LifecycleState e)
        {
            if (e == LifecycleState.Foreground)
            {
                await FetchAndShowChatMessagesAndMarkAsReadAsync();
                await InvokeChatViewUpdate();
            }
        }

        /// <summary>
        /// Acts only when the ShouldUpdateTelecareChatMessages key is present and true. After
        /// reloading page 0 and refreshing the view, it writes false back to the key, the same
        /// value OnNavigatedTo writes.
        /// </summary>
        private async void OnConfigurationChanged(object sender, ConfigurationChangedEventArgs e)
        {
            if (e.TryGetValue(ConfigurationKeys.ShouldUpdateTelecareChatMessages, out bool updateChatMessages) &&
                updateChatMessages)
            {
                await UpdateChatMessagesOnNotificationReceived();
                await InvokeChatViewUpdate();
                await _configurationService.SetConfiguration(ConfigurationKeys.ShouldUpdateTelecareChatMessages, false);
            }
        }

        /// <summary>
        /// Detaches both handlers and clears the flag, so any fetch still running afterwards no
        /// longer marks messages read or clears the badge.
        /// </summary>
        public Task OnNavigatedFrom(INavigationParameters parameters)
        {
            _configurationService.ConfigurationChanged -= OnConfigurationChanged;
            _applicationLifecycle.LifecycleStateChanged -= OnLifecycleStateChanged;
            _shouldClearBadgeCountAndNotification = false;
            return Task.CompletedTask;
        }


        /// <summary>
        /// Goes back to page 0 before reloading, which discards any older page the user had pulled
        /// in by refreshing.
        /// </summary>
        private async Task UpdateChatMessagesOnNotificationReceived()
        {
            _pageCounter = 0;
            await LoadChatMessages();
        }

        /// <summary>
        /// The blocking loader appears only when nothing is stored locally for the professional,
        /// which in practice means a first load. The chat load follows in either case, after the
        /// loader is hidden.
        /// </summary>
        private async Task GetLatestRepositoryDataAsync()
        {
            bool loaderNeeded = await _audiologistLocalDataManager.Get() == null;
            ShowLoaderWhileFetchingHcpDetail(
                _localizationService.GetLocalizedString(LocalizationKeys.AudiologistHcpDetailsAlertText),
                loaderNeeded);
            await GetHcpDetailsAsync();
            HideLoader(loaderNeeded);
            await LoadChatMessages();
        }

        /// <summary>
        /// The flag is cleared only after GetChatMessagesAsync finishes. Calls that arrive while it
        /// is set are dropped rather than queued.
        /// </summary>
        private async Task LoadChatMessages()
        {
            if (!_isChatLoading)
            {
                _isChatLoading = true;
                await GetChatMessagesAsync();
                _isChatLoading = false;
            }
        }

        /// <summary>
        /// Offline, the view callback is skipped entirely. The lambda is marked async only to fit
        /// ExecuteOnUiThread and awaits nothing.
        /// </summary>
        private async Task InvokeChatViewUpdate()
        {
            bool isConnected = await _connectivityWatchDog.IsInternetConnected();
            if (isConnected)
            {
                await _uiThreadService.ExecuteOnUiThread(async () => { UpdateChatView?.Invoke(); });
            }
        }

        /// <summary>
        /// ExecuteOnUiThread is not awaited here, so the loader is only requested and the caller
        /// moves straight on to the fetch.
        /// </summary>
        private void ShowLoaderWhileFetchingHcpDetail(string message, bool loaderNeeded = true)
        {
            if (loaderNeeded)
            {
                _uiThreadService.ExecuteOnUiThread(async () => { await _activityLoaderService.ShowLoader(message); });
            }
        }

        private void ShowLoaderForChatMessages()
        {
            _uiThreadService.ExecuteOnUiThread(async () =>
            {
                await _activityLoaderService.ShowLoader(
                    _localizationService.GetLocalizedString(LocalizationKeys.AudiologistChatHistoryLoaderText));
            });
        }

        /// <summary>
        /// Also not awaited. The hide request is queued after the show request that was issued
        /// before the fetch.
        /// </summary>
        private void HideLoader(bool loaderNeeded = true)
        {
            if (loaderNeeded)
            {
                _uiThreadService.ExecuteOnUiThread(async () => { await _activityLoaderService.HideLoader(); });
            }
        }

        /// <summary>
        /// The profile is updated from whatever the repository returned, even on failure. Offline
        /// takes precedence over the result state, so a failed request made while offline shows
        /// only the no-internet dialog.
        /// </summary>
        private async Task GetHcpDetailsAsync()
        {
            HcpInformationWrapper hcpInfoWrapper = await _audiologistRepository.GetAsync();

            if (hcpInfoWrapper.HcpInformation != null)
            {
                UpdateHcpDetails(hcpInfoWrapper.HcpInformation);
            }

            bool isConnected = await _connectivityWatchDog.IsInternetConnected();
            if (!isConnected)
            {
                await ShowNoInternetConnection();
            }
            else
            {
                await this.HandleHttpOperationResultState(hcpInfoWrapper.ResultState);
            }
        }

        /// <summary>
        /// IsHcpImageAvailable follows ImageLink: a null or empty link hides the image, while the
        /// name is still updated.
        /// </summary>
        private void UpdateHcpDetails(HcpInformation hcpInformation)
        {
            if (hcpInformation is not null)
            {
                HcpProfileSourceImage = hcpInformation.ImageLink;
                IsHcpImageAvailable = !string.IsNullOrEmpty(HcpProfileSourceImage);
                HcpProfileName = hcpInformation.HcpName;
            }
        }

        private async Task NavigateToAudiologistInfoPage()
        {
            await _navigationService.NavigateAsync(NavigationPaths.AudiologistInfoView);
        }

        /// <summary>
        /// Unlike the foreground path, this one always shows the chat loader around the fetch and
        /// hides it afterwards.
        /// </summary>
        private async Task GetChatMessagesAsync()
        {
            ShowLoaderForChatMessages();
            await FetchAndShowChatMessagesAndMarkAsReadAsync();
            HideLoader();
        }

        /// <summary>
        /// Fetches one page and compares the local time of its last message with the creation date
        /// of the last history element. When they are equal, the page counts as already shown and
        /// nothing is rebuilt, marked or cleared. For example, an empty page with an empty history
        /// gives two nulls, which compare equal.
        /// </summary>
        private async Task FetchAndShowChatMessagesAndMarkAsReadAsync()
        {
            ChatInformationWrapper chatInfoWrapper = await _chatRepository.GetAsync(_pageCounter, MessageLimit);
            DateTime? requestTime =
                chatInfoWrapper?.ChatMessages?.LastOrDefault()?.CreateDate.ToLocalTime();
            DateTime? latestMessageTime = this.History?.LastOrDefault()?.CreationDate;

            // Any difference, including paging to an older page whose last message differs,
            // replaces the whole history with this page only.
            if (!requestTime.Equals(latestMessageTime))
            {
                this._chatMessages = chatInfoWrapper.ChatMessages;
                this.ShowChatMessages(chatInfoWrapper.ChatMessages);
                
                // Marking read and clearing the badge happen only while the page is shown, so
                // foreground or notification reloads do them too if they run during that time.
                if (_shouldClearBadgeCountAndNotification)
                {
                    await MarkChatMessagesAsRead(_chatMessages);
                    ClearAppIconBadgeAndNotifications();
                }
            }
        }

        /// <summary>
        /// Builds a fresh collection and hands it to InitializeChatHistory in one call instead of
        /// appending per message. Messages with the app origin become Local elements and all others
        /// Receive elements. Dates are converted to local time, which matches the comparison in
        /// FetchAndShowChatMessagesAndMarkAsReadAsync.
        /// </summary>
        private void ShowChatMessages(IEnumerable<ChatInformation> chatMessages)
        {
            ObservableCollection<Models.ChatElement.ChatElement> tempHistories =
                new ObservableCollection<Models.ChatElement.ChatElement>();
            // Number of program slots. A remote tuning message is shown only if its slot index is
            // below this count.
            int programSlots = _programUtilities.GetNumberOfPrograms();
            foreach (ChatInformation chatMessage in chatMessages)
            {
                // A remote tuning message with no payload, or with a slot at or past the count, is
                // dropped outright rather than falling through to the text branch. Example: with 4
                // programs, slots 0 to 3 are shown and slot 4 is skipped.
                if (chatMessage.MessageType.Equals(ChatElementType.RemoteTuning) && chatMessage.Payload != null)
                {
                    if (programSlots > chatMessage.Payload.ProgramSlot)
                    {
                        // The header property is overwritten for each tuning message, so after the
                        // loop it holds the last one's title. Each element receives the value
                        // current when it was created.
                        FourBandEqChatHeaderText =
                            _localizationService.GetLocalizedString(LocalizationKeys.AudiologistProgramUpdateTitle) +
                            " " + _programUtilities.GetProgramName(chatMessage.Payload.ProgramSlot);
                        Models.ChatElement.ChatElement fourBandChatElement =
                            new FourBandEqualizerChatElement(
                                chatMessage.MessageOrigin == MessageOrigin.APP.ToString()
                                    ? ChatElementSource.Local
                                    : ChatElementSource.Receive, SessionType.DigitalAssistant,
                                chatMessage.CreateDate.ToLocalTime(), chatMessage.MessageType, chatMessage.Message,
                                chatMessage.Payload.Setting_uuid, FourBandEqChatHeaderText,
                                FourBandEqualizeApplyCommand);

                        tempHistories.Add(fourBandChatElement);
                    }
                }
                else if (chatMessage.MessageType.Equals(ChatElementType.DigitalAssistant))
                {
                    // Digital assistant messages get an element with a fixed icon name, the same
                    // one AppendUserInputToLocalChatHistory uses for local echoes.
                    Models.ChatElement.ChatElement textWithImageElement =
                        new TextWithImageChatElement(
                            chatMessage.MessageOrigin == MessageOrigin.APP.ToString()
                                ? ChatElementSource.Local
                                : ChatElementSource.Receive, SessionType.DigitalAssistant,
                            chatMessage.CreateDate.ToLocalTime(), chatMessage.MessageType, chatMessage.Message,
                            "DigitalAssistant_ConsentIcon");

                    tempHistories.Add(textWithImageElement);
                }
                else
                {
                    Models.ChatElement.ChatElement textElement =
                        new TextChatElement(
                            chatMessage.MessageOrigin == MessageOrigin.APP.ToString()
                                ? ChatElementSource.Local
                                : ChatElementSource.Receive, SessionType.DigitalAssistant,
                            chatMessage.CreateDate.ToLocalTime(), chatMessage.MessageType, chatMessage.Message);
                    tempHistories.Add(textElement);
                }
            }

            _chatHistory.InitializeChatHistory(tempHistories);
        }

        /// <summary>
        /// Offline, the page counter stays unchanged and an error is shown. IsRefreshing is reset
        /// in both cases so the pull indicator stops. The fetch bypasses the _isChatLoading guard.
        /// </summary>
        private async Task RefreshToFetchPreviousMessagesAsync()
        {
            IsRefreshing = true;
            bool isConnected = await _connectivityWatchDog.IsInternetConnected();
            if (isConnected)
            {
                // Advances one page before fetching, for example from page 0 to page 1, with the
                // same limit of 20.
                _pageCounter++;
                await GetChatMessagesAsync();
            }
            else
            {
                await ShowNoInternetConnection();
            }

            IsRefreshing = false;
        }

        /// <summary>
        /// Only portal-origin messages with no read date are sent; app-origin messages are never
        /// marked. Null input, or no match, sends no request at all.
        /// </summary>
        private async Task MarkChatMessagesAsRead(IEnumerable<ChatInformation> chatMessages)
        {
            var unReadChatMessages = chatMessages?.Where(chatMessage =>
                chatMessage.ReadOnDate == null &&
                chatMessage.MessageOrigin.Equals(MessageOrigin.PORTAL.ToString()))?.ToList();
            if (unReadChatMessages != null && unReadChatMessages.Any())
            {
                await _chatRepository.UpdateChatReadStatusAsync(
                    unReadChatMessages.Select(y => y.Id).ToArray());
            }
        }

        private void ClearAppIconBadgeAndNotifications()
        {
            _platformNotificationManager.ClearBadgeCount();
            _platformNotificationManager.ClearAllAppNotifications();
        }

        private async Task MarkChatMessagesAsReadAndClearNotificationBadgeCount()
        {
            await MarkChatMessagesAsRead(_chatMessages);
            ClearAppIconBadgeAndNotifications();
        }

        /// <summary>
        /// The command parameter must be the settings id string; any other value is ignored.
        /// ConfigureAwait(false) lets the apply flow continue off the captured context.
        /// </summary>
        private async Task HandleFourBandEqInteraction(object parameter)
        {
            if (parameter is string settingsUuid)
            {
                await ApplyEqualizerSettingsAsync(settingsUuid).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Only a successful fetch with Valid settings starts the apply flow. Invalid settings show
        /// a toast, and any other result state goes through the shared HTTP error handling.
        /// </summary>
        private async Task ApplyEqualizerSettingsAsync(string settingsUuid)
        {
            EqualizerSettingsWrapper equalizerSettingsWrapper =
                await _equalizerSettingsRepository.GetEqualizerSettingsAsync(settingsUuid);

            if (equalizerSettingsWrapper.ResultState == HttpManager.HttpOperationResultState.Success)
            {
                var equalizerSettings = equalizerSettingsWrapper.EqualizerSettings;
                if (equalizerSettings.Valid)
                {
                    await ApplyNewEqualizerSettingsAndAskForConfirmation(equalizerSettings, settingsUuid);
                }
                else
                {
                    var confirmAction = _localizationService.GetLocalizedString(LocalizationKeys.Ok);
                    var dialog = _dialogService.CreateDialog()
                                               .WithTitle(LocalizationKeys.RemoteTuningInvalidSettingsTitle)
                                               .WithMessage(LocalizationKeys.RemoteTuningInvalidSettingsMessage)
                                               .WithConfirmButtonText(confirmAction)
                                               .WithPopup(PopupType.Toast)
                                               .Build();
                    await _dialogService.ShowDialog(dialog);
                }
            }
            else
            {
                await this.HandleHttpOperationResultState(equalizerSettingsWrapper.ResultState);
            }
        }

        /// <summary>
        /// Writes to the device first, then caches the settings and id for the timer callback and
        /// starts the timer. The confirmation question appears only when the timer elapses.
        /// </summary>
        private async Task ApplyNewEqualizerSettingsAndAskForConfirmation(EqualizerSettings equalizerSettings,
                                                                          string settingsUuid)
        {
            await ApplyFourBandEqualizerCommands(equalizerSettings);
            _cachedEqualizerSettings = equalizerSettings;
            _cachedSettingsUuid = settingsUuid;
            ConfigureAndStartTimer();
        }

        /// <summary>
        /// Steps run in order: the update notice, then the program switch, then the four bands.
        /// _fourBand is set here and read by SendFourBandEqualizerCommands.
        /// </summary>
        private async Task ApplyFourBandEqualizerCommands(EqualizerSettings equalizerSettings)
        {
            await ShowProgramUpdatingNotificationDialog(equalizerSettings.ProgramSlot);
            await SendProgramCommand(equalizerSettings);
            _fourBand = new EqualizerBands(equalizerSettings.Band1, equalizerSettings.Band2, equalizerSettings.Band3,
                equalizerSettings.Band4);
            await SendFourBandEqualizerCommands();
        }

        /// <summary>
        /// Virtual, like the other device-facing steps, so a subclass can replace it. The title is
        /// the update title followed directly by the program name, while the chat header puts a
        /// space between them.
        /// </summary>
        protected virtual async Task ShowProgramUpdatingNotificationDialog(int programSlot)
        {
            var dialog = _dialogService
                         .CreateDialog()
                         .WithTitle(_localizationService.GetLocalizedString(LocalizationKeys.AudiologistProgramUpdateTitle) + _programUtilities.GetProgramName(programSlot))
                         .WithMessage(_localizationService.GetLocalizedString(LocalizationKeys.AudiologistProgramUpdateSubTitle))
                         .WithPopup(PopupType.FullCenterPopup)
                         .WithFontFamilyAndIcon("TelecareCoreFontIcons", "\ue124")
                         .WithConfirmButtonText(_localizationService.GetLocalizedString(LocalizationKeys.Ok))
                         .Build();

            await _dialogService.ShowCancelableConfirmDialog(dialog);
        }

        /// <summary>
        /// Maps the slot to a program id and returns the write task, so
        /// ApplyFourBandEqualizerCommands awaits the program switch before sending the bands.
        /// </summary>
        protected virtual Task SendProgramCommand(EqualizerSettings equalizerSettings)
        {
            ProgramId programId = _programUtilities.GetProgramId(equalizerSettings.ProgramSlot);
            return _writeProgramService.WriteProgramAsync(programId);
        }

        /// <summary>
        /// Outside AirPlay streaming, the bands are first snapped to the device range; during
        /// streaming they are written as received. BLE is used when present and every side is
        /// connected, otherwise the ARC system if present; with neither, nothing is written. Writes
        /// are fire-and-forget, so the catch covers errors raised while starting a write, not the
        /// write's outcome.
        /// </summary>
        protected virtual async Task SendFourBandEqualizerCommands()
        {
            if (_connectionStateProvider.ConnectionState != ConnectionState.AirPlayStreaming)
            {
                _fourBand = GetNormalisedFourBandValues(_fourBand);
            }

            try
            {
                if (_bleHearingSystemProvider.BleHearingSystem != null && IsBluetoothConnected())
                {
                    _bleHearingSystemProvider.BleHearingSystem.FourBandEqualizer()
                                             .WriteAsync(_fourBand, CancellationToken.None, ReceiverSide.Both)
                                             .AsFireAndForget();
                }
                else if (_arcHearingSystemProvider.ArcHearingSystem != null)
                {
                    _arcHearingSystemProvider.ArcHearingSystem.FourBandEqualizer()
                                             .WriteAsync(_fourBand, CancellationToken.None, ReceiverSide.Both)
                                             .AsFireAndForget();
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }

        /// <summary>
        /// True only when every side reported by the BLE system is Connected. With no sides at all,
        /// All returns true.
        /// </summary>
        private bool IsBluetoothConnected()
        {
            return _bleHearingSystemProvider.BleHearingSystem.Sides.All(s =>
                _bleHearingSystemProvider.BleHearingSystem.DeviceState().GetConnectionStatus(s) ==
                ConnectionStatus.Connected);
        }

        private async Task WriteFourBandEqualizerCommands(KeyValuePair<Side, ConnectionStatus> kvp)
        {
            if (kvp.Value == ConnectionStatus.Connected)
            {
                await _bleHearingSystemProvider.BleHearingSystem.FourBandEqualizer()
                                               .WriteAsync(_fourBand, CancellationToken.None,
                                                           kvp.Key.ToReceiverSide());
            }
            else if (_arcHearingSystemProvider.ArcHearingSystem != null)
            {
                await _arcHearingSystemProvider.ArcHearingSystem.FourBandEqualizer()
                                               .WriteAsync(_fourBand, CancellationToken.None,
                                                           kvp.Key.ToReceiverSide());
            }
        }

        /// <summary>
        /// Applies ConvertBandValue to each of the four bands and returns a new instance. The bands
        /// passed in are not modified.
        /// </summary>
        private EqualizerBands GetNormalisedFourBandValues(EqualizerBands fourBand)
        {
            EqualizerBands normalisedFourBand = new EqualizerBands(
                                                                   ConvertBandValue(fourBand.Band1),
                                                                   ConvertBandValue(fourBand.Band2),
                                                                   ConvertBandValue(fourBand.Band3),
                                                                   ConvertBandValue(fourBand.Band4)
                                                                  );

            return normalisedFourBand;
        }

        /// <summary>
        /// Clamps to the range -12 to 9 and otherwise rounds to the nearest multiple of 3. C# %
        /// keeps the sign of the dividend, hence the negative cases. Examples: 10 gives 9, -13
        /// gives -12, 4 gives 3, 5 gives 6, -4 gives -3, -5 gives -6, and 6 stays 6.
        /// </summary>
        private int ConvertBandValue(int bandValue)
        {
            int convertedValue = 0;
            if (bandValue > 9)
            {
                convertedValue = 9;
            }
            else if (bandValue < -12)
            {
                convertedValue = -12;
            }
            else
            {
                switch (bandValue % 3)
                {
                    case 0:
                        convertedValue = bandValue;
                        break;
                    case 1:
                        convertedValue = bandValue - 1;
                        break;
                    case 2:
                        convertedValue = bandValue + 1;
                        break;
                    case -1:
                        convertedValue = bandValue + 1;
                        break;
                    case -2:
                        convertedValue = bandValue - 1;
                        break;
                }
            }

            return convertedValue;
        }

        /// <summary>
        /// Runs from the timer callback and first closes the update notice. Outside AirPlay
        /// streaming it asks whether the change is confirmed: Yes records success, No writes the
        /// same settings again and restarts the timer, so the question repeats until Yes. During
        /// streaming, success is recorded without asking.
        /// </summary>
        private async Task ProcessAfterApplyingNewSettings(EqualizerSettings equalizerSettings, string settingsUuid)
        {
            await _dialogService.CancelCurrentDialog();

            if (_connectionStateProvider.ConnectionState != ConnectionState.AirPlayStreaming)
            {
                var confirmTitle =
                    _localizationService.GetLocalizedString(LocalizationKeys.AudiologistConfirmationToneTilte);
                var confirmationButtonText = _localizationService.GetLocalizedString(LocalizationKeys.Yes);
                var cancelButtonText = _localizationService.GetLocalizedString(LocalizationKeys.No);
                var dialog1 = _dialogService
                              .CreateDialog()
                              .WithMessage(confirmTitle)
                              .WithTitle(confirmTitle)
                              .WithConfirmButtonText(confirmationButtonText)
                              .WithCancelButtonText(cancelButtonText)
                              .WithPopup(PopupType.FullCenterPopup)
                              .WithFontFamilyAndIcon("TelecareCoreFontIcons", "\ue116")
                              .WithFontColor(_colorMapping.FourBandEqConfirmationIconColor)
                              .Build();
                var confirmationResult = await _dialogService.ShowDialog(dialog1);
                if (confirmationResult)
                {
                    await ShowSuccessDialogAndSendStatusToBackendAsync(settingsUuid, equalizerSettings.ProgramSlot)
                        .ConfigureAwait(false);
                }
                else
                {
                    await OnReApplyingEqualizerSettingsClicked(equalizerSettings, settingsUuid);
                }
            }
            else
            {
                await ShowSuccessDialogAndSendStatusToBackendAsync(settingsUuid, equalizerSettings.ProgramSlot)
                    .ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Shows the success dialog, then formats the update text with the program name as the
        /// first argument and an empty second one. It posts that text with the settings id and
        /// echoes the same text locally as a plain Text element.
        /// </summary>
        private async Task ShowSuccessDialogAndSendStatusToBackendAsync(string settingsUuid, int programSlot)
        {
            await ShowSuccessDialog();
            var programUpdateMessage =
                _localizationService.GetLocalizedString(LocalizationKeys.RemoteFittingUpdateMessage);
            var updateMessage = string.Format(System.Globalization.CultureInfo.InvariantCulture, programUpdateMessage,
                _programUtilities.GetProgramName(programSlot), string.Empty);
            await _equalizerSettingsRepository.PostEqualizerSettingsApplyStatusAsync(settingsUuid, updateMessage)
                                              .ConfigureAwait(false);
            await AppendUserInputToLocalChatHistory(updateMessage, ChatElementType.Text);
        }

        /// <summary>
        /// Closes any open dialog first, then shows a success dialog that closes on its own after 3
        /// seconds.
        /// </summary>
        protected virtual async Task ShowSuccessDialog()
        {
            await _dialogService.CancelCurrentDialog();
            var dialog = _dialogService.CreateDialog()
                                       .WithTitle(
                                           _localizationService.GetLocalizedString(
                                               LocalizationKeys.AudiologistUpdateSuccessfulTitle))
                                       .WithMessage(
                                           _localizationService.GetLocalizedString(
                                               LocalizationKeys.AudiologistUpdateSuccessfulSubTitle))
                                       .WithFontFamilyAndIcon("TelecareCoreFontIcons", "\ue125")
                                       .WithFontColor(_colorMapping.FourBandEqSuccessIconColor)
                                       .WithConfirmButtonText(_localizationService.GetLocalizedString(LocalizationKeys.Ok))
                                       .WithPopup(PopupType.FullCenterPopup).Build();
            await _dialogService.ShowAutoTimeoutDialog(dialog, TimeSpan.FromSeconds(3));
        }

        private async Task OnReApplyingEqualizerSettingsClicked(EqualizerSettings equalizerSettings,
                                                                string settingsUuid)
        {
            await ApplyNewEqualizerSettingsAndAskForConfirmation(equalizerSettings, settingsUuid);
        }

        /// <summary>
        /// Attaches the handler on each start. StopTimer detaches it at the first elapse, which
        /// keeps the reapply loop from stacking handlers across rounds.
        /// </summary>
        private void ConfigureAndStartTimer()
        {
            _timer.Interval = InstructionChangeTimeout;
            _timer.AutoReset = false;
            _timer.Elapsed += OnApplyFourBandEqualizerCommands;
            _timer.Start();
        }

        /// <summary>
        /// Async void because it is an event handler. It stops and detaches first, so the reapply
        /// path can attach again, then reads the fields cached by
        /// ApplyNewEqualizerSettingsAndAskForConfirmation.
        /// </summary>
        private async void OnApplyFourBandEqualizerCommands(object sender, ElapsedEventArgs e)
        {
            StopTimer();
            await ProcessAfterApplyingNewSettings(_cachedEqualizerSettings, _cachedSettingsUuid)
                .ConfigureAwait(false);
        }

        private void StopTimer()
        {
            _timer.Stop();
            _timer.Elapsed -= OnApplyFourBandEqualizerCommands;
        }

        /// <summary>
        /// Blank or whitespace input sends nothing. Offline, the input is kept and an error is
        /// shown. On success, the stored copy gets a new random id, the app origin and the send
        /// time, and the type makes a round trip through the message type used for posting.
        /// </summary>
        private async Task SendMessageAsync(Component.Telecare.Chat.Enums.ChatElementType chatElementType)
        {
            if (string.IsNullOrWhiteSpace(InputMessage))
            {
                return;
            }

            bool isConnected = await _connectivityWatchDog.IsInternetConnected();

            if (isConnected)
            {
                string message = InputMessage;
                // The input is cleared before posting; a failed post puts the text back and shows
                // the error. Only a sent message is echoed locally.
                InputMessage = string.Empty;
                // CreatedDate is local time, and the same value becomes the stored copy's
                // CreateDate.
                ChatResponse chatResponse = new ChatResponse()
                {
                    Message = message,
                    MessageType = chatElementType.ToMessageType(),
                    CreatedDate = DateTime.Now
                };
                ChatResponseWrapper chatResponseWrapper = await _chatRepository.PostMessageAsync(chatResponse);
                if (chatResponseWrapper.PostModelResult.ResultState == HttpManager.HttpOperationResultState.Success)
                {
                    _httpResponseMessage = _saveSendMessageSuccess;
                    var response = new ChatInformation
                    {
                        Id = Guid.NewGuid().ToString(), Message = chatResponse.Message,
                        CreateDate = chatResponse.CreatedDate, MessageType = chatResponse.MessageType.ToChatElementType(),
                        MessageOrigin = MessageOrigin.APP.ToString()
                    };
                    await _chatLocalDataManager.Set(response);
                    await AppendUserInputToLocalChatHistory(message, chatElementType);
                }
                else
                {
                    InputMessage = message;
                    await HandleHttpOperationResultState(chatResponseWrapper.PostModelResult.ResultState);
                }

                LogSendMessageEventToAppCenter(chatResponseWrapper);
            }
            else
            {
                await ShowNoInternetConnection();
            }
        }

        /// <summary>
        /// DigitalAssistant input gets the element with an icon and every other type gets plain
        /// text; both are dated with the current local time. Both can go to AppendChatElement, so
        /// the icon element is a TextChatElement. The view refresh that follows does nothing
        /// offline.
        /// </summary>
        private async Task AppendUserInputToLocalChatHistory(string input, ChatElementType chatElementType)
        {
            if (chatElementType == ChatElementType.DigitalAssistant)
            {
                TextWithImageChatElement userInputMessage = new TextWithImageChatElement(
                    ChatElementSource.Local, SessionType.DigitalAssistant, DateTime.Now, chatElementType, input,
                    "DigitalAssistant_ConsentIcon");
                await AppendChatElement(userInputMessage);
            }
            else
            {
                TextChatElement userInputMessage = new TextChatElement(
                    ChatElementSource.Local, SessionType.DigitalAssistant, DateTime.Now, chatElementType, input);
                await AppendChatElement(userInputMessage);
            }

            await InvokeChatViewUpdate();
        }

        /// <summary>
        /// Success is detected by casting the state to HttpStatusCode and comparing it with OK, so
        /// only a state whose numeric value equals 200 skips the error path. Cancelled shows
        /// nothing. States missing from the table fall back to the ErrorResponse pair.
        /// </summary>
        private async Task HandleHttpOperationResultState(HttpManager.HttpOperationResultState resultState)
        {
            SetHttpResponseMessage(resultState);
            if (HttpStatusCode.OK != (HttpStatusCode) resultState)
            {
                if (resultState == HttpManager.HttpOperationResultState.Cancelled)
                {
                    return;
                }

                if (_httpErrorCodePointer.ContainsKey(resultState))
                {
                    await ShowErrorDialog(_httpErrorCodePointer[resultState].Item1,
                                          _httpErrorCodePointer[resultState].Item2);
                }
                else
                {
                    await ShowErrorDialog(
                                          _httpErrorCodePointer[HttpManager.HttpOperationResultState.ErrorResponse]
                                              .Item1,
                                          _httpErrorCodePointer[HttpManager.HttpOperationResultState.ErrorResponse]
                                              .Item2);
                }
            }
        }

        /// <summary>
        /// Only two states get specific texts; every other state, success included, gets the
        /// generic error text.
        /// </summary>
        private void SetHttpResponseMessage(HttpManager.HttpOperationResultState resultState)
        {
            _httpResponseMessage = resultState switch
            {
                HttpManager.HttpOperationResultState.ErrorTBadRequest => _badRequestMessage,
                HttpManager.HttpOperationResultState.ErrorTInternalServerError => _serverErrorMessage,
                _ => _errorMessage
            };
        }

        /// <summary>
        /// Both arguments are localization keys and are resolved to display text here.
        /// </summary>
        private async Task ShowErrorDialog(string title, string message)
        {
            var dialog = _dialogService.CreateDialog().WithTitle(_localizationService.GetLocalizedString(title))
                                       .WithMessage(_localizationService.GetLocalizedString(message))
                                       .WithPopup(PopupType.ResponsivePopup).Build();
            await _dialogService.ShowDialog(dialog);
        }

        /// <summary>
        /// Called from the constructor, so the table exists before any request result is handled.
        /// </summary>
        private void SetupHttpErrorCodeFunctions()
        {
            _httpErrorCodePointer =
                new Dictionary<HttpManager.HttpOperationResultState, Tuple<string, string>>
                {
                    {
                        HttpManager.HttpOperationResultState.ErrorTUnauthorized, new Tuple<string, string>(
                            LocalizationKeys.HttpErrorMessagesUnauthorizedRequestTitle,
                            LocalizationKeys.HttpErrorMessagesUnauthorizedRequestMessage)
                    },
                    {
                        HttpManager.HttpOperationResultState.ErrorTBadRequest, new Tuple<string, string>(
                            LocalizationKeys.HttpErrorMessagesBadRequestTitle,
                            LocalizationKeys.HttpErrorMessagesBadRequestMessage)
                    },
                    {
                        HttpManager.HttpOperationResultState.ErrorTInternalServerError, new Tuple<string, string>(
                            LocalizationKeys.HttpErrorMessagesInternalServerErrorTitle,
                            LocalizationKeys.HttpErrorMessagesInternalServerErrorMessage)
                    },
                    {
                        HttpManager.HttpOperationResultState.ErrorTNoInternetConnection, new Tuple<string, string>(
                            LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionTitle,
                            LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionMessage)
                    },
                    {
                        HttpManager.HttpOperationResultState.ErrorResponse, new Tuple<string, string>(
                            LocalizationKeys.HttpErrorMessagesHttpRequestErrorTitle,
                            LocalizationKeys.HttpErrorMessagesHttpRequestErrorMessage)
                    }
                };
        }

        private void LogSendMessageEventToAppCenter(ChatResponseWrapper data)
        {
        }

        /// <summary>
        /// Uses the generic request-error title with the no-internet message, not the no-internet
        /// title from the table.
        /// </summary>
        private async Task ShowNoInternetConnection()
        {
            await ShowErrorDialog(LocalizationKeys.HttpErrorMessagesHttpRequestErrorTitle,
                                  LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionMessage);
        }

        /// <summary>
        /// Appends on the UI thread because the view binds to History, and awaits that call so
        /// later steps see the new element.
        /// </summary>
        private async Task AppendChatElement(TextChatElement chatElement)
        {
            await _uiThreadService.ExecuteOnUiThread(() =>
            {
                _chatHistory.Append(chatElement);
            });
        }
    }
}
