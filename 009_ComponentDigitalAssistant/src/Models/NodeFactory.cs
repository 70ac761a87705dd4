/*
 * Builds the fixed set of conversation nodes a digital assistant chat moves through and exposes
 * each one as a property. These include solution choices, no-solution handling, ending, retry and
 * error nodes. The constructor creates them in a set order because a node's Children list stores
 * whatever node a property holds at that moment, so a child must exist before its parent;
 * predicates that read other properties do so only when they run. EvaluatePredicate decides from
 * the ChatContext and the parent node whether a node applies. ProcessPredicate acts on the choice
 * by writing ContextState, calling context callbacks or sending fire-and-forget tracking events.
 * The Company value picks variants: one company gets two-part undo text and styled error nodes
 * that clear the session, and another ends through the SeeYou node.
 */
using System.Threading.Tasks;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Chat;
using static Component.DigitalAssistant.Constants;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.NodeProcessor;
using Component.DigitalAssistant.Services;
using Component.DigitalAssistant.Utils;
using Component.Domain.Model;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.TaskExtension;

namespace Component.DigitalAssistant.Models
{
    /// <summary>
    /// NodeFactory
    /// </summary>
    public class NodeFactory
    {
        /// <summary>
        /// Services held for the node predicates; RetryNode hands _chatFacade, _logger,
        /// _mlBackendService, _featureTrackingService, _taskService and _loggerProvider on to a new
        /// processor each time it runs.
        /// </summary>
        private readonly IChatFacade _chatFacade;
        private readonly StandardNodeTexts _standardNodeTexts;
        private readonly ILogger _logger;
        private readonly INoSolutionHandler _noSolutionHandler;
        private readonly IFeatureTrackingService _featureTrackingService;
        private readonly ITaskService _taskService;
        private readonly ILoggerProvider _loggerProvider;
        private readonly IMlBackendService _mlBackendService;
        /// <summary>
        /// Public so other code can find the not-connected node by name; LowBatteryStatusNode
        /// carries this same name.
        /// </summary>
        public const string NoBluetoothNodeName = "HiNotConnected";

        /// <summary>
        /// WhatElseNode
        /// </summary>
        public virtual DigitalAssistantNode WhatElseNode { get; }

        /// <summary>
        /// ThatsItForNow
        /// </summary>
        public virtual DigitalAssistantNode ThatsItForNow { get; }

        /// <summary>
        /// OptimizeSolution
        /// </summary>
        public virtual DigitalAssistantNode OptimizeSolution { get; set; }

        /// <summary>
        /// BackendFailedNode
        /// </summary>
        public virtual DigitalAssistantNode BackendFailedNode { get; }

        /// <summary>
        /// SeeYouLaterNode
        /// </summary>
        public virtual DigitalAssistantNode SeeYouLaterNode { get; }

        /// <summary>
        /// RetryNode
        /// </summary>
        public virtual DigitalAssistantNode RetryNode { get; }

        /// <summary>
        /// TryLaterNode
        /// </summary>
        public virtual DigitalAssistantNode TryLaterNode { get; }

        /// <summary>
        /// NoBluetoothNode
        /// </summary>
        public virtual DigitalAssistantNode NoBluetoothNode { get; }

        /// <summary>
        /// LowBatteryStatusNode
        /// </summary>
        public virtual DigitalAssistantNode LowBatteryStatusNode { get; }

        /// <summary>
        /// InvalidFirmwareNode
        /// </summary>
        public virtual DigitalAssistantNode InvalidFirmwareNode { get; }

        /// <summary>
        /// NoInternetNode
        /// </summary>
        public virtual DigitalAssistantNode NoInternetNode { get; }

        /// <summary>
        /// KeepSolutionNode
        /// </summary>
        public virtual DigitalAssistantNode KeepSolutionNode { get; }

        /// <summary>
        /// BackendNoSolutionNode
        /// </summary>
        public virtual DigitalAssistantNode BackendNoSolutionNode { get; }

        /// <summary>
        /// BackendSolutionNode
        /// </summary>
        public virtual DigitalAssistantNode BackendSolutionNode { get; }

        /// <summary>
        /// UndoSolutionNode
        /// </summary>
        public virtual DigitalAssistantNode UndoSolutionNode { get; }

