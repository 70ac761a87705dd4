/*
 * Walks a tree of assistant nodes one node at a time and turns each node into chat output through
 * an IChatFacade. Process handles a single node. It updates the shared ChatContext (current and
 * previous node, merged state, problem statement, retry point and streaming source). It may then
 * hand off to a backend processor or to the node's predicate, either of which can stop the walk,
 * and it renders the node's text, image or video. DefaultProcessAction then picks the children. An
 * exception child, or a lone child without selection text, is processed at once by a new processor
 * from the factory, so the walk continues recursively. Otherwise the applicable children are shown
 * as suggestions and the walk waits for the user.
 */
using System.Text;
using Component.Consent.Abstraction;
using Component.Contracts;
using Component.DigitalAssistant.Abstractions;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Services;
using Component.DigitalAssistant.Utils;
using Component.DigitalAssistant.Wrapper.Model;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Logger.Core.Contracts;
using static Component.DigitalAssistant.Services.InlineContentEncoderService;

namespace Component.DigitalAssistant.NodeProcessor
{
    public class DigitalAssistantNodeProcessor
    {
        /// <summary>
        /// Values compared with node.ContentType: the suggestion variant sends the node's
        /// ContentPath as a chip icon, and the text variant sends it as a message icon.
        /// </summary>
        internal const string InlineSuggestionIconContentType = "InlineSuggestionIcon";
        internal const string InlineTextIconContentType = "InlineTextIcon";
        /// <summary>
        /// Key under which node State and ContextState carry a chat style name; it is applied
        /// before display, copied onto retry points and written by the error and option-style
        /// helpers.
        /// </summary>
        internal const string StateStyle = "style";
        /// <summary>
        /// Name fragment of the child that is chosen when the streaming source is Unknown.
        /// </summary>
        private const string NoBluetooth = "HiNotConnected";
        /// <summary>
        /// ContextState key that holds the last refreshed streaming source as its enum string; once
        /// it is present, later nodes show the live source in the chat.
        /// </summary>
        private const string StreamingSourceKey = "StreamingSource";
        /// <summary>
        /// Any node whose name contains this fragment is marked processed up front and clears the
        /// WhatElse workflow flag.
        /// </summary>
        private const string MlCallbackStreamingNodeName = "Streaming";
        private const string MlCallbackNodeName = "CallMLBackend";
        /// <summary>
        /// Node names that may render as buttons instead of chips, subject to the sibling count
        /// checked in IsSuggestionButtonType.
        /// </summary>
        private readonly string[] SuggestionButtonTypes = { "Retry", "Handling", "RestartConversation", "LeaveChat" };
        /// <summary>
        /// Exact node names that switch ChatContext.IsThisWhatElseWorkflow on.
        /// </summary>
        private readonly string[] FlowsForWhichSituationNodesToBeEnabled = { "WhatElse", "ItWasHelpful", "ItWasNotHelpful" };

        /// <summary>
        /// This Func will process adding text to the chat
        /// </summary>
        public System.Func<DigitalAssistantNode, System.Threading.Tasks.Task> ProcessDisplayText { get; set; }

        /// <summary>
        /// This Func will process adding suggestions(chips) to the chat
        /// </summary>
        public System.Func<DigitalAssistantNode, System.Threading.Tasks.Task> ProcessSelectionText { get; set; }

        /// <summary>
        /// This Func will process adding video to the chat
        /// </summary>
        public System.Func<DigitalAssistantNode, System.Threading.Tasks.Task> ProcessVideoElement { get; set; }

        /// <summary>
        /// This Func will process adding image to the chat
        /// </summary>
        public System.Func<DigitalAssistantNode, System.Threading.Tasks.Task> ProcessImageElement { get; set; }

        protected readonly IChatFacade _chatFacade;
        protected readonly ILogger _logger;
        private readonly ILoggerProvider _loggerProvider;
        protected readonly DigitalAssistantNode _digitalAssistantNode;
        protected readonly IDigitalAssistantNodeProcessorFactory _digitalAssistantNodeProcessorFactory;
        protected readonly IMlBackendService _mlBackendService;
        private NodeFactory _nodeFactory;
        protected readonly IFeatureTrackingService _featureTrackingService;
        private readonly ITaskService _taskService;

