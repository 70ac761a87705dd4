/*
 * Chat content handler for one app brand. It skips environment info, the avatar and waiting
 * messages, and runs every appended element through undo and streaming-source logic. Append
 * decides whether a remote revertible element becomes the undo target and, if so, rewires its
 * Interaction to RevertUserSelection. A revert sets IsLastSelectionReverted so the next appended
 * element cannot become the target; Append then resets the flag. Picking a suggestion clears the
 * chat history. RefreshStreamingSourceStatus hides streaming-source text for animation and
 * icon-text elements and restores it on the next other element.
 */
using Component.Contracts;
using Component.DigitalAssistant.Chat.ChatElements;
using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Microsoft.Extensions.Logging;

namespace Component.DigitalAssistant.Chat;

public class WizardContentHandler : ChatContentHandler
{
    private readonly INavigationService _navigationService;
    private readonly IDigitalAssistantClientAdapter _clientAdapter;
    private readonly IChatViewHandler _chatViewHandler;
    private readonly IUiThreadService _uiThreadService;
    private bool IsLastSelectionReverted { get; set; }
    private bool InitialStatusOfShowStreamingSourceText { get; set; }

    public WizardContentHandler(
        ILocalizationService localizationService
        , ILogger<ChatContentHandler> logger
        , IEnvironmentHandler environmentHandler
        , INavigationService navigationService
        , IDigitalAssistantClientAdapter clientAdapter
        , IChatViewHandler chatViewHandler
        , IUiThreadService uiThreadService
    ) : base(environmentHandler, localizationService, logger, clientAdapter, chatViewHandler, navigationService, uiThreadService)
    {
        _navigationService = navigationService;
        _clientAdapter = clientAdapter;
        _chatViewHandler = chatViewHandler;
        _uiThreadService = uiThreadService;
        Company = Domain.Model.Company.QuabetixWizard;
    }

    /// <summary>
    /// Completes at once; this handler adds no environment info.
    /// </summary>
    public override async Task AppendEnvironmentInfo()
    {
        await Task.FromResult(true);
    }

    public override async Task AppendDigitalAssistantAvatarToChat()
    {
        await Task.FromResult(true);
    }

    public override async Task AppendDialogEngineUserInputSuggestionsToChat(SuggestionDto suggestion)
    {
        // Button suggestions take priority; otherwise the element type depends on whether
        // ContentUri is set.
        if (suggestion.IsButtonType)
        {
            await Append(new SuggestionButtonChatElement(suggestion, AppendSelectedSuggestionToChat, ProcessUserSelection));
        }
        else if (string.IsNullOrEmpty(suggestion.ContentUri))
        {
            await Append(new SuggestionChatElement(suggestion, AppendSelectedSuggestionToChat, ProcessUserSelection));
        }
        else
        {
            await Append(new SuggestionWithIconChatElement(suggestion, AppendSelectedSuggestionToChat, ProcessUserSelection));
        }
    }

    /// <summary>
    /// The selected text is ignored; choosing a suggestion only clears the chat history.
    /// </summary>
    private async Task AppendSelectedSuggestionToChat(string input)
    {
        await ClearChatHistory();
    }

    public override async Task AppendWaitingMessage()
    {
        await Task.FromResult(true);
    }

    public override async Task Append(ChatElement element)
    {
        RefreshStreamingSourceStatus(element);
        // An eligible element loses any Interaction it had, because tapping it now triggers
        // RevertUserSelection.
        if (IsChatElementEligibleForUndo(element))
        {
            UserSelectedChatElement = element as RevertibleChatElement;
            element.Interaction = RevertUserSelection;
        }

        await AddElements(false, element);
        // Reset after every append, so a revert blocks undo eligibility for exactly the next
        // element.
        IsLastSelectionReverted = false;
    }

    public override async Task AppendRemoteMessage(MessageDto message)
    {
        if (string.IsNullOrEmpty(message.ContentUri))
        {
            await Append(new TextChatElement(ChatElementSource.Remote, message));
        }
        else
        {
            await Append(new TextWithIconChatElement(ChatElementSource.Remote, message));
        }
        // A view refresh is requested after each remote message is appended.
        _chatViewHandler.NotifyUpdateView();
    }

    public override async Task ChangeStyle(string style)
    {
        await _uiThreadService.ExecuteOnUiThread(() => _chatViewHandler.NotifyUpdateStyle(style));
    }

    protected override async Task AppendVideo(string title, string description, Uri videoUri, Uri previewUri)
    {
        await Append(new VideoChatElement
        {
            Title = title,
            Description = description,
            MediaLinkUri = videoUri,
            ThumbnailPreviewImageUri = previewUri,
            Interaction = () => OpenVideo(videoUri)
        });
    }

    protected override async Task AppendImage(string title, string description, Uri imageUri)
    {
        await Append(new ImageChatElement
        {
            ImageUri = imageUri.ToString(),
            Title = title,
            Description = description,
            Interaction = () => Task.Run(() => { _clientAdapter.OpenUri(imageUri.AbsoluteUri); })
        });
    }

    public override async Task ClearChatElementsUponRevertAction(DigitalAssistantNode nodeToRevert)
    {
        await base.ClearChatElementsUponRevertAction(nodeToRevert);
        IsLastSelectionReverted = true;
    }

    private bool IsChatElementEligibleForUndo(ChatElement element)
    {
        // Example: after a revert, the first remote revertible element fails the first test. The
        // null-conditional makes a null LastReceivedChatElements compare as false, so that also
        // means not eligible.
        return !IsLastSelectionReverted && element.Source == ChatElementSource.Remote && element is RevertibleChatElement && LastReceivedChatElements?.Count > 0;
    }

    private Task OpenVideo(Uri videoUri)
    {
        var navigationParameters = new NavigationParameters();
        navigationParameters.Add(Constants.MediaUriNavigationParamaterKey, videoUri.OriginalString);

        return _uiThreadService.ExecuteOnUiThread(() =>
        {
            // The task returned by NavigateAsync is discarded inside the UI-thread action.
            _navigationService.NavigateAsync(DigitalAssistantNavigationPaths.DA_VIDEO_PAGE, navigationParameters);
        });
    }

    private void RefreshStreamingSourceStatus(ChatElement element)
    {
        if (element is AnimationChatElement || element is TextWithIconChatElement)
        {
            // Using |= keeps the saved value true once any suppressed element saw the text shown.
            // Example: with the text shown, an animation saves true and hides it; a second icon
            // element keeps true; a plain text element then restores it and clears the saved
            // value.
            InitialStatusOfShowStreamingSourceText |= ShowStreamingSourceText;
            ShowStreamingSourceText = false;
        }
        else if (InitialStatusOfShowStreamingSourceText)
        {
            ShowStreamingSourceText = InitialStatusOfShowStreamingSourceText;
            InitialStatusOfShowStreamingSourceText = false;
        }
    }
}