        /// <summary>
        /// ShouldExecuteNoSolutionActionNode
        /// </summary>
        public virtual DigitalAssistantNode ShouldExecuteNoSolutionActionNode { get; }

        /// <summary>
        /// TryAnotherSolution
        /// </summary>
        public virtual DigitalAssistantNode TryAnotherSolution { get; }

        /// <summary>
        /// LeaveChat
        /// </summary>
        public virtual DigitalAssistantNode LeaveChat { get; }

        /// <summary>
        /// RestartConversation
        /// </summary>
        public virtual DigitalAssistantNode RestartConversation { get; }

        /// <summary>
        /// UndoText
        /// </summary>
        public virtual List<string> UndoText { get; internal set; }

        /// <summary>
        /// UndoTextNoFurtherSolution
        /// </summary>
        public virtual List<string> UndoTextNoFurtherSolution { get; internal set; }

        /// <summary>
        /// ExecuteNoSolutionActionNode
        /// </summary>
        public virtual DigitalAssistantNode ExecuteNoSolutionActionNode { get; }

        /// <summary>
        /// DoNotExecuteNoSolutionActionNode
        /// </summary>
        public virtual DigitalAssistantNode DoNotExecuteNoSolutionActionNode { get; }

        /// <summary>
        /// ShouldExecuteStreamingTypeChangeNode
        /// </summary>
        public virtual DigitalAssistantNode ShouldExecuteStreamingTypeChangeNode { get; }

        /// <summary>
        /// ShouldExecuteStreamingStoppedNode
        /// </summary>
        public virtual DigitalAssistantNode ShouldExecuteStreamingStoppedNode { get; }

        /// <summary>
        /// NotExperiencingNode
        /// </summary>
        public virtual DigitalAssistantNode NotExperiencingNode { get; }

        /// <summary>
        /// YesExperiencingNode
        /// </summary>
        public virtual DigitalAssistantNode YesExperiencingNode { get; }

        /// <summary>
        /// YesNode
        /// </summary>
        public virtual DigitalAssistantNode YesNode { get; }

        /// <summary>
        /// NoNode
        /// </summary>
        public virtual DigitalAssistantNode NoNode { get; }

        /// <summary>
        /// InThisSituationNode
        /// </summary>
        public virtual DigitalAssistantNode InThisSituationNode { get; }