        /// <summary>
        /// Stores the collaborators and wires the four render delegates to the chat facade. The
        /// delegates are public and settable, and Process checks each one for null before using it,
        /// so a caller can replace or disable one kind of output.
        /// </summary>
        public DigitalAssistantNodeProcessor(IChatFacade chatFacade, ILogger logger, DigitalAssistantNode digitalAssistantNode, IDigitalAssistantNodeProcessorFactory digitalAssistantNodeProcessorFactory,
            NodeFactory nodeFactory, IMlBackendService mlBackendService, IFeatureTrackingService featureTrackingService, ITaskService taskService, ILoggerProvider loggerProvider)
        {
            _chatFacade = chatFacade;
            _logger = logger;
            _digitalAssistantNode = digitalAssistantNode;
            _digitalAssistantNodeProcessorFactory = digitalAssistantNodeProcessorFactory;
            _mlBackendService = mlBackendService;
            _nodeFactory = nodeFactory;
            _featureTrackingService = featureTrackingService;
            _taskService = taskService;
            _loggerProvider = loggerProvider;
            ProcessDisplayText = (DigitalAssistantNode n) => chatFacade.AddText(GetTextDto(n));
            ProcessSelectionText = (DigitalAssistantNode n) => chatFacade.AddChip(GetSuggestionDto(n));
            ProcessVideoElement = (DigitalAssistantNode n) => chatFacade.AddVideo(n.ContentTitle, n.DisplayText.RandomOrDefault(), n.ContentPath, n.PreviewPath);
            ProcessImageElement = (DigitalAssistantNode n) => chatFacade.AddImage(n.ContentTitle, n.DisplayText.RandomOrDefault(), n.ContentPath);
        }

        /// <summary>
        /// Order matters here. Streaming handling runs first and may rewrite the first child before
        /// any child is rendered. The context state is merged before the retry point is set, so the
        /// retry point can take over an inherited style. IsProcessed is set before the predicate
        /// result is checked, so a node counts as processed even when its output is suppressed.
        /// </summary>
        public virtual async Task Process(ChatContext context)
        {
            // A numeric DelayBefore state value pauses for that many milliseconds before anything
            // else happens; for example "1500" waits 1.5 s, and a missing or non-numeric value
            // adds no delay.
            if (_digitalAssistantNode.State.TryGetValue("DelayBefore", out var s) && int.TryParse(s, out var i))
            {
                await Task.Delay(i);
            }
            // The node's own style is applied to the chat before its content appears.
            if (_digitalAssistantNode.State.TryGetValue(StateStyle, out var s1))
            {
                await _chatFacade.ChangeStyle(s1);
            }

            _logger.LogDebug(ToString());
            await ProcessAudioStreamingNode(context);
            // Shift the node pointers so that PreviousNode holds the node processed just before
            // this one in the recursive walk.
            context.PreviousNode = context.CurrentNode;
            context.CurrentNode = _digitalAssistantNode;
            var performanceExtraInfo = new Dictionary<string, string> { { "NodeName", context.CurrentNode.Name ?? "Unknown" } };
            // Everything up to the end of the node's output and child handling is timed as
            // ProcessNode and tagged with the node name.
            using (new PerformanceLogger(_loggerProvider, "ProcessNode", _featureTrackingService, _taskService, performanceExtraInfo))
            {
                UpdateProblemStatement(context);
                UpdateContextState(context);

                // Backend nodes always become retry points, whether or not they carry the flag.
                if (_digitalAssistantNode.IsRetryPoint || _digitalAssistantNode.IsMlBackendNode)
                {
                    UpdateRetryPoint(context);
                }

                _digitalAssistantNode.ProcessTime = DateTime.UtcNow;
                // b decides whether the node is rendered and its children are walked. It starts
                // true, can be replaced by the backend processor's result and then by the node's
                // own predicate, which has the final say.
                var b = true;

                if (_digitalAssistantNode.Name != null)
                {
                    PreProcessBasedOnNodeNames(context);
                }
                if (_digitalAssistantNode.IsMlBackendNode)
                {
                    // The backend processor receives the whole tree root from the facade, not just
                    // this node.
                    var rootNode = _chatFacade.GetDigitalAssistantRootNode();
                    b = await _digitalAssistantNodeProcessorFactory
                        .CreateBackEndNodeProcessor(_chatFacade, _nodeFactory, _mlBackendService, rootNode,
                            _logger, _digitalAssistantNode, _featureTrackingService, _taskService, _loggerProvider)
                        .ProcessNode(context);
                }
                if (_digitalAssistantNode.ProcessPredicate != null)
                {
                    b = await _digitalAssistantNode.ProcessPredicate(context);
                }

                _digitalAssistantNode.IsProcessed = true;
                // A false result ends the walk at this node: no content is shown and no child is
                // processed.
                if (!b) return;


                // Content type is matched case-insensitively, so "Video" and "VIDEO" both choose
                // the video path. If the matching delegate is null, control falls through to the
                // next branch, ending at plain text.
                if (ProcessVideoElement != null && _digitalAssistantNode.ContentType?.ToLowerInvariant() == "video")
                {
                    await ProcessVideoElement(_digitalAssistantNode);
                }
                else if (ProcessImageElement != null && _digitalAssistantNode.ContentType?.ToLowerInvariant() == "image")
                {
                    await ProcessImageElement(_digitalAssistantNode);
                }
                else if (ProcessDisplayText != null)
                {
                    await ProcessDisplayText(_digitalAssistantNode);
                }
                await DefaultProcessAction(context);
            }
        }

