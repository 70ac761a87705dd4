/*
 * Drives one backend step of the digital assistant chat: it reads the requested solution action
 * from the chat context, fetches the hearing-instrument context, runs prerequisite checks and asks
 * the ML backend for a solution. Depending on the outcome it hands control to another node
 * processor: failure, no solution, no Bluetooth, low battery, firmware, streaming change or
 * solution display. Before the request it rewires several shared factory nodes so that follow-up
 * choices such as optimize, other, undo and keep lead back into this backend node. For one app
 * brand, it first routes an unprocessed node, or a what-else pass, through a situation question.
 * State is carried between passes in ChatContext: ContextState, MlResponse and workflow flags.
 */
using Component.Command;
using Component.Consent.Abstraction;
using Component.Contracts;
using Component.Domain.Model;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Model;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Utils;
using Component.DigitalAssistant.Wrapper.Model;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using StreamingSource = Component.DigitalAssistant.Wrapper.Model.StreamingSource;
using VersionNumber = System.Version;

namespace Component.DigitalAssistant.NodeProcessor
{
    /// <summary>
    /// Node processor for the backend node. Each call to ProcessNode runs at most one ML request
    /// and delegates the visible result to a freshly built processor for a factory node.
    /// </summary>
    public class BackendNodeProcessor : DigitalAssistantNodeProcessor
    {
        /// <summary>
        /// Minimum ruleset version used when no present side reports a revision of at least
        /// FapiRulesetVersionRevisionD12.
        /// </summary>
        public const string MinimalFapiRulesetVersionD11 = "12.0.295.1";
        /// <summary>
        /// Minimum ruleset version used once any present side reports a revision of at least
        /// FapiRulesetVersionRevisionD12.
        /// </summary>
        public const string MinimalFapiRulesetVersionD12 = "0.0.0.2";
        private const int FapiRulesetVersionRevisionD12 = 2;
        /// <summary>
        /// Battery levels from 0 up to and including this value select the low-battery node instead
        /// of the no-Bluetooth node.
        /// </summary>
        private const int MinimumBatteryStatusForNoDisconnection = 20;

        private readonly NodeFactory _nodeFactory;
        private readonly DigitalAssistantNode _treeRootNode;
        private readonly List<string> _displayTextKeep;
        private readonly List<string> _displayTextSolution;
        private readonly List<string> _displayTextNoSolution;
        private readonly List<string> _displayTextOptimize;
        private readonly List<string> _displayTextOtherSolution;
        private readonly string _processingTitle;
        private readonly string _processingText;
        private readonly IDigitalAssistantNodeProcessorFactory? _nodeProcessorFactory;
        private readonly ITaskService _taskService;
        private readonly ILoggerProvider _loggerProvider;
        /// <summary>
        /// Set by ProcessNode before validation and read by ValidatePreRequisiteChecks and
        /// WriteChatStreamingSourceToHiContext, so those must run after a successful fetch.
        /// </summary>
        private ContextInformation? _hiContext;
        private DigitalAssistantNode? _backEndNode;

        public BackendNodeProcessor(
            IChatFacade chatFacade,
            NodeFactory nodeFactory,
            IMlBackendService mlBackendService,
            DigitalAssistantNode treeRootNode,
            ILogger logger,
            DigitalAssistantNode backendNode,
            IDigitalAssistantNodeProcessorFactory nodeProcessorFactory,
            IFeatureTrackingService featureTrackingService,
            ITaskService taskService,
            ILoggerProvider loggerProvider) :
            base(chatFacade, logger, backendNode,nodeProcessorFactory,
                nodeFactory, mlBackendService, featureTrackingService,taskService,loggerProvider)
        {
            // The display-text lists are taken by reference from backendNode, so changes to the
            // node's lists are visible through these fields.
            _nodeFactory = nodeFactory;
            _treeRootNode = treeRootNode;
            _backEndNode = backendNode;
            _taskService = taskService;
            _loggerProvider = loggerProvider;
            _nodeProcessorFactory = nodeProcessorFactory;
            _processingText = backendNode.ProcessingText;
            _processingTitle = backendNode.ProcessingTitle;
            _displayTextSolution = backendNode.DisplayTextSolution;
            _displayTextKeep = backendNode.DisplayTextKeep;
            _displayTextNoSolution = backendNode.DisplayTextNoSolution;
            _displayTextOptimize = backendNode.DisplayTextOptimize;
            _displayTextOtherSolution = backendNode.DisplayTextOtherSolution;
        }

