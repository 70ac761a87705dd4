/*
 * Sits between a dialog engine and the chat screen. It turns engine output (text, suggestion
 * chips, videos, images, animations and situation nodes) into chat elements through the content
 * handler, and passes hearing-system queries to the adapter. Most calls that add content first
 * remove the waiting message, so the reply takes the place of the loading indicator. Applying
 * settings and reporting a finished readout are handed to the ProcessSolution and ReadoutComplete
 * callbacks, which callers assign. The root dialog node is kept in memory from a save until it is
 * read back.
 */
using Component.Consent.Abstraction;
using Component.Contracts;
using Component.Domain.Model;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Chat.ChatElements;
using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;
using Microsoft.Extensions.Logging;
using Component.DigitalAssistant.Utils;
using RENBEVIA.Foundation.TaskExtension;

namespace Component.DigitalAssistant.Facade
{
    public class DialogEngineChatFacade : IChatFacade
    {
        /// <summary>
        /// Animation asset shown while waiting for the backend; it is appended for one brand only.
        /// </summary>
        private const string CircularLoaderAnimation = "circular_loader.json";
        private readonly ILogger _logger;
        private readonly ILoggerProvider _loggerProvider;
        private readonly IChatContentHandler _chatContentHandler;
        private readonly IHearingSystemAdapter _hearingSystemAdapter;
        private readonly IFeatureTrackingService _featureTrackingService;
        private readonly ITaskService _taskService;

        /// <summary>
        /// Holds the node passed to the last SaveDigitalAssistantRootNode call; null until the
        /// first save, then replaced by each later save.
        /// </summary>
        private DigitalAssistantNode _rootNode;
        /// <summary>
        /// Called by SaveSettings with that method's arguments passed through unchanged, so it must
        /// be assigned before SaveSettings runs.
        /// </summary>
        public Func<ResponsePayload, string, string, List<string>, SolutionAction, string, Task> ProcessSolution { get; set; }
        /// <summary>
        /// Optional callback, started without being awaited after a successful context readout;
        /// when null, the context is just returned.
        /// </summary>
        public Func<ContextInformation, Task> ReadoutComplete { get; set; }

        public DialogEngineChatFacade(ILoggerProvider loggerProvider, IChatContentHandler chatContentHandler, IHearingSystemAdapter hearingSystemAdapter,
            IFeatureTrackingService featureTrackingService, ITaskService taskService)
        {
            _loggerProvider = loggerProvider;
            _logger = loggerProvider.CreateLogger(nameof(DialogEngineChatFacade));
            _chatContentHandler = chatContentHandler;
            _hearingSystemAdapter = hearingSystemAdapter;
            _featureTrackingService = featureTrackingService;
            _taskService = taskService;
        }

        public async Task AddChip(SuggestionDto suggestion)
        {
            // A null suggestion, or one with empty text, is ignored, so the waiting message also
            // stays in place.
            if (!string.IsNullOrEmpty(suggestion?.Text))
            {
                await _chatContentHandler.RemoveWaitingMessage();
                await _chatContentHandler.AppendDialogEngineUserInputSuggestionsToChat(suggestion);
            }
        }

        public async Task AddText(MessageDto messageDto)
        {
            // Same rule as AddChip: nothing is removed or appended unless there is display text.
            if (!string.IsNullOrEmpty(messageDto?.DisplayText))
            {
                await _chatContentHandler.RemoveWaitingMessage();
                await _chatContentHandler.AppendRemoteMessage(messageDto);
            }
        }

        public async Task<ContextInformation> GetHiContext(bool resetToDefaultProgram = false)
        {
            // Returns null rather than throwing when no device is connected, so callers must
            // handle a null context.
            if (!_hearingSystemAdapter.IsConnected)
            {
                _logger.LogDebug("Hearing system not connected");
                return null;
            }

            if (resetToDefaultProgram)
            {
                // The reset runs before the readout so the context read next reflects the default
                // program.
                await _hearingSystemAdapter.ResetHearingProgramToDefault();
            }

            ContextInformation connectedProgramsContext;
            
            // Times the readout for logging and feature tracking; leaving the using block ends the
            // measurement.
            using (new PerformanceLogger(_loggerProvider, nameof(_hearingSystemAdapter.GetContextInformationAsync), _featureTrackingService, _taskService))
            {
                connectedProgramsContext = await _hearingSystemAdapter.GetContextInformationAsync();
            }

            // The connection is checked again because it can drop during the await, and a failed
            // last device access makes the read data unusable; both cases give null.
            if (!_hearingSystemAdapter.IsConnected || _hearingSystemAdapter.DidErrorOccurOnLastDeviceAccess)
            {
                return null;
            }

            if (ReadoutComplete is null)
            {
                return connectedProgramsContext;
            }
            
            _logger.LogDebug($"Hearing System context information readout is completeContext information: {Newtonsoft.Json.JsonConvert.SerializeObject((object)connectedProgramsContext)}");
            // Not awaited, so a slow or failing callback does not delay the context returned to
            // the caller.
            ReadoutComplete.Invoke(connectedProgramsContext).AsFireAndForget();
            
            return connectedProgramsContext;
        }