        /// <summary>
        /// NodeFactory
        /// </summary>
        /// <param name="chatFacade"></param>
        /// <param name="chatContentHandler"></param>
        /// <param name="standardNodeTexts"></param>
        /// <param name="logger"></param>
        /// <param name="noSolutionHandler"></param>
        /// <param name="featureTrackingService"></param>
        /// <param name="taskService"></param>
        /// <param name="loggerProvider"></param>
        /// <param name="mlBackendService"></param>
        public NodeFactory(IChatFacade chatFacade, IChatContentHandler chatContentHandler,
            StandardNodeTexts standardNodeTexts, ILogger logger,
            INoSolutionHandler noSolutionHandler, IFeatureTrackingService featureTrackingService,
            ITaskService taskService, 
            ILoggerProvider loggerProvider,
            IMlBackendService mlBackendService)
        {
            UndoText =  [standardNodeTexts.RevertedSettings];
            // Unlike UndoText, this list holds one text for every company and is not changed later
            // in the constructor.
            UndoTextNoFurtherSolution =  [standardNodeTexts.UndoSettingsNoFurtherSolution];

            // The fields are set before the Create calls below because every creator reads its
            // texts from _standardNodeTexts, and several predicates read the other services.
            _chatFacade = chatFacade;
            _standardNodeTexts = standardNodeTexts;
            _logger = logger;
            _noSolutionHandler = noSolutionHandler;
            _featureTrackingService = featureTrackingService;
            _taskService = taskService;
            _mlBackendService = mlBackendService;

            // Alvadex shows the revert as two messages, a confirmation followed by a question;
            // every other company gets the single reverted-settings text.
            if (chatContentHandler.Company == Company.Alvadex)
            {
                UndoText = [standardNodeTexts.RevertedSettingsConfirm, standardNodeTexts.RevertedSettingsQuestion];
            }
            else
            {
                UndoText = [standardNodeTexts.RevertedSettings];
            }

            // Order matters: LeaveChat and RestartConversation come before SeeYouLaterNode,
            // SeeYouLaterNode before TryLaterNode and ThatsItForNow, and RetryNode before the
            // error nodes, since each parent stores its children's current values.
            LeaveChat = CreateLeaveChatNode();
            RestartConversation = CreateRestartConversationNode();
            SeeYouLaterNode = CreateSeeYouLaterNode();
            RetryNode = CreateRetryNode();
            TryLaterNode = CreateTryLaterNode();
            // ThatsItForNow's EvaluatePredicate reads WhatElseNode, which is built further down;
            // this works because the lambda reads the property when it is evaluated, not now.
            ThatsItForNow = CreateThatsItForNowNode(chatContentHandler.Company);
            NoInternetNode = CreateNoInternetNode(chatContentHandler);
            NoBluetoothNode = CreateNoBluetoothNode(chatContentHandler);
            InvalidFirmwareNode = CreateInvalidFirmwareNode(chatContentHandler);
            BackendFailedNode = CreateBackendFailedNode(chatContentHandler);
            LowBatteryStatusNode = CreateLowBatteryStatusNode(chatContentHandler);
            // WhatElseNode must exist before KeepSolutionNode, DoNotExecuteNoSolutionActionNode,
            // BackendNoSolutionNode and BackendSolutionNode, which list it as a child.
            WhatElseNode = CreateWhatElseNode();
            KeepSolutionNode = CreateKeepSolutionNode();
            UndoSolutionNode = CreateUndoSolutionNode();
            TryAnotherSolution = CreateTryAnotherSolution();
            OptimizeSolution = CreateOptimizeSolution();
            // The two answer nodes come before ShouldExecuteNoSolutionActionNode, which lists them
            // as children, and that node comes before BackendNoSolutionNode.
            ExecuteNoSolutionActionNode = CreateExecuteNoSolutionActionNode();
            DoNotExecuteNoSolutionActionNode = CreateDoNotExecuteNoSolutionActionNode();
            ShouldExecuteNoSolutionActionNode = CreateShouldExecuteNoSolutionActionNode();
            BackendNoSolutionNode = CreateBackendNoSolutionNode();
            // Built after Keep, Undo, TryAnother, Optimize, WhatElse and ThatsItForNow, because it
            // lists all six as children.
            BackendSolutionNode = CreateBackendSolutionNode();
            ShouldExecuteStreamingTypeChangeNode = CreateShouldExecuteStreamingTypeChangeNode(chatContentHandler);
            ShouldExecuteStreamingStoppedNode = CreateShouldExecuteStreamingStoppedNode(chatContentHandler);
            NotExperiencingNode = CreateNotExperiencingNode();
            YesExperiencingNode = CreateYesExperiencingNode();
            YesNode = CreateYesNode();
            NoNode = CreateNoNode();
            // CreateInThisSituationNode builds its own Yes and No nodes, so its children are
            // separate instances from the YesNode and NoNode properties set just above.
            InThisSituationNode = CreateInThisSituationNode();

            // Set after the nodes are built; only RetryNode's ProcessPredicate reads this field,
            // and only when that predicate runs.
            this._loggerProvider = loggerProvider;
        }

        /// <summary>
        /// GetStandardNodeTexts
        /// </summary>
        /// <returns></returns>
        public StandardNodeTexts GetStandardNodeTexts()
        {
            // Returns the instance given to the constructor, the same one every Create method
            // reads its texts from.
            return _standardNodeTexts;
        }

        /// <summary>
        /// CreateInThisSituationNode
        /// </summary>
        /// <returns></returns>
        public DigitalAssistantNode CreateInThisSituationNode()
        {
            // Asks a yes/no question whose ProcessingText repeats the display text; each child
            // writes the answer into ContextState under "IsInSituation".
            return new DigitalAssistantNode
            {
                Children =
                [
                    CreateYesNode(),
                    CreateNoNode()
                ],
                Name = NodeNames.SituationContextNode,
                DisplayText =  [_standardNodeTexts.InThisSituation],
                ProcessingText = _standardNodeTexts.InThisSituation
            };
        }