        /// <summary>
        /// A name containing "Streaming" (for example "StreamingAudioOn") marks the node processed
        /// and clears the WhatElse flag, while an exact name from the flow list sets that flag.
        /// </summary>
        private void PreProcessBasedOnNodeNames(ChatContext context)
        {
            if (_digitalAssistantNode.Name.Contains(MlCallbackStreamingNodeName))
            {
                _digitalAssistantNode.IsProcessed = true;
                context.IsThisWhatElseWorkflow = false;
            }
            if (FlowsForWhichSituationNodesToBeEnabled.Contains(_digitalAssistantNode.Name))
            {
                context.IsThisWhatElseWorkflow = true;
            }
        }

        /// <summary>
        /// For audio-streaming nodes, the source is refreshed, recorded in ContextState, and the
        /// first child is rewritten: TV and Audio get the audio-active text, Telephone gets the
        /// call-active text, and Unknown becomes an error message. This step assumes the node has
        /// at least one child. After that, for every node, the chat's shown streaming source is
        /// taken from a fresh query when the key is stored, and cleared otherwise.
        /// </summary>
        private async Task ProcessAudioStreamingNode(ChatContext context)
        {
            if (_digitalAssistantNode.AudioStreamingNode)
            {
                _logger.LogInformation("AudioStreaming option is selected");
                var streamingMode = await _chatFacade.GetRefreshedStreamingSource(context);
                context.ContextState[StreamingSourceKey] = streamingMode.ToString();
                _logger.LogInformation($"AudioStreamingMode is: {streamingMode}");
                switch (streamingMode)
                {
                    case StreamingSource.Unknown:
                        CreateErrorNode();
                        break;
                    case StreamingSource.TV:
                    case StreamingSource.Audio:
                        _digitalAssistantNode.Children[0].DisplayText =
                        new List<string> { _digitalAssistantNode.StreamingAudioActiveText };
                        break;
                    case StreamingSource.Telephone:
                        _digitalAssistantNode.Children[0].DisplayText =
                        new List<string> { _digitalAssistantNode.StreamingCallActiveText };
                        break;
                    // Any other value also shows the error, but it returns early and leaves the
                    // chat's streaming source as it was.
                    default:
                        CreateErrorNode();
                        return;
                }
            }
            // The key stays in ContextState across nodes once set, unless a node's State replaces
            // it. Later nodes therefore keep querying the source; only TV, Audio and Telephone are
            // shown, and any other value hides it.
            if (context.ContextState.ContainsKey(StreamingSourceKey))
            {
                var currentStreamingSource = await _chatFacade.GetRefreshedStreamingSource(context);
                if (currentStreamingSource == StreamingSource.TV || currentStreamingSource == StreamingSource.Audio || currentStreamingSource == StreamingSource.Telephone)
                {
                    _chatFacade.SetStreamingSourceInChat(currentStreamingSource.ToString());
                }
                else
                {
                    _chatFacade.SetStreamingSourceInChat(null);
                }
            }
            else
            {
                _chatFacade.SetStreamingSourceInChat(null);
            }
        }