        public async Task<StreamingSource> GetStreamingSource()
        {
            return await _hearingSystemAdapter.GetStreamingSource();
        }

        public void SetStreamingSourceInChat(string source)
        {
            // A non-null source turns the streaming label on; null hides it and also clears the
            // stored value.
            if (source is not null)
            {
                _chatContentHandler.ShowStreamingSourceText = true;
                _chatContentHandler.StreamingSource = source;
            }
            else
            {
                _chatContentHandler.ShowStreamingSourceText = false;
                _chatContentHandler.StreamingSource = null;
            }
        }
        
        public async Task AddVideo(string title, string description, string videoUrl, string previewUrl)
        {
            await _chatContentHandler.RemoveWaitingMessage();
            await _chatContentHandler.AppendVideo(title, description, videoUrl, previewUrl);
        }

        public async Task AddImage(string contentTitle, string description, string imageUrl)
        {
            await _chatContentHandler.RemoveWaitingMessage();
            await _chatContentHandler.AppendImage(contentTitle, description, imageUrl);
        }

        public async Task AddWaitingForBackendAnimation(SolutionAction solutionAction)
        {
            // Other brands get no loading animation; the solutionAction argument is not used here.
            if (_chatContentHandler.Company == Company.GN)
            {
                AnimationChatElement animationChatElement = new AnimationChatElement()
                {
                    LottieAnimation = CircularLoaderAnimation
                };
                await _chatContentHandler.Append(animationChatElement);
            }
        }

        public async Task AddSituationNode(string text)
        {
            if (_chatContentHandler.Company == Company.GN)
            {
                // Built as a remote, non-programming element that asks whether the user is in the
                // situation described by text, with no solution action attached.
                ProgrammingChatElement node = new ProgrammingChatElement(ChatElementSource.Remote)
                {
                    ProgrammingInProgress = false,
                    AreYouInThisSituation = true,
                    Title = "Test",
                    Message = text,
                    SolutionAction = SolutionAction.None,
                    FontOpacity = 1,
                };

                await _chatContentHandler.Append(node);
            }
        }

        public async Task ChangeStyle(string style)
        {
            await _chatContentHandler.ChangeStyle(style);
        }

        public async Task SaveSettings(ResponsePayload responsePayload, string title, string progressText, List<string> resultText, SolutionAction solutionAction, string secondaryText)
        {
            _logger.LogDebug($"Trying to apply settings " +
                             $"SolutionAction: {solutionAction} " +
                             $"ResponsePayload:{Newtonsoft.Json.JsonConvert.SerializeObject(responsePayload)}");
            
            // Awaits the callback, so any exception it throws reaches the caller of SaveSettings.
            await ProcessSolution.Invoke(responsePayload, title, progressText, resultText, solutionAction, secondaryText);
        }

        public async Task<int> GetBatteryLevelAsync()
        {
            try
            {
                // Any exception from the adapter is logged and turned into -1, so -1 means the
                // level could not be read rather than an empty battery.
                return await _hearingSystemAdapter.GetBatteryLevelAsync();
            }
            catch (Exception exception)
            {
                _logger.LogError("{Message} - Failed to get battery level", exception.Message);
                return -1;
            }
        }

        public Company GetCurrentAppBrand()
        {
            return _chatContentHandler.Company;
        }

        public void SaveDigitalAssistantRootNode(DigitalAssistantNode digitalAssistantNode)
        {
            _rootNode = digitalAssistantNode;
        }

        public DigitalAssistantNode GetDigitalAssistantRootNode()
        {
            return _rootNode;
        }

        public async Task<StreamingSource> GetRefreshedStreamingSource(ChatContext context)
        {
            StreamingSource currentStreamingSource = await GetStreamingSource();
            // If the current read equals the type's default value, it counts as no current source,
            // and the source recorded when the dialog started is returned instead.
            var streamingSource = currentStreamingSource != default(StreamingSource) ? currentStreamingSource : context.StreamingSourceAtDialogStart;
            _logger.LogDebug($"streamingSource {streamingSource}");
            return streamingSource;
        }
    }
}