        /// <summary>
        /// CreateYesExperiencingNode
        /// </summary>
        /// <returns></returns>
        public DigitalAssistantNode CreateYesExperiencingNode()
        {
            // Shows a single text with no children or predicates; CreateNotExperiencingNode below
            // has the same shape.
            return new DigitalAssistantNode
            {
                Name = "YesExperiencingNode",
                DisplayText =  [_standardNodeTexts.YesExperiencing]
            };
        }

        /// <summary>
        /// CreateNotExperiencingNode
        /// </summary>
        /// <returns></returns>
        public DigitalAssistantNode CreateNotExperiencingNode()
        {
            return new DigitalAssistantNode
            {
                Name = "NotExperiencingNode",
                DisplayText =  [_standardNodeTexts.NotExperiencing]
            };
        }

        /// <summary>
        /// CreateRevertSettingsNode
        /// </summary>
        /// <returns></returns>
        public DigitalAssistantNode CreateRevertSettingsNode()
        {
            // Not built by the constructor and not cached, so each call returns a new node
            // instance.
            return new DigitalAssistantNode
            {
                Name = NodeNames.RevertedHCPSettingNode,
                DisplayText =
                [
                    _standardNodeTexts.RevertedHCPSettings
                ]
            };
        }

        private DigitalAssistantNode CreateNoNode()
        {
            return new DigitalAssistantNode
            {
                Name = "NoNode",
                SelectionText = _standardNodeTexts.No,
                ProcessPredicate = c =>
                {
                    // Stores the answer as the string "false" under the same key that YesNode sets
                    // to "true".
                    c.ContextState["IsInSituation"] = "false";
                    return Task.FromResult(true);
                }
            };
        }

        private DigitalAssistantNode CreateYesNode()
        {
            return new DigitalAssistantNode
            {
                Name = "YesNode",
                SelectionText = _standardNodeTexts.Yes,
                ProcessPredicate = c =>
                {
                    c.ContextState["IsInSituation"] = "true";
                    return Task.FromResult(true);
                }
            };
        }

        private DigitalAssistantNode CreateDoNotExecuteNoSolutionActionNode()
        {
            return new DigitalAssistantNode
            {
                Name = "DoNotExecuteNoSolutionAction",
                SelectionText = _standardNodeTexts.No,
                Children =
                [
                    WhatElseNode
                ],
                ProcessPredicate = c =>
                {
                    // Tracking is fire-and-forget, so the predicate returns true without waiting
                    // for the event to be sent.
                    _featureTrackingService.TrackEvent(DataTrackingContext.Chat, new DataTrackingEvent(
                        "DigitalAssistantConnectToTelecareUsed")
                    {
                        { DataTrackingFieldNames.ConnectToTelecareUsed, false }
                    }).AsFireAndForget();
                    return Task.FromResult(true);
                }
            };
        }

        private DigitalAssistantNode CreateExecuteNoSolutionActionNode()
        {
            return new DigitalAssistantNode
            {
                Name = "ExecuteNoSolutionAction",
                SelectionText = _standardNodeTexts.Yes,
                ProcessPredicate = c =>
                {
                    _featureTrackingService.TrackEvent(DataTrackingContext.Chat, new DataTrackingEvent(
                        "DigitalAssistantConnectToTelecareUsed")
                    {
                        { DataTrackingFieldNames.ConnectToTelecareUsed, false }
                    }).AsFireAndForget();

                    // Leaves the chat before running the no-solution action; each callback is
                    // skipped when it is null.
                    c.LeaveChat?.Invoke();

                    // Joins the two problem parts with an arrow, e.g. ("Sound", "Too loud") gives
                    // "Sound -> Too loud", and passes that string to the handler's action.
                    var problemStatement = c.ProblemStatement.Item1 + " -> " + c.ProblemStatement.Item2;
                    _noSolutionHandler.NoSolutionAction?.Invoke(problemStatement);
                    // Returns false, as do the other nodes here that leave, restart or hand off
                    // the chat.
                    return Task.FromResult(false);
                }
            };
        }