        public string DisplayTextSolutionConfirm { get; set; }

        /// <summary>
        /// Style changes depend on the parsed action: First applies the style from the retry point,
        /// Keep restores "mainStyle", and other actions leave the style unchanged. Display text and
        /// the waiting animation follow in every case.
        /// </summary>
        private async Task PreprocessChatContext(string solutionAction, string style)
        {
            SolutionAction solution;
            Enum.TryParse(solutionAction, out solution);
            switch (solution)
            {
                case SolutionAction.First:
                    await _chatFacade.ChangeStyle(style);
                    break;
                case SolutionAction.Keep:
                    await _chatFacade.ChangeStyle("mainStyle");
                    break;
            }
            await PreprocessDisplayTextAndAnimation(solution);
        }

        private async Task PreprocessDisplayTextAndAnimation(SolutionAction solutionAction)
        {
            if (_backEndNode.DisplayText != null)
            {
                await this.ProcessDisplayText(_backEndNode);
            }
            await _chatFacade.AddWaitingForBackendAnimation(solutionAction);
        }

        /// <summary>
        /// Compares the current streaming source with the one recorded at dialog start; any
        /// difference counts as a change.
        /// </summary>
        private async Task<bool> CheckHasStreamingSourceChanged(ChatContext context)
        {
            var isStreamingCodeRecently = await _chatFacade.GetStreamingSource() != context.StreamingSourceAtDialogStart;
            _logger.LogDebug($"[DA] HasStreamingSourceChanged {isStreamingCodeRecently}");
            return isStreamingCodeRecently;
        }

        private async Task<bool> CheckInStreamingPathAndStreamingSourceChanged(ChatContext context)
        {
            var isInStreamingPath = context.ContextState.ContainsKey("StreamingSource");
            if (!isInStreamingPath)
            {
                return false;
            }
            return await CheckHasStreamingSourceChanged(context);
        }

        /// <summary>
        /// Converts the chat's refreshed streaming source into the wrapper enum by name. Enum.Parse
        /// throws if that name has no member in the wrapper enum.
        /// </summary>
        private async Task WriteChatStreamingSourceToHiContext(ChatContext context)
        {
            var source = await this._chatFacade.GetRefreshedStreamingSource(context);
            _hiContext.HiStatus.StreamingSource = (StreamingSource)Enum.Parse(typeof(StreamingSource), source.ToString());
            _logger.LogDebug($"WriteChatStreamingSourceToHiContext: source changed to {source}");
        }