        /// <summary>
        /// Turns the first child into an error message. Its content path becomes the error icon,
        /// its State is replaced by the exception style alone (earlier keys are dropped), its type
        /// becomes InlineTextIcon so GetTextDto forwards the icon as ContentUri, and its display
        /// text is removed.
        /// </summary>
        private void CreateErrorNode()
        {
            var errorImage = GetBase64UrlEncodedSvgResource("icon-error");
            _digitalAssistantNode.Children[0].ContentPath = errorImage;
            _digitalAssistantNode.Children[0].State = new Dictionary<string, string> { { StateStyle, "exceptionStyle" } };
            _digitalAssistantNode.Children[0].ContentType = InlineTextIconContentType;
            _digitalAssistantNode.Children[0].DisplayText = null;
        }

        /// <summary>
        /// Adds or overwrites the option style on this node's first child, whichever child that is.
        /// </summary>
        private void AssignOptionDisplayStyle()
        {
            _digitalAssistantNode.Children[0].State[StateStyle] = "optionStyle";
        }

        /// <summary>
        /// Builds the (source, attribute) pair from selection text. A SoundSource node sets the
        /// source and clears the attribute; a SoundAttribute node fills the attribute and keeps the
        /// source. For example, choosing "TV" and then "Too quiet" gives ("TV", "Too quiet"), and
        /// choosing another source afterwards empties the attribute again.
        /// </summary>
        private void UpdateProblemStatement(ChatContext chatContext)
        {
            if (_digitalAssistantNode.State.ContainsKey("SoundSource"))
            {
                chatContext.ProblemStatement = (_digitalAssistantNode.SelectionText, string.Empty);
            }
            if (_digitalAssistantNode.State.ContainsKey("SoundAttribute"))
            {
                chatContext.ProblemStatement = (chatContext.ProblemStatement.Item1, _digitalAssistantNode.SelectionText);
            }
        }

        /// <summary>
        /// Records this node as the place to retry from. If the merged context carries a style and
        /// the node has none of its own, the style is copied into the node's State. When the node
        /// is processed again, Process then reapplies the look that was in effect when the node was
        /// first reached.
        /// </summary>
        private void UpdateRetryPoint(ChatContext context)
        {
            context.RetryPoint = _digitalAssistantNode;
            _digitalAssistantNode.IsRetryPoint = true;
            if (context.ContextState.TryGetValue(StateStyle, out var s))
            {
                if (!context.RetryPoint.State.ContainsKey(StateStyle))
                {
                    context.RetryPoint.State.Add(StateStyle, s);
                }
            }
        }

        /// <summary>
        /// Merges node state into the context, with node values winning. Conflicting keys are
        /// removed first, so the union has no duplicate keys and ToDictionary cannot fail. For
        /// example, context {style: a, X: 1} with node {style: b} gives {X: 1, style: b}. The
        /// property receives a new dictionary each time.
        /// </summary>
        private void UpdateContextState(ChatContext context)
        {
            context.ContextState = context.ContextState
                .Where(s => !_digitalAssistantNode.State.ContainsKey(s.Key)).ToDictionary(s => s.Key, s => s.Value);
            context.ContextState = context.ContextState.Union(_digitalAssistantNode.State)
                .ToDictionary(k => k.Key, v => v.Value);
        }

        /// <summary>
        /// A child without EvaluatePredicate always applies; otherwise its predicate is given the
        /// context and this node as the parent.
        /// </summary>
        private async Task<bool> Evaluate(ChatContext context, DigitalAssistantNode parent, DigitalAssistantNode currentNode)
        {
            var b = currentNode.EvaluatePredicate == null;
            if (!b)
            {
                b = await currentNode.EvaluatePredicate(context, parent);
            }

            return b;
        }

        private async Task DefaultProcessAction(ChatContext context)
        {
            // An applicable exception child takes priority: only the first one in child order is
            // followed, and all other children are ignored.
            var processorNode = await GetNextExceptionChild(context);
            if (processorNode != null)
            {
                var processor = CreateNodeProcessor(processorNode);
                await processor.Process(context);
                return;
            }

            // Because the flag is static, only the first node to reach this point after a reset
            // records its predecessor, and later nodes leave
            // PreviousAutoProcessedSingleSelectionNode alone.
            if (ChatContext.IsQuestionNodeSet == false)
            {
                context.PreviousAutoProcessedSingleSelectionNode = context.PreviousNode;
                ChatContext.IsQuestionNodeSet = true;
            }

            var processorNodes = await GetAllApplicableChildNodes(context);

            // A single applicable child with no selection text gives the user nothing to choose,
            // so it is processed straight away and the walk continues without waiting.
            if (ShouldAutoProcessSingleSelectionText(processorNodes))
            {
                var processor = CreateNodeProcessor(processorNodes[0]);
                await processor.Process(context);
                return;
            }

            // The last suggestion is flagged as final before rendering, so its SuggestionDto
            // carries IsFinalSuggestion; an empty list renders nothing.
            var digitalAssistantNode = processorNodes.LastOrDefault();
            if (digitalAssistantNode != null) digitalAssistantNode.IsFinalSuggestion = true;


            foreach (var node in processorNodes)
            {
                // A null ProcessSelectionText yields a completed task on each pass, so suggestions
                // are skipped without output.
                await (ProcessSelectionText?.Invoke(node) ?? Task.CompletedTask);
            }
        }