        private DigitalAssistantNode CreateShouldExecuteNoSolutionActionNode()
        {
            // Offered only when the no-solution handler's flag is set; under
            // BackendNoSolutionNode, WhatElseNode evaluates the negation of that same flag, so for
            // one flag value exactly one of the two applies.
            return new DigitalAssistantNode
            {
                Name = "ShouldExecuteNoSolutionAction",
                DisplayText =
                [
                    _standardNodeTexts.DecideOnExecutingNoSolutionAction
                ],
                Children =
                [
                    ExecuteNoSolutionActionNode,
                    DoNotExecuteNoSolutionActionNode
                ],
                EvaluatePredicate = (c, p) => Task.FromResult(_noSolutionHandler.ShouldUseNoSolutionAction),
                ProcessPredicate = c =>
                {
                    // The event is sent when the question node itself is processed, before the
                    // user picks either answer.
                    _featureTrackingService.TrackEvent(DataTrackingContext.Chat, new DataTrackingEvent(
                        "DigitalAssistantConnectToTelecareUsed")
                    {
                        { DataTrackingFieldNames.ConnectToTelecareUsed, false }
                    }).AsFireAndForget();
                    return Task.FromResult(true);
                }
            };
        }

        private DigitalAssistantNode CreateLeaveChatNode()
        {
            return new DigitalAssistantNode
            {
                Name = "LeaveChat",
                SelectionText = _standardNodeTexts.LeaveChat,
                ProcessPredicate = c =>
                {
                    // Runs the context's leave callback if one is set, then returns false like the
                    // other exit nodes.
                    c.LeaveChat?.Invoke();
                    return Task.FromResult(false);
                }
            };
        }

        private DigitalAssistantNode CreateShouldExecuteStreamingTypeChangeNode(IChatContentHandler chatContentHandler)
        {
            // Offers restarting or leaving after the streaming type changes; without the company
            // override, its ProcessPredicate sends a tracking event named "StreamingTypeChange".
            var node = new DigitalAssistantNode
            {
                Name = "StreamingTypeChange",
                DisplayText =
                [
                    _standardNodeTexts.StreamingTypeChange
                ],
                Children =
                [
                    RestartConversation,
                    LeaveChat
                ],
                ProcessPredicate = InvokeDataCollection("StreamingTypeChange")
            };

            // For Alvadex, SetErrorProperties replaces the ProcessPredicate set above with one
            // that also clears the active session.
            return SetErrorProperties(chatContentHandler, node);
        }

        private Func<ChatContext, Task<bool>> InvokeDataCollection(string nodeName)
        {
            // The returned predicate captures nodeName, so each node reports its own fixed name,
            // e.g. "StreamingStopped", every time it is processed, and it always returns true.
            return chatContext =>
            {
                InvokeDataCollectionWhenErrorOccurs(chatContext, nodeName);
                return Task.FromResult(true);
            };
        }

        private DigitalAssistantNode CreateShouldExecuteStreamingStoppedNode(
            IChatContentHandler chatContentHandler)
        {
            var node = new DigitalAssistantNode
            {
                Name = "StreamingStopped",
                DisplayText =
                [
                    _standardNodeTexts.StreamingStopped
                ],
                Children =
                [
                    RestartConversation,
                    LeaveChat
                ],
                ProcessPredicate = InvokeDataCollection("StreamingStopped")
            };

            return SetErrorProperties(chatContentHandler, node);
        }

        private DigitalAssistantNode CreateRestartConversationNode()
        {
            return new DigitalAssistantNode
            {
                Name = "RestartConversation",
                SelectionText = _standardNodeTexts.RestartConversation,
                ProcessPredicate = async c =>
                {
                    // Starts the restart through the context callback, then waits 2000 ms before
                    // the predicate completes and returns false.
                    c.RestartConversation?.Invoke();
                    await Task.Delay(2000);
                    return false;
                }
            };
        }

        private DigitalAssistantNode CreateNoInternetNode(IChatContentHandler chatContentHandler)
        {
            // Applies only when the internet check reports no connection, and RetryNode is its
            // only child.
            var node = new DigitalAssistantNode
            {
                IsException = true,
                Name = "NoInternet",
                DisplayText =
                [
                    _standardNodeTexts.NoInternet
                ],
                EvaluatePredicate = async (c, p) => !await c.IsInternetAvailable(),
                Children =
                [
                    RetryNode
                ]
            };

            return SetErrorProperties(chatContentHandler, node);
        }