        /// <summary>
        /// Every path returns false. The order matters: the solution action is read before
        /// ChangeSolutionActionFirst writes a default, so a first pass with no stored action counts
        /// as programming in progress, while the ML request already carries "First".
        /// </summary>
        public async Task<bool> ProcessNode(ChatContext context)
        {
            // For the specific app brand tested here, an unprocessed node or a what-else pass
            // first asks the situation question. The situation node's grandchildren point back to
            // this backend node, so answering it returns here.
            if (IsEvvidorBrandAndMlNodeUnProcessed(context))
            {
                if (_backEndNode.DisplayText != null)
                {
                    await ProcessDisplayText(_backEndNode);
                }
                var currentSituationNode = _nodeFactory.CreateInThisSituationNode();
                currentSituationNode.DisplayText = null;
                await _chatFacade.AddSituationNode(currentSituationNode.ProcessingText);
                currentSituationNode.Children.ForEach(x => x.Children = new List<DigitalAssistantNode> { this._backEndNode });

                var digitalAssistantNode = _nodeProcessorFactory.CreateDigitalAssistantNodeProcessor(_chatFacade, _logger,
                    currentSituationNode, _nodeFactory, _mlBackendService, _featureTrackingService, _taskService, _loggerProvider);

                await digitalAssistantNode.Process(context);
                // Clearing the flag means a later call takes the ML path once the backend node is
                // also marked processed.
                context.IsThisWhatElseWorkflow = false;
                return false;
            }

            var solutionActionKeyAvailable = context.ContextState.ContainsKey("SolutionAction");
            var solutionAction = GetSolutionAction(context, solutionActionKeyAvailable);
            SetIsProgrammingInProgress(context, solutionAction);

            var style = string.Empty;
            // Without a retry point the style stays empty. The style is only applied when the
            // action parses as First.
            context.RetryPoint?.State.TryGetValue(StateStyle, out style);

            await PreprocessChatContext(solutionAction, style);
            ChangeSolutionActionFirst(context, solutionActionKeyAvailable);

            try
            {
                // The argument true is passed on every call here. A null result and a thrown
                // exception are both handled as a connection or battery problem rather than as a
                // backend failure.
                _hiContext = await _chatFacade.GetHiContext(true);
                if (_hiContext == null)
                {
                    _logger.LogDebug("Hi Context is null");
                    await HandleNoBluetoothAndLowbatteryStatus(context);
                    return false;
                }
            }
            catch (Exception exception)
            {
                _logger.LogDebug("Error getting Hi Context, " + exception.Message);
                await HandleNoBluetoothAndLowbatteryStatus(context);
                return false;
            }

            // Refreshes the streaming source only on the streaming path, that is when ContextState
            // holds a "StreamingSource" entry.
            if (context.ContextState.ContainsKey("StreamingSource"))
            {
                await WriteChatStreamingSourceToHiContext(context);
            }

            // Points each follow-up node back at this backend node so choosing optimize, other,
            // undo or keep re-enters this processor.
            _nodeFactory.OptimizeSolution.Children = new List<DigitalAssistantNode> { this._backEndNode };
            _nodeFactory.TryAnotherSolution.Children = new List<DigitalAssistantNode> { this._backEndNode };
            _nodeFactory.UndoSolutionNode.Children = new List<DigitalAssistantNode> { this._backEndNode };
            _nodeFactory.KeepSolutionNode.Children = new List<DigitalAssistantNode> { this._backEndNode };

            _nodeFactory.BackendNoSolutionNode.DisplayText = _backEndNode.DisplayTextNoSolution;
            _nodeFactory.KeepSolutionNode.DisplayText = _backEndNode.DisplayTextKeep;
            // The what-else choices are rebuilt on every pass: cleared, then filled with the
            // root's children, then ThatsItForNow appended last. Without the Clear, repeated
            // passes would stack duplicates.
            _nodeFactory.WhatElseNode.Children.Clear();
            _nodeFactory.WhatElseNode.Children.AddRange(_treeRootNode?.Children ?? new List<DigitalAssistantNode>());
            _nodeFactory.WhatElseNode.Children.Add(_nodeFactory.ThatsItForNow);
            
            var mlRequest = new MlRequest { HiContext = _hiContext, ContextState = context.ContextState, BackendState = context.BackendState };
            
            // Runs after the node wiring above, so the wiring applies even when a check fails and
            // another node takes over.
            if (!await ValidatePreRequisiteChecks(context))
            {
                return false;
            }

            // GetMlSolutionAsync reads the previous context.MlResponse before this assignment
            // replaces it.
            context.MlResponse = await GetMlSolutionAsync(context, mlRequest);

            await ProcessChatContext(context);

            return false;
        }