        /// <summary>
        /// Child processors come from the factory and share this processor's collaborators; only
        /// the node differs.
        /// </summary>
        private DigitalAssistantNodeProcessor CreateNodeProcessor(DigitalAssistantNode node)
        {
            return _digitalAssistantNodeProcessorFactory
                .CreateDigitalAssistantNodeProcessor(_chatFacade, _logger, node, _nodeFactory, _mlBackendService,
                    _featureTrackingService, _taskService, _loggerProvider);
        }

        private static bool ShouldAutoProcessSingleSelectionText(List<DigitalAssistantNode> children)
        {
            return children.Count == 1 && string.IsNullOrEmpty(children[0].SelectionText);
        }

        /// <summary>
        /// Scans the children of context.CurrentNode rather than of _digitalAssistantNode, while
        /// still passing this node to predicates as the parent.
        /// </summary>
        private async Task<DigitalAssistantNode?> GetNextExceptionChild(ChatContext context)
        {
            foreach (var child in context.CurrentNode.Children)
            {
                if (await Evaluate(context, _digitalAssistantNode, child) && child.IsException)
                {
                    return child;
                }
            }
            return null;
        }

        /// <summary>
        /// The HowIsAudioStreaming node picks children by streaming source instead of by
        /// predicates. For every other node, each child whose predicate passes and that is not an
        /// exception child is kept, in child order.
        /// </summary>
        private async Task<List<DigitalAssistantNode>> GetAllApplicableChildNodes(ChatContext context)
        {
            var applicableChildNodes = new List<DigitalAssistantNode>();
            if (context.CurrentNode.Name == "HowIsAudioStreaming")
            {
                await GetAudioStreamingChildNodes(context, applicableChildNodes);
            }
            else
            {
                foreach (var child in context.CurrentNode.Children)
                {
                    if (await Evaluate(context, _digitalAssistantNode, child) && !child.IsException)
                    {
                        applicableChildNodes.Add(child);
                    }
                }
            }
            return applicableChildNodes;
        }

        /// <summary>
        /// Refreshes the source again, stores it, and adds children by name fragment. For Unknown
        /// and for any other value, First throws InvalidOperationException when no child name
        /// contains the fragment; TV, Audio and Telephone may add no children at all.
        /// </summary>
        private async Task GetAudioStreamingChildNodes(ChatContext context, List<DigitalAssistantNode> applicableChildNodes)
        {
            _logger.LogInformation("AudioStreaming option is selected");
            var streamingMode = await _chatFacade.GetRefreshedStreamingSource(context);
            context.ContextState[StreamingSourceKey] = streamingMode.ToString();
            _logger.LogInformation($"AudioStreamingMode is: {streamingMode}");
            // These queries are lazy and run only in the branch that uses them.
            var audioStreamingChildren = context.CurrentNode.Children.Where(x => x.Name.Contains("StreamingAudio"));
            var callStreamingChildren = context.CurrentNode.Children.Where(x => x.Name.Contains("StreamingCall"));

            switch (streamingMode)
            {
                case StreamingSource.Unknown:
                    var noBluetooth = context.CurrentNode.Children.First(x => x.Name.Contains(NoBluetooth));
                    applicableChildNodes.Add(noBluetooth);
                    break;
                case StreamingSource.TV:
                case StreamingSource.Audio:
                    applicableChildNodes.AddRange(audioStreamingChildren);
                    AssignOptionDisplayStyle();
                    break;
                case StreamingSource.Telephone:
                    applicableChildNodes.AddRange(callStreamingChildren);
                    AssignOptionDisplayStyle();
                    break;
                // Any value beyond the listed sources picks the StreamingStopped child.
                default:
                    var streamingDevicesNotLoaded = context.CurrentNode.Children.First(x => x.Name.Contains("StreamingStopped"));
                    applicableChildNodes.Add(streamingDevicesNotLoaded);
                    break;
            }
        }

