/*
 * Runs a digital-assistant chat. On navigation it loads a dialog graph, either fresh from the
 * backend or as cached JSON from configuration, and builds a node processor for the graph's root.
 * It then processes nodes as the user picks suggestions or undoes the last pick. Every public
 * entry point works on shared fields: the chat context, the conversation state machine, the
 * current dialog root and the last created node processor. GetDialogRoot must therefore run before
 * ProcessDigitalAssistantRoot. Around processing it persists conversation flags, backend state and
 * first-fit hearing-instrument settings to configuration and cloud, emits tracking events, and
 * raises LockUiInteraction and EnableLoader so the view can block input while work is pending.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Domain.Model;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Chat.ChatElements;
using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.NodeProcessor;
using Component.DigitalAssistant.Services;
using Component.DigitalAssistant.Utility;
using Component.DigitalAssistant.Utils;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;
using Component.DigitalAssistant.Wrapper.PayloadProcessing;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.TaskExtension;

namespace Component.DigitalAssistant.Facade;

/// <summary>
/// Implements the facade by coordinating the dialog engine chat facade, the chat content handler
/// and the configuration and cloud persistence services; most failures are logged and turned into
/// chat messages rather than rethrown.
/// </summary>
public class DigitalAssistantFacade : IDigitalAssistantFacade
{
    /// <summary>
    /// Image shown on a programming bubble when the solution action is anything other than Undo;
    /// see ProcessSolution.
    /// </summary>
    private const string SettingsChangedImageSource = "settings_changed.svg";
    /// <summary>
    /// Image shown on a programming bubble when the solution action is Undo.
    /// </summary>
    private const string SettingsRevertedImageSource = "settings_reverted.svg";
    private readonly PayloadProcessor _payloadProcessor;
    private readonly IHearingSystemAdapter _hearingSystemAdapter;
    private readonly IChatContentHandler _chatContentHandler;
    private readonly ILogger _logger;
    private readonly ILoggerProvider _loggerProvider;

    private readonly DigitalAssistantChatContext _context;

    private readonly IDialogGraphService _dialogGraphService;
    private readonly ICloudPersistencyService _cloudPersistencyService;
    private readonly IChatFacade _dialogEngineChatFacade;
    private readonly INoSolutionHandler _noSolutionHandler;
    private readonly IFeatureTrackingService _featureTrackingService;
    private readonly IDigitalAssistantUsageTracker _digitalAssistantUsageTracker;

    /// <summary>
    /// Starts in the initial state, so the first NavigatedTo sees "not yet started" and runs
    /// WelcomeUser; Reset returns it there on restart or session clear.
    /// </summary>
    private readonly DigitalAssistantConversationStateMachine _conversationState =
        DigitalAssistantConversationStateMachine.FromInitialState();

    /// <summary>
    /// Root of the loaded dialog graph; it stays null if both the backend fetch and the cached
    /// graph are unavailable.
    /// </summary>
    private DigitalAssistantNode _dialogRoot;
    /// <summary>
    /// Only built when a graph arrives from the backend; its children are the root's children, so
    /// processing it continues into the normal dialog.
    /// </summary>
    private DigitalAssistantNode _revertSettingNode;
    private StandardNodeTexts _standardNodeText = new();

    /// <summary>
    /// Recreated at the start of every WelcomeUser run and completed at its end; see
    /// UpdateInitializationCompletionStatus.
    /// </summary>
    private TaskCompletionSource<bool> _initializationTaskCompletionToken;

    /// <summary>
    /// Starts as an already completed task so the first NavigatedTo never waits; WelcomeUser swaps
    /// in a pending task while the graph loads.
    /// </summary>
    public Task WaitForInitializationCompletionAsync { get; private set; } = Task.CompletedTask;

    private readonly ISyncInteractionService _syncInteractionService;
    private readonly INavigationService _navigationService;
    private readonly IConfigurationService _configurationService;
    private readonly IDigitalAssistantClientAdapter _digitalAssistantClientAdapter;
    private readonly IMenuItemCreator _menuItemCreator;
    private readonly IChatSessionService _chatSessionService;
    private readonly IChatViewHandler _chatViewHandler;
    private readonly ITaskService _taskService;
    private readonly IUiThreadService _uiThreadService;
    /// <summary>
    /// Holds whichever processor was created last, because CreateDigitalAssistantNodeProcessor
    /// overwrites it on every call. ProcessDigitalAssistantRoot relies on GetDialogRoot having just
    /// pointed it at the root.
    /// </summary>
    private DigitalAssistantNodeProcessor _dialogRootProcessor;
    private readonly IMlBackendService _mlBackendService;
    private readonly IApplicationVersionService _applicationVersionService;
    private readonly IDigitalAssistantNodeProcessorFactory _digitalAssistantNodeProcessorFactory;
    private NodeFactory _nodeFactory;

    /// <summary>
    /// CanEnableUndoOption hides the undo icon whenever the current node's name is one of these.
    /// </summary>
    private readonly string[] _nodesWhichDoNotExhibitUndoIcons =
    {
        Constants.NodeNames.SolutionNode, Constants.NodeNames.LeaveChatNode,
        Constants.NodeNames.SituationContextNode, Constants.NodeNames.NoInternetNode,
        Constants.NodeNames.HiNotConnectedNode, Constants.NodeNames.WhatElseNode,
        Constants.NodeNames.ShouldExecuteNoSolutionAction, Constants.NodeNames.HelpWithApp
    };

    public event Action<bool> LockUiInteraction;
    public event Action<bool> EnableLoader;

    /// <summary>
    /// Rebuilt on every open, so its revert entry reflects the current configuration and
    /// hearing-instrument context.
    /// </summary>
    protected SettingsMenu SettingsMenu;

    public DigitalAssistantFacade(
        PayloadProcessor payloadProcessor,
        IHearingSystemAdapter hearingSystemAdapter,
        IChatContentHandler chatContentHandler,
        ILoggerProvider loggerProvider,
        IDigitalAssistantUsageTracker usageTracker,
        IDialogGraphService dialogGraphService,
        ICloudPersistencyService cloudPersistencyService,
        IChatFacade dialogEngineChatFacade,
        INoSolutionHandler noSolutionHandler,
        IFeatureTrackingService featureTrackingService,
        DigitalAssistantChatContext chatContext,
        INavigationService navigationService,
        IConfigurationService configurationService,
        IDigitalAssistantClientAdapter digitalAssistantClientAdapter,
        ISyncInteractionService syncInteractionService,
        IMenuItemCreator menuItemCreator,
        IChatSessionService chatSessionService,
        IChatViewHandler chatViewHandler,
        ITaskService taskService,
        IUiThreadService uiThreadService,
        IDigitalAssistantNodeProcessorFactory digitalAssistantNodeProcessorFactory,
        IMlBackendService mlBackendService,
        IApplicationVersionService applicationVersionService)
    {
        _chatContentHandler = chatContentHandler;
        _dialogGraphService = dialogGraphService;
        _cloudPersistencyService = cloudPersistencyService;
        _hearingSystemAdapter = hearingSystemAdapter;
        _syncInteractionService = syncInteractionService;
        _navigationService = navigationService;
        _configurationService = configurationService;
        _digitalAssistantClientAdapter = digitalAssistantClientAdapter;
        _menuItemCreator = menuItemCreator;
        _chatSessionService = chatSessionService;
        _chatViewHandler = chatViewHandler;
        _taskService = taskService;
        _uiThreadService = uiThreadService;
        _loggerProvider = loggerProvider;
        _mlBackendService = mlBackendService;
        _applicationVersionService = applicationVersionService;
        _logger = loggerProvider.CreateLogger("DigitalAssistantFacade");
        _payloadProcessor = payloadProcessor;
        _digitalAssistantUsageTracker = usageTracker;
        _context = chatContext;
        // Installs the context callbacks before any node can run; ClearActiveSession and
        // RestartConversation call it again after the context's Reset.
        InitializeChatContext();
        // The chat content handler calls back into this facade when a suggestion is tapped or an
        // undo is requested.
        _chatContentHandler.ProcessUserSelection = ProcessUserSuggestionSelection;
        _chatContentHandler.RevertUserSelection = RevertLastSelection;
        // No message is pending yet, so the handler starts by treating the last message as final.
        _chatContentHandler.LastMessageWasFinal = true;
        _dialogEngineChatFacade = dialogEngineChatFacade;
        _noSolutionHandler = noSolutionHandler;
        _featureTrackingService = featureTrackingService;
        // The dialog engine hands solutions back here to show a programming bubble and apply the
        // payload; once it finishes reading out the hearing-instrument context, it calls back to
        // capture the original settings.
        _dialogEngineChatFacade.ProcessSolution = ProcessSolution;
        _dialogEngineChatFacade.ReadoutComplete = StoreOriginalHiSettingsIfNeeded;
        // A session reset raised elsewhere clears the flag, chat history, state machine and
        // context here.
        chatSessionService.SessionResetInitiated += OnSessionResetInitiated;

        // Resets the started flag in the background; the constructor does not wait for it, so a
        // later read may still see the old value.
        _taskService.Run(async () =>
                await _configurationService.SetConfiguration(ConfigurationKeys.HasConversationStarted, false),
            CancellationToken.None);
        _digitalAssistantNodeProcessorFactory = digitalAssistantNodeProcessorFactory;
    }

    /// <summary>
    /// An async void lambda fits the EventHandler signature; the clear continues after the event
    /// call returns.
    /// </summary>
    private async void OnSessionResetInitiated(object sender, EventArgs e) =>
        await ClearActiveSession();

    public async Task OpenSettingsActionSheet(bool isDebugMode)
    {
        // Builds a fresh menu each time; a locked menu is silently not shown.
        SettingsMenu = await GetSettingsMenuItem(isDebugMode);
        if (!SettingsMenu.IsSettingsMenuLocked())
            await SettingsMenu.OpenSettingsActionSheet();
    }

    public async Task OpenSettingsWithMenuIconsActionSheet(bool isDebugMode)
    {
        // Input is locked before the menu is built. It is unlocked only after the icon sheet has
        // been awaited, so for as long as the sheet stays open, taps reach only the sheet.
        LockUiInteraction.Invoke(true);
        // The performance logger measures the span until it is disposed at the end of the block.
        using (new PerformanceLogger(_loggerProvider, "SettingsMenuInvocation", _featureTrackingService, _taskService))
        {
            SettingsMenu = await GetSettingsMenuItem(isDebugMode);
            if (SettingsMenu.IsSettingsMenuLocked())
                return;

            await SettingsMenu.OpenSettingsWithMenuIconsActionSheet(_standardNodeText);
            LockUiInteraction.Invoke(false);
        }
    }

    public async Task NavigatedTo()
    {
        // Each navigation gets a new tracking session id, even when an existing conversation is
        // resumed.
        _context.ChatSessionId = Guid.NewGuid();
        // If a WelcomeUser run is still loading, waits for it so two welcomes do not interleave.
        await WaitForInitializationCompletionAsync;
        LockUiInteraction?.Invoke(false);
        var digitalAssistantStartedEvent = new DataTrackingEvent("DigitalAssistantStarted");
        digitalAssistantStartedEvent.Add(DataTrackingFieldNames.DigitalAssistantChatSessionId,
            _context.ChatSessionId.ToString());
        // Decides both the tracked flag and whether a new welcome is started; a resumed
        // conversation keeps its history and only unlocks the UI.
        var hasConversationNotYetStarted = _conversationState.HasConversationNotYetStarted();
        digitalAssistantStartedEvent.Add(DataTrackingFieldNames.HasNewChatStarted, hasConversationNotYetStarted);
        TrackDataCollectionEvent(digitalAssistantStartedEvent);
        if (hasConversationNotYetStarted)
        {
            // Measures the whole welcome, including the graph fetch, under the StartNewChat label.
            using var _ = new PerformanceLogger(_loggerProvider, "StartNewChat", _featureTrackingService,
                _taskService);
            await WelcomeUser();
        }

        _logger.LogDebug("Navigated to DigitalAssistantFacade");
    }

    public ReadOnlyObservableCollection<ChatElement> ChatElementsInHistory =>
        _chatContentHandler.ChatElementsInHistory;

    public async Task InitializeHiConnection(bool isDaActiveInHi, Guid digitalAssistantId)
    {
        // Both conditions must hold: for example, true with Guid.Empty gives false, and false with
        // any non-empty id also gives false.
        var isReadyForDa = isDaActiveInHi && digitalAssistantId != Guid.Empty;
        await _configurationService.SetConfiguration(ConfigurationKeys.ConnectedHiReadyForDigitalAssistant,
            isReadyForDa);
    }

    public async Task<bool> IsReadyForDA() =>
        await _configurationService.GetConfiguration<bool>(ConfigurationKeys.ConnectedHiReadyForDigitalAssistant);

    public async Task<bool> ShouldShowOnboarding()
    {
        // Onboarding shows only when the instrument is ready and onboarding has not been marked
        // shown; OnboardingFinished sets that mark.
        var onBoardingFeatureShown =
            await _configurationService.GetConfiguration<bool>(ConfigurationKeys.OnBoardingFeatureShown);
        return await IsReadyForDA() && !onBoardingFeatureShown;
    }

    public async Task OnboardingFinished(bool isOnboardingFinished) => await _configurationService.SetConfiguration(
        ConfigurationKeys.OnBoardingFeatureShown, isOnboardingFinished);

    /// <summary>
    /// Shows environment info and a waiting bubble, loads the graph, then runs the root (or the
    /// revert node) and marks the conversation started. The loading indicator, UI lock and
    /// initialization task are released afterwards whether or not the conversation threw.
    /// </summary>
    private async Task WelcomeUser()
    {
        _digitalAssistantClientAdapter.SetIsLoading(true);
        // Puts a pending task into WaitForInitializationCompletionAsync so a concurrent
        // NavigatedTo waits for this run.
        UpdateInitializationCompletionStatus(true);
        await TryConversation(async () =>
        {
            await _chatContentHandler.AppendEnvironmentInfo();
            await _chatContentHandler.AppendWaitingMessage();
            // GetDialogRoot catches its own exceptions, so the welcome carries on with whatever
            // root and processor it managed to set.
            await GetDialogRoot();
            _digitalAssistantClientAdapter.SetIsLoading(false);
            await ProcessDigitalAssistantRoot(_nodeFactory);
            // The state moves to started only after the root has processed; on an exception
            // TryConversation skips this, and the next navigation welcomes again.
            _conversationState.ConversationJustStarted();
            await _configurationService.SetConfiguration(ConfigurationKeys.HasConversationStarted, true);
            LockUiInteraction?.Invoke(false);
        });
        // Repeated outside TryConversation so that loading and the lock are cleared even when the
        // conversation failed part-way.
        _digitalAssistantClientAdapter.SetIsLoading(false);
        LockUiInteraction?.Invoke(false);
        UpdateInitializationCompletionStatus(false);
    }

    private async Task ProcessDigitalAssistantRoot(NodeFactory nodeFactory)
    {
        // The revert node runs instead of the root only when a pending revert-to-HCP flag is set
        // and the handler's company matches one specific value. The flag is cleared afterwards, so
        // the revert message appears once.
        if (await _configurationService.GetConfiguration<bool>(ConfigurationKeys.IsRevertToHCPSettingProcessed) &&
            _chatContentHandler.Company == Company.Dorvenia)
        {
            // Also replaces _dialogRootProcessor with the revert node's processor.
            await CreateDigitalAssistantNodeProcessor(_revertSettingNode).Process(_context);
            await _configurationService.SetConfiguration(ConfigurationKeys.IsRevertToHCPSettingProcessed, false);
        }
        else
        {
            await _dialogRootProcessor.Process(_context);
        }
    }

    /// <summary>
    /// Chooses the graph source. If hearing-instrument data is unavailable, it fetches without
    /// caching. Otherwise it fetches with the cached ETag and, on success, caches the graph and
    /// texts. If the fetch returns null, it falls back to the cached JSON. Finally, it appends the
    /// no-internet and no-Bluetooth nodes to the root.
    /// </summary>
    private async Task GetDialogRoot()
    {
        try
        {
            // The streaming source is kept on the context as it was when the dialog started and is
            // also sent to the backend.
            var streamingSource = await _hearingSystemAdapter.GetStreamingSource();
            _context.StreamingSourceAtDialogStart = streamingSource;
            var startingNode = await GetStartingNode();

            // The cached standard texts act as a fallback for the cached-graph path; a successful
            // fetch overwrites them.
            _standardNodeText =
                await _configurationService.GetConfiguration<StandardNodeTexts>(
                    ConfigurationKeys.StandardNodeTexts);

            // Read before the fetch so the fallback exists even if configuration changes
            // meanwhile; read errors yield null.
            var oldGraph = await GetOldGraphData();

            var digitalAssistantNodeRequestModel =
                await GetDigitalAssistantRequestInfo(streamingSource, startingNode);

            // With hearing-instrument data unavailable, the ETag was cleared, and the result is
            // neither cached nor given a revert node. Returning here also skips the extra nodes
            // and the usage tracking below.
            if (digitalAssistantNodeRequestModel.IsHiDataUnAvailable())
            {
                var dialogGraphRootData =
                    await _dialogGraphService.GetDigitalAssistantRootNode(digitalAssistantNodeRequestModel);

                _standardNodeText = dialogGraphRootData.StandardNodeTexts;

                _nodeFactory = new NodeFactory(_dialogEngineChatFacade, _chatContentHandler,
                    dialogGraphRootData.StandardNodeTexts, _logger, _noSolutionHandler, _featureTrackingService,
                    _taskService, _loggerProvider, _mlBackendService);

                _dialogRoot = dialogGraphRootData.DialogRoot;
                // Marks the root as a point the dialog can retry from.
                _dialogRoot.IsRetryPoint = true;

                CreateDigitalAssistantNodeProcessor(_dialogRoot);
                return;
            }
            else
            {
                using var _ =
                    new PerformanceLogger(_loggerProvider, "DialogueGraph-GetDataFromBackend",
                        _featureTrackingService, _taskService);
                var dialogGraphRootData =
                    await _dialogGraphService.GetDigitalAssistantRootNode(digitalAssistantNodeRequestModel);

                // A null result falls through to the cached graph, if one exists.
                if (dialogGraphRootData != null)
                {
                    var data = JsonConvert.SerializeObject(dialogGraphRootData.DialogRoot, Formatting.Indented,
                        new JsonSerializerSettings()
                        {
                            PreserveReferencesHandling = PreserveReferencesHandling.Objects,
                            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                        });

                    // Caching is not awaited, so a slow store does not delay the welcome.
                    _configurationService.SetConfiguration(ConfigurationKeys.DialogEngineGraph, data).AsFireAndForget();

                    _configurationService.SetConfiguration(ConfigurationKeys.StandardNodeTexts,
                        dialogGraphRootData.StandardNodeTexts).AsFireAndForget();

                    _standardNodeText = dialogGraphRootData.StandardNodeTexts;

                    _nodeFactory = new NodeFactory(_dialogEngineChatFacade, _chatContentHandler, _standardNodeText,
                        _logger, _noSolutionHandler, _featureTrackingService, _taskService, _loggerProvider,
                        _mlBackendService);

                    _dialogRoot = dialogGraphRootData.DialogRoot;
                    _dialogRoot.IsRetryPoint = true;

                    // Must run after _dialogRoot is assigned, since the revert node copies the
                    // root's children.
                    CreateRevertSettingNode(_nodeFactory);
                    // This is the first node of the dialog tree not "DialogStart".
                    var firstValidNode = startingNode == "DialogStart"
                        ? _dialogRoot.Children.FirstOrDefault()
                        : _dialogRoot.Children[0].Children[0].Children.FirstOrDefault();
                    _dialogEngineChatFacade.SaveDigitalAssistantRootNode(firstValidNode);

                    CreateDigitalAssistantNodeProcessor(_dialogRoot);
                }
                else if (!string.IsNullOrEmpty(oldGraph))
                {
                    _nodeFactory = new NodeFactory(_dialogEngineChatFacade, _chatContentHandler, _standardNodeText,
                        _logger, _noSolutionHandler, _featureTrackingService, _taskService, _loggerProvider,
                        _mlBackendService);
                    _dialogRoot = JsonConvert.DeserializeObject<DigitalAssistantNode>(oldGraph);
                    _dialogRoot.IsRetryPoint = true;

                    CreateDigitalAssistantNodeProcessor(_dialogRoot);
                }
            }

            // Both sources can fail, leaving no root; the log includes the request model for
            // diagnosis.
            if (_dialogRoot == null)
                _logger.LogDebug(
                    $"_dialogRoot == null (DialogGraphRequestModel: {digitalAssistantNodeRequestModel}");

            // Appended to the root's children so the processor can reach these fallback nodes from
            // any run of the graph.
            _dialogRoot?.Children.Add(_nodeFactory.NoInternetNode);
            _dialogRoot?.Children.Add(_nodeFactory.NoBluetoothNode);

            // Records this use, which GetStartingNode later checks against the 14-day window.
            _digitalAssistantUsageTracker.TrackUsage().AsFireAndForget();
        }
        catch (Exception e)
        {
            _logger.LogError(e, "{Message} - Failed to GetDialogRoot", e.Message);
        }
    }

    /// <summary>
    /// Returns the serialized graph last cached in configuration, or null when none is stored or
    /// reading fails.
    /// </summary>
    private async Task<string> GetOldGraphData()
    {
        try
        {
           return await _configurationService.GetConfiguration<string>(ConfigurationKeys.DialogEngineGraph);
        }
        catch (Exception e)
        {
            _logger.LogError(e, "{Message} - Failed to read old graph", e.Message);
            return null;
        }
    }

    /// <summary>
    /// Returns the new processor and also stores it in _dialogRootProcessor, so every call changes
    /// what ProcessDigitalAssistantRoot would run.
    /// </summary>
    private DigitalAssistantNodeProcessor CreateDigitalAssistantNodeProcessor(DigitalAssistantNode digitalAssistantNode)
    {
        _dialogRootProcessor = _digitalAssistantNodeProcessorFactory.CreateDigitalAssistantNodeProcessor(
            _dialogEngineChatFacade, _logger, digitalAssistantNode, _nodeFactory, _mlBackendService,
            _featureTrackingService, _taskService, _loggerProvider);
        return _dialogRootProcessor;
    }

    /// <summary>
    /// Collects language, app version, both instrument type URIs, the cached ETag, firmware,
    /// streaming source and starting node into one request for the dialog graph service.
    /// </summary>
    private async Task<DigitalAssistantNodeRequestModel> GetDigitalAssistantRequestInfo(StreamingSource source,
        string startingNode)
    {
        var rightHiTypeUri =
            await _configurationService.GetConfiguration<string>(ConfigurationKeys.RightHiTypeUri);
        var leftHiTypeUri = await _configurationService.GetConfiguration<string>(ConfigurationKeys.LeftHiTypeUri);
        var oldETag =
            await _configurationService.GetConfiguration<string>(ConfigurationKeys.DialogEngineETag);
        var firmwareVersion = await _hearingSystemAdapter.GetFirmwareVersion();
        var model = new DigitalAssistantNodeRequestModel
        {
            Language = _digitalAssistantClientAdapter.Language,
            AppVersion = _applicationVersionService.CurrentVersion.ToString(),
            LeftHiTypeUri = leftHiTypeUri,
            RightHiTypeUri = rightHiTypeUri,
            Etag = oldETag,
            HAFirmwareVersion = firmwareVersion,
            StreamingSource = source,
            BeginingNode = startingNode
        };

        // Clearing the ETag means the request carries no cached version whenever instrument data
        // is missing.
        if (model.IsHiDataUnAvailable())
            model.Etag = string.Empty;

        return model;
    }

    /// <summary>
    /// Builds the revert node and gives it the root's current children, so after the revert message
    /// the dialog continues as normal.
    /// </summary>
    private void CreateRevertSettingNode(NodeFactory nodeFactory)
    {
        _revertSettingNode = nodeFactory.CreateRevertSettingsNode();
        _revertSettingNode.Children = new List<DigitalAssistantNode>();
        _revertSettingNode.Children.AddRange(_dialogRoot.Children);
    }

    /// <summary>
    /// Picks the graph entry point from recent use: for example, last used 3 days ago gives
    /// "DialogStart", while 20 days ago or never gives "Introduction".
    /// </summary>
    private async Task<string> GetStartingNode()
    {
        var isEngineUsedRecently =
            await _digitalAssistantUsageTracker.WasUsedWithin(TimeSpan.FromDays(14));
        var startingNode = !isEngineUsedRecently ? "Introduction" : "DialogStart";
        return startingNode;
    }

    /// <summary>
    /// Wires the context's end, leave and restart hooks. This must be redone after every
    /// _context.Reset, which this file always calls just before it.
    /// </summary>
    private void InitializeChatContext()
    {
        _context.MarkEndOfConversation = () => { _conversationState.DeclareEndOfConversation(); };

        // Leaving ends the conversation for good before navigating back, so returning later starts
        // a fresh welcome.
        _context.LeaveChat = async () =>
        {
            _conversationState.EndConversationCompletely();
            await _navigationService.GoBackAsync();
        };
        _context.RestartConversation = async () => { await RestartConversation(); };
    }

    /// <summary>
    /// Clears history by default, resets state and context, then raises the loader and lock and
    /// re-enters NavigatedTo. Because the state is reset, that call runs WelcomeUser again.
    /// </summary>
    private async Task RestartConversation(bool clearHistory = true)
    {
        if (clearHistory)
            await _chatContentHandler.ClearActiveSession();

        _conversationState.Reset();
        await _configurationService.SetConfiguration(ConfigurationKeys.HasConversationStarted, false);
        _context.Reset();
        InitializeChatContext();
        EnableLoader?.Invoke(true);
        LockUiInteraction?.Invoke(true);

        await NavigatedTo();

        _logger.LogDebug("Initialization is successful");
    }

    /// <summary>
    /// Debug mode adds a debug entry first; a revert entry is always added, enabled or disabled
    /// according to ShouldAddRevertSettingsMenu, with a matching helper text.
    /// </summary>
    private async Task<SettingsMenu> GetSettingsMenuItem(bool isDebugMode = false)
    {
        var settingsMenuOptions = new List<SettingsMenuOption>();

        if (isDebugMode)
        {
            var debugMenuOption = CreateSettingsMenuOption(MenuOption.AddDebugEntries);
            settingsMenuOptions.Add(debugMenuOption);
        }

        var (revertEntryEnabled, revertEntryHelperText) = await ShouldAddRevertSettingsMenu();
        var revertMenuOption = CreateSettingsMenuOption(MenuOption.AddRevertEntry, revertEntryHelperText,
            revertEntryEnabled);
        settingsMenuOptions.Add(revertMenuOption);

        (Func<Task>, Func<Task>) toggleWaitState = (StartAnimation, StopAnimation);

        // The menu gets a start/stop pair that shows or removes the waiting bubble, plus a restart
        // callback that clears history.
        return _menuItemCreator.CreateSettingsMenuItem(toggleWaitState, settingsMenuOptions,
            () => RestartConversation());
    }

    /// <summary>
    /// Convenience overload: enabled, with no helper text.
    /// </summary>
    private static SettingsMenuOption CreateSettingsMenuOption(MenuOption option) =>
        CreateSettingsMenuOption(option, null, true);

    private static SettingsMenuOption CreateSettingsMenuOption(MenuOption option, string helperText, bool enabled) =>
        new()
        {
            MenuOption = option,
            HelperText = helperText,
            IsOptionEnabled = enabled
        };

    /// <summary>
    /// Locks input and shows the waiting bubble while a menu action runs.
    /// </summary>
    private async Task StartAnimation()
    {
        LockUiInteraction?.Invoke(true);
        await _chatContentHandler.AppendWaitingMessage();
    }

    /// <summary>
    /// Removes the waiting bubble before unlocking, so the user cannot tap while the bubble is
    /// still shown.
    /// </summary>
    private async Task StopAnimation()
    {
        await _chatContentHandler.RemoveWaitingMessage();
        LockUiInteraction?.Invoke(false);
    }

    private async Task<(bool, string)> ShouldAddRevertSettingsMenu()
    {
        // Revert is enabled only when original fitting settings were stored and some assistant
        // change is known; the helper text comes from the change check either way.
        var originalFittingSettings = await _configurationService.GetConfiguration<Dictionary<string, OriginalFittingSetting>>(ConfigurationKeys.originalFittingSettings);
        var (haveThereBeenAnyDigitalAssistantChanges, helperText) = await HaveThereBeenAnyDigitalAssistantChanges();
        var revertSettingsMenuIsEnabled = originalFittingSettings != null && haveThereBeenAnyDigitalAssistantChanges;

        return (revertSettingsMenuIsEnabled, helperText);
    }

    /// <summary>
    /// With no instrument context, the result is disabled with the not-connected text. Otherwise
    /// changes count as present if the stored flag is set or an earlier app version recorded a
    /// change. Any exception gives disabled with the unavailable text.
    /// </summary>
    private async Task<(bool Enabled, string HelperText)> HaveThereBeenAnyDigitalAssistantChanges()
    {
        try
        {
            var contextInformation = await _dialogEngineChatFacade.GetHiContext();
            if (contextInformation == null)
                return (false, LocalizationKeys.HANotConnected);

            var haveThereBeenAnyDaChanges =
                await _configurationService.GetConfiguration<bool>(ConfigurationKeys.HaveThereBeenAnyDaChanges);
            var areChangesDoneInPreviousVersion =
                await CheckIfThereAreChangesFromPreviousAppVersion(contextInformation);

            return (haveThereBeenAnyDaChanges || areChangesDoneInPreviousVersion, LocalizationKeys.RevertChangesHelperText);
        }
        catch (Exception e)
        {
            _logger.LogError(e, "{Message} - Cannot evaluate if have there been any DA changes", e.Message);
            return (false, LocalizationKeys.Unavailable);
        }
    }

    /// <summary>
    /// True only when the instrument reports changed settings, with null or false counting as
    /// unchanged, and the change was recorded under another app version.
    /// </summary>
    private async Task<bool> CheckIfThereAreChangesFromPreviousAppVersion(ContextInformation contextInformation)
    {
        var digitalAssistantSettingsChanged =
            contextInformation.HiSettingsContext.DigitalAssistantStatus.DigitalAssistantSettingsChanged;
        return digitalAssistantSettingsChanged != null &&
               digitalAssistantSettingsChanged.GetValueOrDefault(false) &&
               await AreChangesDoneInPreviousVersion();
    }

    /// <summary>
    /// System.Version compares by value here: for example, changes recorded under 2.3.0 with
    /// current 2.4.0 gives true; no stored version, that is null, also gives true.
    /// </summary>
    private async Task<bool> AreChangesDoneInPreviousVersion()
    {
        var currentAppVersion = _applicationVersionService.CurrentVersion;
        var appVersionOfDaChanges =
            await _configurationService.GetConfiguration<Version>(ConfigurationKeys.AppVersionOfDaChanges);

        return currentAppVersion != appVersionOfDaChanges;
    }

    /// <summary>
    /// Common wrapper for every dialog run. It starts a new chat session, stores its id and the
    /// backend state on the context, then runs the conversation. On failure it removes the waiting
    /// bubble and shows the handler's exception message; a failure while doing that is only logged.
    /// </summary>
    private async Task TryConversation(Func<Task> conversation)
    {
        try
        {
            LockUiInteraction?.Invoke(true);
            _chatSessionService.GenerateNewSession();
            _context.ContextState["Session"] = _chatSessionService.GetChatSessionId();
            // Configuration is preferred, and the cloud is asked only when configuration holds no
            // backend state.
            _context.BackendState = await _configurationService.GetConfiguration<BackendState>(ConfigurationKeys.ChatbotBackendState) ??
                                    await RetrieveBackendStateFromCloud();
            await conversation();
        }
        catch (Exception e)
        {
            try
            {
                _logger.LogError(e.Message, e);
                await _chatContentHandler.RemoveWaitingMessage();
                await _chatContentHandler.ProcessException();
            }
            catch (Exception exception)
            {
                _logger.LogError(exception, "Failed to display 'Try later' message");
            }
        }
    }

    /// <summary>
    /// Shows a programming bubble in progress, applies the response payload to the instruments,
    /// stores the new backend state, then updates the bubble on the UI thread to its finished texts
    /// and lowered opacity.
    /// </summary>
    private async Task ProcessSolution(ResponsePayload responsePayload, string processingTitle,
        string processingText, List<string> processedTexts, SolutionAction solutionAction, string secondaryText)
    {
        var imageSource = string.Empty;
        var nodeNames = await _configurationService.GetConfiguration<StandardNodeTexts>(ConfigurationKeys.StandardNodeTexts);
        // No image is shown when the first processed text equals the "undo, no further solution"
        // text; otherwise the image depends on whether the action was Undo.
        if (nodeNames?.UndoSettingsNoFurtherSolution !=
            processedTexts?.FirstOrDefault())
            imageSource = solutionAction ==
                          SolutionAction.Undo
                ? SettingsRevertedImageSource
                : SettingsChangedImageSource;

        var programmingChatElement = new ProgrammingChatElement(ChatElementSource.Remote)
        {
            ProgrammingInProgress = true,
            Title = processingTitle,
            Message = processingText,
            SecondaryMessage = secondaryText,
            SolutionAction = solutionAction,
            ImageSource = imageSource,
        };

        // The waiting bubble is removed before the programming bubble is added, so both never show
        // at once.
        await _chatContentHandler.RemoveWaitingMessage();

        await _chatContentHandler.Append(programmingChatElement);

        _logger.LogDebug("starting payload processing");
        UpdateView();

        // The bubble is updated only after the payload has been applied and the backend state
        // stored; if either throws, the bubble stays in progress.
        await _payloadProcessor.ProcessResponsePayload(responsePayload);
        await StoreBackendStateInCloud(responsePayload.BackendState);

        _context.IsProgrammingInProgress = false;

        // Property changes on a bound chat element are marshalled to the UI thread.
        await _uiThreadService.ExecuteOnUiThread(() =>
        {
            programmingChatElement.ProgrammingInProgress = false;
            programmingChatElement.Message = processedTexts?.FirstOrDefault();
            // For example, one processed text shows it as the main message with no secondary text;
            // three texts show the first as the main message and the third as the secondary one.
            programmingChatElement.SecondaryMessage = processedTexts?.Count > 1 ? processedTexts.LastOrDefault() : null;
            programmingChatElement.FontOpacity = 0.6;
        });
    }

    /// <summary>
    /// Runs after each readout. With a usable context, it merges local and cloud originals, then
    /// may add one entry for this assistant id: a legacy single setting with the same fitting id
    /// wins; failing that, on first use, a snapshot of the current actor settings is added. The
    /// result is written back every time.
    /// </summary>
    private async Task StoreOriginalHiSettingsIfNeeded(ContextInformation contextInformation)
    {
        if (IsContextInfoNotValid(contextInformation)) return;

        var digitalAssistantGuid = contextInformation.HiSettingsContext.DigitalAssistantStatus.DigitalAssistantGUID;
        var legacyOriginalFittingSetting =
            await _configurationService.GetConfiguration<OriginalFittingSetting>(ConfigurationKeys.originalFittingSetting);
        var originalFittingSettings = await RetrieveOriginalFittingSettings(digitalAssistantGuid);

        // A legacy single-setting record whose fitting id equals this assistant id overrides
        // whatever the merged map held.
        if (legacyOriginalFittingSetting != null && digitalAssistantGuid == legacyOriginalFittingSetting.FittingId)
        {
            _logger.LogDebug(
                "legacyOriginalFittingSetting found - updating original hi settings of first fit with legacyOriginalFittingSetting having fitting id - [ " +
                legacyOriginalFittingSetting.FittingId + " ] DAID - [ " + digitalAssistantGuid + " ]");
            originalFittingSettings[digitalAssistantGuid] = legacyOriginalFittingSetting;
        }
        else if (!originalFittingSettings.ContainsKey(digitalAssistantGuid) &&
                 await IsDigitalAssistantUsedForTheFirstTime(contextInformation))
        {
            // Reached only when no original exists for this id and no assistant change has been
            // recorded yet, so the current settings count as the first fit.
            _logger.LogDebug("DA-RevertSettings: Store Configuration. Flag is false");
            var originalFittingSetting =
                OriginalFittingSetting.CreateFromActorSettings(contextInformation.HiSettingsContext.ActorSettings,
                    digitalAssistantGuid);
            _logger.LogDebug(
                "DigitalAssistantUsedForTheFirstTime - updating original hi settings of first fit with CreateFromActorSettings having fitting id - [ " +
                originalFittingSetting.FittingId + " ] DaId - [ " + digitalAssistantGuid + " ]");
            originalFittingSettings[digitalAssistantGuid] = originalFittingSetting;
        }

        // Called even when nothing new was added, which re-stores the cloud and local copies.
        await StoreOriginalFittingSettings(originalFittingSettings, digitalAssistantGuid);
    }

    /// <summary>
    /// True if any link from the context to the assistant id or the actor settings is null, or if
    /// the id is empty.
    /// </summary>
    private bool IsContextInfoNotValid(ContextInformation contextInformation)
    {
        return
            contextInformation == null ||
            contextInformation.HiSettingsContext == null ||
            contextInformation.HiSettingsContext.DigitalAssistantStatus == null ||
            string.IsNullOrEmpty(contextInformation.HiSettingsContext.DigitalAssistantStatus
                .DigitalAssistantGUID) ||
            contextInformation.HiSettingsContext.ActorSettings == null;
    }
    
    private async Task StoreOriginalFittingSettings(
        Dictionary<string, OriginalFittingSetting> originalFittingSettings, string digitalAssistantGuid)
    {
        try
        {
            // If the map has no entry for this id, the indexer throws KeyNotFoundException, which
            // the catch below logs; nothing is stored in that case.
            var originalFittingSetting = originalFittingSettings[digitalAssistantGuid];
            _logger.LogDebug("storing in cloud and configuration  - original hi settings of FirstFit having fitting id - [ " +
                             originalFittingSetting.FittingId + " ] DaId - [ " + digitalAssistantGuid + " ]");
            // Cloud first, then local; if the cloud call throws, configuration is not updated.
            await _cloudPersistencyService.StoreOriginalFittingSetting(digitalAssistantGuid,
                originalFittingSetting);
            await _configurationService.SetConfiguration<Dictionary<string, OriginalFittingSetting>>(
                ConfigurationKeys.originalFittingSettings, originalFittingSettings);
        }
        catch (Exception e)
        {
            _logger.LogError(e, "{Message} - Cannot store original fitting settings", e.Message);
        }
    }

    /// <summary>
    /// Starts from the locally stored map, or an empty one; a cloud record for this id replaces the
    /// local entry, so the cloud wins for the current assistant.
    /// </summary>
    private async Task<Dictionary<string, OriginalFittingSetting>> RetrieveOriginalFittingSettings(
        string digitalAssistantGuid)
    {
        var currentFittingSettingsInConfig =
            await _configurationService.GetConfiguration<Dictionary<string, OriginalFittingSetting>>(ConfigurationKeys
                .originalFittingSettings);
        var originalFittingSettings = currentFittingSettingsInConfig ?? new Dictionary<string, OriginalFittingSetting>();

        var orignalFittingSettingInCloud =
            await _cloudPersistencyService.GetOriginalFittingSetting(digitalAssistantGuid);
        if (orignalFittingSettingInCloud == null)
            return originalFittingSettings;

        _logger.LogDebug("Retrieving original hi settings of first fit  from cloud having fitting id - [ " +
                         orignalFittingSettingInCloud.FittingId + " ] DaId - [ " + digitalAssistantGuid + " ]");
        originalFittingSettings[digitalAssistantGuid] = orignalFittingSettingInCloud;

        return originalFittingSettings;
    }

    /// <summary>
    /// Skipped only when the id is null; an empty or all-zero id is still passed on, since
    /// GetDigitalAssistantGuid only logs those.
    /// </summary>
    private async Task StoreBackendStateInCloud(object backendState)
    {
        var digitalAssistantGuid = await GetDigitalAssistantGuid();
        if (digitalAssistantGuid != null)
            await _cloudPersistencyService.StoreChatbotBackendState(digitalAssistantGuid, backendState);
    }

    /// <summary>
    /// Returns null when there is no assistant id, and TryConversation then stores that null as the
    /// backend state.
    /// </summary>
    private async Task<object> RetrieveBackendStateFromCloud()
    {
        var digitalAssistantGuid = await GetDigitalAssistantGuid();
        if (digitalAssistantGuid != null)
        {
            _logger.LogDebug("getting chatbot backend state from cloud persistency");
            return await _cloudPersistencyService.GetChatbotBackendState(digitalAssistantGuid);
        }

        return null;
    }

    /// <summary>
    /// Logs but does not filter empty or all-zero ids, so callers see the raw value.
    /// </summary>
    private async Task<string> GetDigitalAssistantGuid()
    {
        var digitalAssistantGuid = await _hearingSystemAdapter.GetDigitalAssistantGuidAsync();
        if (string.IsNullOrEmpty(digitalAssistantGuid) || digitalAssistantGuid == Guid.Empty.ToString())
        {
            _logger.LogDebug("DigitalAssistantGuid is empty");
        }

        return digitalAssistantGuid;
    }

    /// <summary>
    /// First use means no assistant change has been recorded yet and actor settings are present.
    /// </summary>
    private async Task<bool> IsDigitalAssistantUsedForTheFirstTime(
        ContextInformation contextInformation)
    {
        return !await _configurationService.GetConfiguration<bool>(ConfigurationKeys.HaveThereBeenAnyDaChanges) &&
               contextInformation.HiSettingsContext?.ActorSettings != null;
    }

    /// <summary>
    /// Undo re-runs the node saved as the previous auto-processed single selection. It first trims
    /// the chat elements after it and shows a waiting bubble, then tracks the undo against the node
    /// where the icon was clicked.
    /// </summary>
    public async Task RevertLastSelection()
    {
        using (new PerformanceLogger(_loggerProvider, "RevertLastSelection", _featureTrackingService, _taskService))
        {
            var nextNode = _context.PreviousAutoProcessedSingleSelectionNode;

            // Nothing has been recorded to return to, so undo does nothing.
            if (nextNode == null)
                return;

            // Must run before re-processing, so an audio-streaming branch asks for the streaming
            // source again.
            HandleUndoForAudioStreaming(nextNode);

            LockUiInteraction?.Invoke(true);
            await _chatContentHandler.ClearChatElementsUponRevertAction(nextNode);
            await _chatContentHandler.AppendWaitingMessage();

            // Returning to the WhatElse node restores the main style first, since the node is
            // shown in that style.
            if (!string.IsNullOrWhiteSpace(nextNode.Name) && nextNode.Name.Equals("WhatElse"))
            {
                await _dialogEngineChatFacade.ChangeStyle("mainStyle");
            }

            await TryConversation(async () =>
            {
                // Static flag shared through ChatContext; clearing it lets the re-run node set up
                // its question afresh.
                ChatContext.IsQuestionNodeSet = false;
                // Captured before processing, which moves PreviousNode on.
                var nodeOntoWhichUndoIconIsClicked = _context.PreviousNode;
                await CreateDigitalAssistantNodeProcessor(nextNode).Process(_context);
                InvokeDataCollectionForUserInteraction(nodeOntoWhichUndoIconIsClicked, true);
            });

            LockUiInteraction?.Invoke(false);
        }
    }

    /// <summary>
    /// Only when one of the node's children streams audio and a source was chosen is that choice
    /// removed from the context state.
    /// </summary>
    private void HandleUndoForAudioStreaming(DigitalAssistantNode nextNode)
    {
        var isTheDialogInAudioStreamingMode = nextNode.Children.Any(x => x.AudioStreamingNode) &&
                                                _context.ContextState.ContainsKey("StreamingSource");
        if (isTheDialogInAudioStreamingMode)
            _context.ContextState.Remove("StreamingSource");
    }

    /// <summary>
    /// Same reset as a restart without re-welcoming: the flag is persisted first, then history,
    /// state machine and context are cleared and the hooks reinstalled.
    /// </summary>
    private async Task ClearActiveSession()
    {
        await _configurationService.SetConfiguration(ConfigurationKeys.HasConversationStarted, false);
        await _chatContentHandler.ClearActiveSession();
        _conversationState.Reset();
        _context.Reset();
        InitializeChatContext();
    }

    /// <summary>
    /// true creates a new pending task and publishes it; false completes the current one.
    /// TrySetResult avoids an exception if it was already completed.
    /// </summary>
    private void UpdateInitializationCompletionStatus(bool inProgress)
    {
        if (inProgress)
        {
            _initializationTaskCompletionToken = new TaskCompletionSource<bool>();
            WaitForInitializationCompletionAsync = _initializationTaskCompletionToken.Task;
        }
        else
            _initializationTaskCompletionToken.TrySetResult(true);
    }

    private void UpdateView()
    {
        _chatViewHandler.NotifyUpdateView();
    }

    /// <summary>
    /// Only ever enables undo; an element that fails the check keeps its current CanRevert value.
    /// </summary>
    private void HandleUndoOptionForSelectedText(RevertibleChatElement element)
    {
        if (CanEnableUndoOption())
        {
            element.CanRevert = true;
            return;
        }
    }
        
    //Below method decides based on the context variables that undo icon should be shown or not.
    //In such cases, list below [_NodesWhichDoNotExhibitUndoIcons] represents the nodes where don;t show the undoicon.
    private bool CanEnableUndoOption()
    {
        // Undo needs a current node, a previous node and a node to return to; a missing one hides
        // the icon.
        if (_context.CurrentNode == null || _context.PreviousNode == null || _context.PreviousAutoProcessedSingleSelectionNode == null)
            return false;

        if (_context.CurrentNode.Name != null && _nodesWhichDoNotExhibitUndoIcons.Contains(_context.CurrentNode.Name))
            return false; 

        if(_context.PreviousNode.Name != null && _context.PreviousNode.Name.Equals(Constants.NodeNames.SolutionNode))
            return false;

        // Returning to a solution node, an ML backend call node (matched by substring) or a retry
        // node is not offered, since these would re-run that step.
        if (_context.PreviousAutoProcessedSingleSelectionNode.Name != null &&
            (_context.PreviousAutoProcessedSingleSelectionNode.Name.Equals(Constants.NodeNames.SolutionNode)
             || _context.PreviousAutoProcessedSingleSelectionNode.Name.Contains(Constants.NodeNames.CallMLBackendNode) 
             || _context.PreviousAutoProcessedSingleSelectionNode.Name.Equals(Constants.NodeNames.RetryNode)))
            return false;               

        // A current node rendered in the exception style never offers undo.
        if (_context.CurrentNode.State.ContainsValue("exceptionStyle"))
            return false;

        return true;
    }

    /// <summary>
    /// A suggestion that carries a navigation parameter opens the help page instead of advancing
    /// the dialog; otherwise the matching child of the current node is processed and tracked. A
    /// suggestion with no matching child only starts a new session.
    /// </summary>
    private async Task ProcessUserSuggestionSelection(string selectedSuggestion)
    {
        var helpUrl = _context?.CurrentNode?.Children
            ?.FirstOrDefault(c => c.SelectionText == selectedSuggestion)
            ?.NavigationParam;
        // Only a non-null parameter navigates; the value itself is not passed on, and only the
        // "help" source is sent.
        if (helpUrl != null)
        {
            var parameters = new NavigationParameters { { "source", "help" } };
            await _navigationService.NavigateAsync(DigitalAssistantNavigationPaths.DA_HELP_WIH_UI_PAGE, parameters);
            return;
        }

        LockUiInteraction?.Invoke(true);

        await TryConversation(async () =>
        {
            // The first child whose selection text matches wins if several match.
            var nextNode = _context.CurrentNode.Children
                .FirstOrDefault(c => c.SelectionText == selectedSuggestion);
            if (nextNode != null)
            {
                await _chatContentHandler.AppendWaitingMessage();
                ChatContext.IsQuestionNodeSet = false;

                await CreateDigitalAssistantNodeProcessor(nextNode).Process(_context);
                InvokeDataCollectionForUserInteraction(nextNode);
            }
        });

        // After processing, the bubble of the user's choice may get its undo icon, based on the
        // context the new node left behind.
        if (_chatContentHandler.UserSelectedChatElement != null)
            HandleUndoOptionForSelectedText(_chatContentHandler.UserSelectedChatElement);

        LockUiInteraction?.Invoke(false);
    }

    /// <summary>
    /// Normal selections are logged under the user-selection event. Undo uses its own event name,
    /// marks the selection field as an undo, and records the node where undo was clicked. A node
    /// without a name is logged as "DialogStart".
    /// </summary>
    private void InvokeDataCollectionForUserInteraction(DigitalAssistantNode node, bool isUndoLastSelection = false)
    {
        var userInteractionData = new DataTrackingEvent("DigitalAssistantUserSelection");
        if (isUndoLastSelection)
        {
            userInteractionData = new DataTrackingEvent("DigitalAssistantUndoFromLastSelection");
            userInteractionData.Add(DataTrackingFieldNames.DigitalAssistantUserSelection,
                "UndoLastSelection");
            userInteractionData.Add(DataTrackingFieldNames.DigitalAssistantUndoFromLastSelection,
                node.Name ?? "DialogStart");
        }
        else
        {
            userInteractionData.Add(DataTrackingFieldNames.DigitalAssistantUserSelection,
                node.Name ?? "DialogStart");
        }
        userInteractionData.Add(DataTrackingFieldNames.DigitalAssistantChatSessionId,
            _context.ChatSessionId.ToString());
        TrackDataCollectionEvent(userInteractionData);
    }

    /// <summary>
    /// True until a welcome has completed, and again after reset or restart.
    /// </summary>
    public bool ShouldNavigateToWelcomePage() => _conversationState.HasConversationNotYetStarted();

    /// <summary>
    /// Queues the deletion as a pending sync interaction rather than deleting immediately.
    /// </summary>
    public async  Task DeleteDataOnConsentRevoke() =>
        await _syncInteractionService.AddInteraction(PendingChangesType.DeletePatientData);

    public bool IsProgrammingInProgress() => _context.IsProgrammingInProgress;

    /// <summary>
    /// Tracking runs fire-and-forget, so tracking failures do not affect the chat.
    /// </summary>
    private void TrackDataCollectionEvent(DataTrackingEvent dataTrackingEvent) =>
        _featureTrackingService.TrackEvent(DataTrackingContext.Component, dataTrackingEvent).AsFireAndForget();
}