        /// <summary>
        /// True only when the action string parses as SolutionAction.None. That is the case when no
        /// "SolutionAction" key was stored, since GetSolutionAction then returns "None".
        /// </summary>
        private void SetIsProgrammingInProgress(ChatContext context, string solutionAction)
        {
            context.IsProgrammingInProgress = Enum.TryParse(solutionAction, out SolutionAction action) &&
                                              action == SolutionAction.None;
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure processes its node and stops. The
        /// firmware check only applies while a hearing aid is connected, internet comes next, and
        /// invalid context data falls back to the battery and Bluetooth handling.
        /// </summary>
        private async Task<bool> ValidatePreRequisiteChecks(ChatContext context)
        {
            if (await context.IsHearingAidConnected() && HasOutDatedFapiRulesetVersion(_hiContext))
            {
                _logger.LogDebug("Invalid firmware version");
                await CreateNodeProcessor(_nodeFactory.InvalidFirmwareNode).Process(context);
                return false;
            }

            if (!await context.IsInternetAvailable())
            {
                _logger.LogDebug("No internet available");
                await CreateNodeProcessor(_nodeFactory.NoInternetNode).Process(context);
                return false;
            }

            if (!HIContextValidator.CheckHiContextHasValidData(_hiContext))
            {
                _logger.LogError("invalid ML request");
                _logger.LogDebug("Request: " + JsonConvert.SerializeObject(_hiContext).Trim());
                await HandleNoBluetoothAndLowbatteryStatus(context);
                return false;
            }

            return true;
        }

        private bool IsEvvidorBrandAndMlNodeUnProcessed(ChatContext context)
        {
            return this._chatFacade.GetCurrentAppBrand() == Company.Evvidor && (!this._backEndNode.IsProcessed || context.IsThisWhatElseWorkflow);
        }

        /// <summary>
        /// Example: a level of 15 or 20 shows the low-battery node. A level of 21, or a negative
        /// value such as -1, shows the no-Bluetooth node.
        /// </summary>
        private async Task HandleNoBluetoothAndLowbatteryStatus(ChatContext context)
        {
            int batteryLevel = await _chatFacade.GetBatteryLevelAsync();
            _logger.LogDebug($"Battery level of HIs - {batteryLevel}");
            if (batteryLevel <= MinimumBatteryStatusForNoDisconnection && batteryLevel >= 0)
            {
                await CreateNodeProcessor(_nodeFactory.LowBatteryStatusNode).Process(context);
            }
            else
            {
                await CreateNodeProcessor(_nodeFactory.NoBluetoothNode).Process(context);
            }
        }

        /// <summary>
        /// Builds a processor for the given node that shares this processor's chat facade, logger,
        /// factory and services.
        /// </summary>
        private DigitalAssistantNodeProcessor CreateNodeProcessor(DigitalAssistantNode node) => _digitalAssistantNodeProcessorFactory.CreateDigitalAssistantNodeProcessor(_chatFacade, _logger, node, _nodeFactory, _mlBackendService, _featureTrackingService, _taskService, _loggerProvider);
        
        /// <summary>
        /// Only a Keep action can report a change. The source comparison is skipped when no hearing
        /// aid is connected.
        /// </summary>
        private async Task<bool> CheckAudioStreamingChanged(ChatContext context, SolutionAction solutionAction)
        {
            if (solutionAction != SolutionAction.Keep)
                return false;

            var isAudioStreamingChanged = await context.IsHearingAidConnected() &&
                                          await CheckHasStreamingSourceChanged(context);
            
            _logger.LogDebug($"[DA] CheckAudioStreamingChanged: {isAudioStreamingChanged}");
            return isAudioStreamingChanged;
        }

        private async Task HandleAudioStreamingModeChange(ChatContext context)
        {
            var streamingSource = await _chatFacade.GetStreamingSource();
            _logger.LogDebug($"streaming source changed streamingSource {streamingSource}");

            // Tv, Phone and Media lead to the streaming-type-change node, and Unknown is treated
            // as lost Bluetooth. Any other value is taken as streaming having stopped.
            switch (streamingSource)
            {
                case StreamingSource.Tv:
                case StreamingSource.Phone:
                case StreamingSource.Media:
                    await this.CreateNodeProcessor(this._nodeFactory.ShouldExecuteStreamingTypeChangeNode).Process(context);
                    break;
                case StreamingSource.Unknown:
                    await this.CreateNodeProcessor(this._nodeFactory.NoBluetoothNode).Process(context);
                    break;
                default:
                    _logger.LogDebug($"streaming stopped");
                    await this.CreateNodeProcessor(this._nodeFactory.ShouldExecuteStreamingStoppedNode).Process(context);
                    break;
            }
        }

        private string GetSolutionAction(ChatContext context, bool solutionActionKeyAvailable)
        {
            return solutionActionKeyAvailable ? context.ContextState["SolutionAction"] : SolutionAction.None.ToString();
        }

        /// <summary>
        /// Writes "First" only when no action was stored, so a second call on the same context
        /// keeps whatever the backend flow later stored.
        /// </summary>
        private static void ChangeSolutionActionFirst(ChatContext context, bool solutionActionKeyAvailable)
        {
            if (!solutionActionKeyAvailable)
            {
                context.ContextState["SolutionAction"] = SolutionAction.First.ToString();
            }
        }

        /// <summary>
        /// Branches in priority order: a null response means the request failed. A solution without
        /// new settings means no further solution, unless the action is Keep, which needs no new
        /// settings. After that a lost connection is checked, and only then are settings saved.
        /// </summary>
        private async Task ProcessChatContext(ChatContext context)
        {
            if (context.MlResponse == null)
            {
                _logger.LogDebug("Failed to get MlSolution");

                await CreateNodeProcessor(this._nodeFactory.BackendFailedNode).Process(context);
            }
            else if (context.MlResponse.Solution.HasNewSettings() == false && context.MlResponse.SolutionAction != SolutionAction.Keep)
            {
                _logger.LogDebug("No Further solution available");

                await CreateNodeProcessor(this._nodeFactory.BackendNoSolutionNode).Process(context);
            }
            else if (!await context.IsHearingAidConnected())
            {
                _logger.LogDebug("No Bluetooth connection available");

                await CreateNodeProcessor(this._nodeFactory.NoBluetoothNode).Process(context);
            }
            else
            {
                await SaveSettingsAndProcessSolutionNode(context);
            }
        }

        private async Task SaveSettingsAndProcessSolutionNode(ChatContext context)
        {
            // Stored before the action switch, so the key is still written even for Keep or an
            // Undo without further solution. Those cases clear ContextState right afterwards.
            context.ContextState["SolutionKey"] = GetAppliedSolution(context.MlResponse);

            _logger.LogDebug($"Processing Solution action : {context.MlResponse.SolutionAction}");

            var situationContextResponse = (string?)null;

            switch (context.MlResponse.SolutionAction)
            {
                // Only for the specific app brand, the first solution also carries the user's
                // answer to the situation question. Other actions pass null.
                case SolutionAction.First:
                    if (_chatFacade.GetCurrentAppBrand() == Company.Evvidor)
                    {
                        situationContextResponse = GetSituationNodeContextResponse(context);
                    }
                    await this._chatFacade.SaveSettings(context.MlResponse.Solution, _processingTitle, _processingText, this._displayTextSolution, SolutionAction.First, situationContextResponse);
                    break;
                case SolutionAction.More:
                    await this._chatFacade.SaveSettings(context.MlResponse.Solution, _processingTitle, _processingText, this._displayTextOptimize, SolutionAction.More, situationContextResponse);
                    break;
                case SolutionAction.Other:
                    await this._chatFacade.SaveSettings(context.MlResponse.Solution, _processingTitle, _processingText, this._displayTextOtherSolution, SolutionAction.Other, situationContextResponse);
                    break;
                // When the backend reports no other solution, undo uses the final undo text and
                // clears the dialog state. It also returns to "mainStyle" so the conversation
                // starts over.
                case SolutionAction.Undo:
                    var undoText = this._nodeFactory.UndoText;
                    if (!context.MlResponse.IsOtherSolutionAvailable)
                    {
                        undoText = this._nodeFactory.UndoTextNoFurtherSolution;
                        context.ContextState.Clear();
                        await _chatFacade.ChangeStyle("mainStyle");
                    }
                    await this._chatFacade.SaveSettings(context.MlResponse.Solution, _processingTitle, _processingText, undoText, SolutionAction.Undo, situationContextResponse);
                    break;
                // Keep saves nothing and only clears the dialog state.
                case SolutionAction.Keep:
                    context.ContextState.Clear();
                    break;
                // Actions not listed above are saved with the solution text but sent as Keep.
                default:
                    await this._chatFacade.SaveSettings(context.MlResponse.Solution, _processingTitle, _processingText, _displayTextSolution, SolutionAction.Keep, situationContextResponse);
                    break;
            }

            // Only a Keep action can take the streaming branch. Every other action goes on to the
            // solution node.
            if (await CheckAudioStreamingChanged(context, context.MlResponse.SolutionAction))
            {
                await HandleAudioStreamingModeChange(context);
            }
            else
            {
                await CreateNodeProcessor(this._nodeFactory.BackendSolutionNode).Process(context);
            }
        }

        /// <summary>
        /// Returns null when "IsInSituation" is absent. Otherwise it returns the first display text
        /// of the yes or no node. Boolean.Parse throws if the stored value is not a boolean string.
        /// </summary>
        private string GetSituationNodeContextResponse(ChatContext context)
        {
            string isInSituation = null;
            if (context.ContextState.TryGetValue("IsInSituation", out isInSituation))
            {
                if (Boolean.Parse(isInSituation))
                {
                    isInSituation = _nodeFactory.YesExperiencingNode.DisplayText.First();
                }
                else
                {
                    isInSituation = _nodeFactory.NotExperiencingNode.DisplayText.First();
                }
            }

            return isInSituation;
        }
 
        /// <summary>
        /// The first request returns the backend response unchanged. On later requests an Undo
        /// response inherits IsOtherSolutionAvailable from the previous response, which
        /// SaveSettingsAndProcessSolutionNode uses to pick the undo text.
        /// </summary>
        private async Task<MlResponse?> GetMlSolutionAsync(ChatContext context, MlRequest mlRequest)
        {
            var previousMlResponse = context.MlResponse;
            var mlResponse = await this._mlBackendService.GetSolutionAsync(mlRequest);
            
            if(previousMlResponse == null) return mlResponse;
            
            if (mlResponse?.SolutionAction == SolutionAction.Undo)  mlResponse.IsOtherSolutionAvailable = previousMlResponse.IsOtherSolutionAvailable;

            return mlResponse;
        }

        private static bool HasOutDatedFapiRulesetVersion(ContextInformation hiContext)
        {
            var defaultFapiVersion = new VersionNumber("0.0.0.0");

            var leftLegacyValueExists = VersionNumber.TryParse(
                hiContext.DeviceInformationContext?.FapiRulesetVersion?.LeftHearingSystemValue ?? "",
                out var leftFapiVersion);

            var rightLegacyValueExists = VersionNumber.TryParse(
                hiContext.DeviceInformationContext?.FapiRulesetVersion?.RightHearingSystemValue ?? "",
                out var rightFapiVersion);

            var leftValueExists = leftLegacyValueExists && leftFapiVersion > defaultFapiVersion;
            var rightValueExists = rightLegacyValueExists && rightFapiVersion > defaultFapiVersion;

            var minimalRulesetVersion = GetPlatformDependentMinimalRulesetVersion(leftValueExists, rightValueExists, leftFapiVersion, rightFapiVersion);

            return (leftValueExists && leftFapiVersion < minimalRulesetVersion) || (rightValueExists && rightFapiVersion < minimalRulesetVersion);
        }

        private static VersionNumber GetPlatformDependentMinimalRulesetVersion(
            bool leftValueExists,
            bool rightValueExists,
            VersionNumber leftFapiVersion,
            VersionNumber rightFapiVersion)
        {
            if ((leftValueExists && leftFapiVersion.Revision >= FapiRulesetVersionRevisionD12) ||
                (rightValueExists && rightFapiVersion.Revision >= FapiRulesetVersionRevisionD12))
            {
                return new VersionNumber(MinimalFapiRulesetVersionD12);
            }

            return new VersionNumber(MinimalFapiRulesetVersionD11);
        }

        /// <summary>
        /// Returns an empty string when there is no solution.
        /// </summary>
        private static string GetAppliedSolution(MlResponse? mlResponse)
        {
            if (mlResponse.Solution == null)
                return string.Empty;

            // Round-trips BackendState through JSON into a dynamic object so solution_key can be
            // read whatever the concrete state type is.
            dynamic dynamicJson = JsonConvert.DeserializeObject(JsonConvert.SerializeObject(mlResponse.Solution.BackendState));

            // Any exception while reading or converting solution_key yields an empty string
            // instead.
            try
            {
                return dynamicJson.solution_key;
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