        /// <summary>
        /// Searches this node's subtree by exact name with a fresh visited list; returns null when
        /// no node matches.
        /// </summary>
        public DigitalAssistantNode? FirstChild(string nodeName)
        {
            return FirstChildSearch(nodeName, new List<DigitalAssistantNode>());
        }

        /// <summary>
        /// One-line summary of the node's flags, logged at debug level at the start of Process.
        /// </summary>
        public override string ToString()
        {
            var node = _digitalAssistantNode;
            var sb = new StringBuilder();
            sb.Append($"NodeInfo [ Name : {node.Name} ] " +
                      $"[ IsAudioStreamNode : {node.AudioStreamingNode} ] " +
                      $"[ IsException : {node.IsException} ] " +
                      $"[ IsRetryPoint : {node.IsRetryPoint} ] " +
                      $"[ IsFinalSuggestion : {node.IsFinalSuggestion} ] " +
                      $"[ IsProcessed : {_digitalAssistantNode.IsProcessed} ] " +
                      $"[ SelectionText : {node.SelectionText} ]");
            return sb.ToString();
        }

        /// <summary>
        /// Depth-first search that records visited nodes so that cycles end. The recursive call
        /// runs on each child c in turn, so descendants at any depth can be matched.
        /// </summary>
        private DigitalAssistantNode? FirstChildSearch(string nodeName, List<DigitalAssistantNode> processedNodes)
        {
            // processedNodes is shared across all branches, so a node reachable by two paths is
            // searched only once.
            if (processedNodes.Contains(_digitalAssistantNode))
                return null;

            processedNodes.Add(_digitalAssistantNode);

            // Direct children are checked before any descent, so a match one level down wins over
            // a deeper one under an earlier sibling.
            var child = _digitalAssistantNode.Children.FirstOrDefault(s => s.Name == nodeName);
            if (child == null)
            {
                // Each child gets a throwaway processor built directly, not through the factory.
                // FirstOrDefault stops the lazy Select at the first non-null result, so later
                // siblings are not searched.
                child =
                    _digitalAssistantNode.Children
                        .Select(c => new DigitalAssistantNodeProcessor(_chatFacade, _logger, c, _digitalAssistantNodeProcessorFactory,
                                _nodeFactory, _mlBackendService, _featureTrackingService, _taskService, _loggerProvider)
                            .FirstChildSearch(nodeName, processedNodes))
                        .FirstOrDefault(e => e != null);
            }
            return child;
        }

        /// <summary>
        /// Message text comes from RandomOrDefault over DisplayText. The icon URI is passed only
        /// for InlineTextIcon content, such as a child rewritten by CreateErrorNode.
        /// </summary>
        private MessageDto GetTextDto(DigitalAssistantNode node)
        {
            return new MessageDto
            {
                DisplayText = node.DisplayText.RandomOrDefault(),
                ErrorMessages = node.ErrorMessages,
                DetailText = node.DisplayTextDetail,
                ContentUri = InlineTextIconContentType == node.ContentType ? node.ContentPath : null
            };
        }

        /// <summary>
        /// Chip content for a child; the icon URI is passed only for InlineSuggestionIcon content.
        /// </summary>
        private SuggestionDto GetSuggestionDto(DigitalAssistantNode node)
        {
            return new SuggestionDto
            {
                Text = node.SelectionText,
                DetailText = node.SelectionTextDetail,
                IsFinalSuggestion = node.IsFinalSuggestion,
                ContentUri = InlineSuggestionIconContentType == node.ContentType ? node.ContentPath : null,
                IsButtonType = IsSuggestionButtonType(node),
                NavigationParam = node.NavigationParam
            };
        }

        /// <summary>
        /// A named action child shows as a button only when this parent has at most two children.
        /// For example, children Retry and LeaveChat become two buttons, while adding a third child
        /// turns them all into chips.
        /// </summary>
        private bool IsSuggestionButtonType(DigitalAssistantNode node)
        {
            return SuggestionButtonTypes.Contains(node.Name) && _digitalAssistantNode.Children.Count < 3;
        }
    }
}