        private DigitalAssistantNode CreateNoBluetoothNode(IChatContentHandler chatContentHandler)
        {
            // Applies when no hearing aid is connected; ErrorMessages carries three more texts
            // beside DisplayText: not connected, connection steps and try again.
            var node = new DigitalAssistantNode
            {
                IsException = true,
                Name = NoBluetoothNodeName,
                DisplayText =
                [
                    _standardNodeTexts.HiNotConnected
                ],
                ErrorMessages =
                [
                    _standardNodeTexts.HANotConnected,
                    _standardNodeTexts.HAConnectionSteps,
                    _standardNodeTexts.TryAgainHAConnection
                ],
                EvaluatePredicate = async (c, p) => !await c.IsHearingAidConnected(),
                Children =
                [
                    RetryNode
                ]
            };

            return SetErrorProperties(chatContentHandler, node);
        }

        private DigitalAssistantNode CreateLowBatteryStatusNode(IChatContentHandler chatContentHandler)
        {
            var node = new DigitalAssistantNode
            {
                IsException = true,
                Name = NoBluetoothNodeName,
                DisplayText =
                [
                    _standardNodeTexts.LowBattery
                ],
                EvaluatePredicate = async (c, p) =>
                    await c.IsHearingAidConnected(),
                Children =
                [
                    RetryNode
                ]
            };

            return SetErrorProperties(chatContentHandler, node);
        }

        private DigitalAssistantNode CreateInvalidFirmwareNode(IChatContentHandler chatContentHandler)
        {
            // Has no EvaluatePredicate, and LeaveChat is its only child, so unlike the other error
            // nodes it offers no retry.
            var node = new DigitalAssistantNode
            {
                IsException = true,
                Name = "InvalidFirmware",
                DisplayText =
                [
                    _standardNodeTexts.InvalidFirmware
                ],
                Children =
                [
                    LeaveChat
                ]
            };

            return SetErrorProperties(chatContentHandler, node);
        }

        private DigitalAssistantNode CreateTryAnotherSolution()
        {
            // Offered only after an undo when the backend reports another solution; choosing it
            // records "Other" as the SolutionAction.
            return new DigitalAssistantNode
            {
                Name = "TryOtherSolution",
                SelectionText = _standardNodeTexts.TryOtherSolution,
                EvaluatePredicate = (c, p) =>
                    Task.FromResult(c.MlResponse.IsOtherSolutionAvailable &&
                                    c.MlResponse.SolutionAction == SolutionAction.Undo),
                ProcessPredicate = c =>
                {
                    c.ContextState["SolutionAction"] = SolutionAction.Other.ToString();
                    return Task.FromResult(true);
                }
            };
        }

        private DigitalAssistantNode CreateOptimizeSolution()
        {
            // Offered when the response is optimizable and the last action was not Undo; e.g.
            // IsOptimizable true with SolutionAction Keep shows it, while after Undo only
            // TryAnotherSolution can appear of the two.
            return new DigitalAssistantNode
            {
                Name = "ImproveFurther",
                SelectionText = _standardNodeTexts.ImproveFurther,
                EvaluatePredicate = (c, p) =>
                    Task.FromResult(c.MlResponse.IsOptimizable &&
                                    c.MlResponse.SolutionAction != SolutionAction.Undo),
                ProcessPredicate = c =>
                {
                    c.ContextState["SolutionAction"] = SolutionAction.More.ToString();
                    return Task.FromResult(true);
                }
            };
        }

        private DigitalAssistantNode CreateKeepSolutionNode()
        {
            // Keep and Undo share one EvaluatePredicate: both appear only while neither Keep nor
            // Undo has been chosen; choosing Keep records "Keep" and leads on to WhatElseNode.
            return new DigitalAssistantNode
            {
                Name = "KeepSettings",
                SelectionText = _standardNodeTexts.KeepSettings,
                Children =
                [
                    WhatElseNode
                ],
                EvaluatePredicate = (c, p) =>
                    Task.FromResult(c.MlResponse.SolutionAction != SolutionAction.Keep &&
                                    c.MlResponse.SolutionAction != SolutionAction.Undo),
                ProcessPredicate = c =>
                {
                    c.ContextState["SolutionAction"] = SolutionAction.Keep.ToString();
                    return Task.FromResult(true);
                }
            };
        }

        private DigitalAssistantNode CreateUndoSolutionNode()
        {
            // Unlike KeepSolutionNode it has no children; it only records "Undo" in ContextState.
            return new DigitalAssistantNode
            {
                Name = "UndoSettings",
                SelectionText = _standardNodeTexts.UndoSettings,
                EvaluatePredicate = (c, p) =>
                    Task.FromResult(c.MlResponse.SolutionAction != SolutionAction.Keep &&
                                    c.MlResponse.SolutionAction != SolutionAction.Undo),
                ProcessPredicate = c =>
                {
                    c.ContextState["SolutionAction"] = SolutionAction.Undo.ToString();
                    return Task.FromResult(true);
                }
            };
        }

        private DigitalAssistantNode CreateBackendFailedNode(IChatContentHandler chatContentHandler)
        {
            // Offers Retry or TryLater; TryLater leads on to the SeeYou node that resets the
            // conversation state.
            var node = new DigitalAssistantNode
            {
                Name = "BackendFailed",
                IsException = true,
                DisplayText =
                [
                    _standardNodeTexts.BackendFailed
                ],
                Children =
                [
                    RetryNode,
                    TryLaterNode
                ]
            };

            return SetErrorProperties(chatContentHandler, node);
        }

        private DigitalAssistantNode CreateBackendNoSolutionNode()
        {
            // The two children split on _noSolutionHandler.ShouldUseNoSolutionAction, and State
            // marks this node with the main style instead of the exception style.
            var children = new List<DigitalAssistantNode> { ShouldExecuteNoSolutionActionNode, WhatElseNode };
            return new DigitalAssistantNode
            {
                Name = "NoSolution",
                IsException = false,
                Children = children,
                State = new Dictionary<string, string>() { { "style", "mainStyle" } }
            };
        }

        private DigitalAssistantNode CreateBackendSolutionNode()
        {
            // Each child's EvaluatePredicate decides from MlResponse whether it is offered; e.g.
            // with new settings and no decision yet, Keep and Undo pass while WhatElse,
            // TryAnotherSolution and ThatsItForNow do not.
            return new DigitalAssistantNode
            {
                Name = "Solution",
                Children =
                [
                    KeepSolutionNode,
                    UndoSolutionNode,
                    TryAnotherSolution,
                    OptimizeSolution,
                    WhatElseNode,
                    ThatsItForNow
                ]
            };
        }

        private DigitalAssistantNode CreateThatsItForNowNode(Company company)
        {
            var node = new DigitalAssistantNode
            {
                Name = "EndConversation",
                SelectionText = _standardNodeTexts.EndConversation,
                EvaluatePredicate = async (c, p) =>
                {
                    // Always offered under WhatElseNode or under a parent whose State has a
                    // "BackToBeginning" key.
                    if (p == WhatElseNode || p.State.ContainsKey("BackToBeginning"))
                        return true;

                    // Otherwise it is offered only after an undo, and then only when WhatElse
                    // would not apply or another solution exists. Under the Solution node WhatElse
                    // passes after Undo, so Undo with IsOtherSolutionAvailable false gives false
                    // here.
                    return c.MlResponse.SolutionAction == SolutionAction.Undo
                           && (!await WhatElseNode.EvaluatePredicate.Invoke(c, p) || c.MlResponse.IsOtherSolutionAvailable);
                }
            };

            // Syrora routes ending through the SeeYou node; other companies clear state and
            // leave immediately.
            if (company == Company.Syrora)
            {
                node.Children =
                [
                    SeeYouLaterNode
                ];
            }
            else
            {
                // Ending clears ContextState first, then marks the end and leaves the chat.
                node.ProcessPredicate = c =>
                {
                    c.ContextState.Clear();
                    c.MarkEndOfConversation();
                    c.LeaveChat?.Invoke();
                    return (Task.FromResult(false));
                };
            }

            return node;
        }

        private DigitalAssistantNode CreateWhatElseNode()
        {
            return new DigitalAssistantNode
            {
                Name = "WhatElse",
                DisplayText =
                [
                    _standardNodeTexts.WhatElse
                ],
                EvaluatePredicate = (c, p) =>
                {
                    // Under BackendNoSolutionNode it appears only when the no-solution action is
                    // not offered.
                    if (p == BackendNoSolutionNode) return Task.FromResult(!_noSolutionHandler.ShouldUseNoSolutionAction);

                    // A solution with every setting null, per ResponsePayload.HasNewSettings,
                    // shows it at once; otherwise it waits until Keep or Undo has been chosen.
                    if (!c.MlResponse.Solution.HasNewSettings()) return Task.FromResult(true);

                    return (Task.FromResult(c.MlResponse.SolutionAction == SolutionAction.Keep ||
                                            c.MlResponse.SolutionAction == SolutionAction.Undo));
                }
            };
        }

        private DigitalAssistantNode CreateRetryNode()
        {
            return new DigitalAssistantNode
            {
                Name = "Retry",
                SelectionText = _standardNodeTexts.Retry,
                ProcessPredicate = async c =>
                {
                    // Each retry builds a fresh processor that starts at c.RetryPoint and is given
                    // this factory, so it walks the same node instances. The predicate returns
                    // false only after that whole run completes.
                    var processor =
                        new DigitalAssistantNodeProcessorFactory();

                    var digitalAssistantNodeProcessor = new DigitalAssistantNodeProcessor(_chatFacade, _logger,
                        c.RetryPoint, processor, this, _mlBackendService,
                        _featureTrackingService, _taskService, _loggerProvider);

                    await digitalAssistantNodeProcessor.Process(c);
                    return false;
                }
            };
        }

        private DigitalAssistantNode CreateTryLaterNode()
        {
            // Has no predicates; it only leads on to SeeYouLaterNode.
            return new DigitalAssistantNode
            {
                Name = "TryLater",
                SelectionText = _standardNodeTexts.TryLater,
                Children =
                [
                    SeeYouLaterNode
                ]
            };
        }

        private DigitalAssistantNode CreateSeeYouLaterNode()
        {
            return new DigitalAssistantNode
            {
                Name = "SeeYou",
                DisplayText =
                [
                    _standardNodeTexts.SeeYou
                ],
                Children =
                [
                    LeaveChat,
                    RestartConversation
                ],
                ProcessPredicate = c =>
                {
                    // Resets backend state, context state, ML response and retry point before
                    // marking the end, so nothing from this conversation stays in the context.
                    c.BackendState = null;
                    c.ContextState.Clear();
                    c.MlResponse = null;
                    c.RetryPoint = null;
                    c.MarkEndOfConversation?.Invoke();
                    return Task.FromResult(true);
                }
            };
        }

        private DigitalAssistantNode SetErrorProperties(IChatContentHandler chatContentHandler, DigitalAssistantNode node)
        {
            // Only Alvadex receives the error style, icon and session clearing; this overwrites
            // any ProcessPredicate the caller set.
            if (chatContentHandler.Company == Company.Alvadex)
            {
                // Error nodes for this company show an inline error icon, read here as a
                // base64url-encoded SVG resource and stored in ContentPath.
                var encodedIcon = InlineContentEncoderService.GetBase64UrlEncodedSvgResource("icon-error");
                node.State = new Dictionary<string, string> { { "style", "exceptionStyle" } };
                node.ContentType = "InlineTextIcon";
                node.ContentPath = encodedIcon;
                // The new predicate awaits ClearActiveSession before tracking and reads node.Name
                // when it runs, so it reports the node it belongs to.
                node.ProcessPredicate = async c =>
                {
                    await chatContentHandler.ClearActiveSession();
                    InvokeDataCollectionWhenErrorOccurs(c, node.Name);
                    return true;
                };
            }
            else
            {
                InvokeDataCollection(node.Name);
            }

            return node;
        }

        private void InvokeDataCollectionWhenErrorOccurs(ChatContext context, string errorNode)
        {
            // The event carries the error node's name and the chat session id as a string; it is
            // sent fire-and-forget, so callers do not wait on tracking.
            var dataTrackingEvent = new DataTrackingEvent("DigitalAssistant")
            {
                { DataTrackingFieldNames.DigitalAssistantError, errorNode },
                { DataTrackingFieldNames.DigitalAssistantChatSessionId, context.ChatSessionId.ToString() }
            };
            _featureTrackingService.TrackEvent(
                DataTrackingContext.Chat, dataTrackingEvent).AsFireAndForget();
        }
    }
}
