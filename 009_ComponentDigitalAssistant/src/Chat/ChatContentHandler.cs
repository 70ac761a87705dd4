/*
 * Keeps the chat transcript the assistant shows and decides how each new element enters it. Every
 * append goes through Append. For locally sourced elements, Append first strips pending suggestion
 * elements, unpacks any grouped suggestion block back into its parts and disables revert on older
 * elements, then hands off to AddElements. Remote suggestions are instead folded, together with
 * the element before them, into a single GroupedTextSuggestionChatElement. Collection changes run
 * through the UI thread service, and most public appends then ask the view handler to redraw,
 * while LastReceivedChatElements accumulates added elements until a session clear.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Chat.ChatElements;
using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Microsoft.Extensions.Logging;

namespace Component.DigitalAssistant.Chat;

public class ChatContentHandler : IChatContentHandler, INotifyPropertyChanged
{
    private readonly IEnvironmentHandler _environmentHandler;
    private readonly ILocalizationService _localizationService;
    private readonly ILogger<ChatContentHandler> _logger;
    private readonly IDigitalAssistantClientAdapter _clientAdapter;
    private readonly IChatViewHandler _chatViewHandler;
    private readonly INavigationService _navigationService;
    private readonly IUiThreadService _uiThreadService;

    /// <summary>
    /// Read-only wrapper over _chatElementsInHistory, so callers see every change but can only
    /// mutate the history through this class's methods.
    /// </summary>
    public ReadOnlyObservableCollection<ChatElement> ChatElementsInHistory { get; }
    /// <summary>
    /// Not emptied by ClearChatHistory; only ClearActiveSession clears it.
    /// </summary>
    public ObservableCollection<ChatElement> LastReceivedChatElements { get; set; }
    public bool LastMessageWasFinal { get; set; }
    public Domain.Model.Company Company { get; protected set; }
    public string StreamingSource { get; set; }
    public bool ShowStreamingSourceText { get; set; }
    /// <summary>
    /// Read when each SuggestionChatElement is built, so assigning a new delegate later does not
    /// reach suggestions already in the chat.
    /// </summary>
    public Func<string, Task> ProcessUserSelection { get; set; }
    public Func<Task> RevertUserSelection { get; set; }
    public RevertibleChatElement UserSelectedChatElement { get; set; }

    public ChatContentHandler(IEnvironmentHandler environmentHandler, ILocalizationService localizationService,
        ILogger<ChatContentHandler> logger,
        IDigitalAssistantClientAdapter clientAdapter, IChatViewHandler chatViewHandler,
        INavigationService navigationService, IUiThreadService uiThreadService)
    {
        Company = Domain.Model.Company.RENBEVIA;
        _environmentHandler = environmentHandler;
        _localizationService = localizationService;
        _logger = logger;
        _clientAdapter = clientAdapter;
        _chatViewHandler = chatViewHandler;
        _navigationService = navigationService;
        _uiThreadService = uiThreadService;
        _chatElementsInHistory = new ObservableCollection<ChatElement>();
        ChatElementsInHistory = new ReadOnlyObservableCollection<ChatElement>(_chatElementsInHistory);
        LastReceivedChatElements = new ObservableCollection<ChatElement>();
    }

    /// <summary>
    /// Removes every waiting animation found, so duplicates would go too, then redraws.
    /// </summary>
    public virtual async Task RemoveWaitingMessage()
    {
        var waitingMessages = GetWaitingMessages();
        await RemoveElements(waitingMessages.ToArray());
        UpdateView();
    }

    public virtual async Task AppendEnvironmentInfo()
    {
        var environment = await _environmentHandler.GetCurrentEnvironment();
        var environmentMessageText = $"You are connected to {environment}...";
        var dto = new MessageDto { DisplayText = environmentMessageText };
        // The notice is added only outside production and only as the very first chat element; the
        // text is built even when it is then dropped.
        if (environment != IEnvironmentHandler.Production && ChatElementsInHistory.Any() is false)
        {
            await Append(new TextChatElement(ChatElementSource.Local, dto));
        }
    }

    public virtual async Task AppendDigitalAssistantAvatarToChat()
    {
        // Adds the avatar when the chat is empty or the last element is Local, so each run of
        // remote replies starts with one avatar; the avatar itself is Remote, so a second call in
        // a row adds nothing.
        if (ChatElementsInHistory.Any() is false || ChatElementsInHistory.Last().Source == ChatElementSource.Local)
        {
            await Append(new FramelessImageChatElement(ChatElementSource.Remote, ConsentIcon));
        }
    }

    public async Task AppendVideo(string title, string description, string videoUrl, string previewUrl)
    {
        // If either URL fails to parse, the whole video is dropped after the log entry in
        // CreateUri, and no description is appended either.
        if (CreateUri(videoUrl, out var videoUri) is false) return;
        if (CreateUri(previewUrl, out var previewUri) is false) return;
        await AppendVideo(title, description, videoUri, previewUri);
    }

    protected virtual async Task AppendVideo(string title, string description, Uri videoUri, Uri previewUri)
    {
        // The description goes in as its own remote text bubble before the media element.
        await AppendRemoteMessage(new MessageDto { DisplayText = description });
        await Append(new VideoChatElement()
            { Title = title, MediaLinkUri = videoUri, ThumbnailPreviewImageUri = previewUri, Interaction = () => OpenVideo(videoUri) });
    }

    /// <summary>
    /// Hands the Uri's OriginalString, the text it was built from, to the video page as a
    /// navigation parameter, with navigation marshalled onto the UI thread.
    /// </summary>
    private Task OpenVideo(Uri videoUri)
    {
        var navigationParameters = new NavigationParameters();
        navigationParameters.Add(Constants.MediaUriNavigationParamaterKey, videoUri.OriginalString);
        return _uiThreadService.ExecuteOnUiThread(() =>
            _navigationService.NavigateAsync(DigitalAssistantNavigationPaths.DA_VIDEO_PAGE, navigationParameters));
    }

    public async Task AppendImage(string title, string description, string imageUrl)
    {
        if (CreateUri(imageUrl, out var imageUri) is false) return;
        await AppendImage(title, description, imageUri);
    }

    protected virtual async Task AppendImage(string title, string description, Uri imageUri)
    {
        await AppendRemoteMessage(new MessageDto { DisplayText = description });
        // Tapping the image opens its absolute URI through the client adapter on a thread-pool
        // task instead of navigating inside the app.
        await Append(new ImageChatElement
        {
            ImageUri = imageUri.ToString(), Title = title, Interaction = () => Task.Run(() => _clientAdapter.OpenUri(imageUri.AbsoluteUri))
        });
    }

    /// <summary>
    /// Any exception from the Uri constructor, for example with null or a relative string like
    /// "img.png", is logged and turned into false with a null out value instead of propagating.
    /// </summary>
    private bool CreateUri(string videoUrl, out Uri videoUri)
    {
        try
        {
            videoUri = new Uri(videoUrl);
        }
        catch (Exception)
        {
            _logger.LogError($"Could not create Uri from '{videoUrl}'");
            videoUri = null;
            return false;
        }

        return true;
    }

    public virtual async Task AppendDialogEngineUserInputSuggestionsToChat(SuggestionDto suggestion)
    {
        // AppendSelectedSuggestionToChat is the callback the element uses to echo the chosen text
        // as a user bubble.
        var chatElement = new SuggestionChatElement(suggestion, AppendSelectedSuggestionToChat, ProcessUserSelection);
        await Append(chatElement);
        UpdateView();
    }

    /// <summary>
    /// The echoed choice is a Local element, so appending it clears the open suggestions through
    /// Append; its Interaction is RevertUserSelection and it is remembered in
    /// UserSelectedChatElement.
    /// </summary>
    private async Task AppendSelectedSuggestionToChat(string input)
    {
        var messageDto = new MessageDto() { DisplayText = input };
        var chatElement = new TextChatElement(ChatElementSource.Local, messageDto)
            { Interaction = RevertUserSelection };
        UserSelectedChatElement = chatElement;
        await Append(chatElement);
        UpdateView();
    }

    public virtual async Task AppendRemoteMessage(MessageDto message)
    {
        var chatElement = new TextChatElement(ChatElementSource.Remote, message);
        await Append(chatElement);
        UpdateView();
    }

    private void UpdateView()
    {
        _chatViewHandler.NotifyUpdateView();
    }

    public virtual async Task AppendWaitingMessage()
    {
        if (GetWaitingMessages().Any())
        {
            return; // Should never happen or at least cannot be handled consistently in UI 
        }

        // The avatar is placed before the animation so the dots sit inside a remote turn.
        await AppendDigitalAssistantAvatarToChat();
        await Append(new AnimationChatElement() { LottieAnimation = JumpingDotsLottieAnimation });
        UpdateView();

        // This delay is necessary for iOS, otherwise the lottie animation isn't reliably shown...
        // and for the conversation just feel more, well... natural.
        await DelayToFixIosUiTimingIssuesAndToMakeAssistantFeelMoreNatural();
    }

    private static async Task DelayToFixIosUiTimingIssuesAndToMakeAssistantFeelMoreNatural()
    {
        await Task.Delay(1000);
    }

    public virtual async Task Append(ChatElement element)
    {
        // remove old suggestions
        if (element.Source == ChatElementSource.Local)
        {
            // Any Local element removes all suggestion and grouped suggestion elements first, so
            // suggestions live only until the user side adds something.
            var suggestions = _chatElementsInHistory.Where(e =>
                e is SuggestionChatElement or GroupedTextSuggestionChatElement).ToArray();
            await RemoveElements(suggestions);       
            // Earlier revertible entries lose their revert action whenever a new revertible
            // element arrives.
            if (element is RevertibleChatElement)
            {
                DisableRevertActionForAllElementsInChatHistory();
            }
            // Runs after the removal, so a group's messages reappear at the end of the history as
            // separate elements.
            await HandlePreviousGroupChat(suggestions);
            UpdateView();
        }

        // Local elements never satisfy ShouldAddToGroupChatElements, so only remote suggestions
        // take the grouping path here.
        await AddElements(true, element);
    }

    private async Task HandlePreviousGroupChat(ChatElement[] suggestions)
    {
        // Example: history [Avatar, Group{Messages=[Text A], ProgrammingChat=P}] followed by a
        // Local reply removes the group, then re-adds Text A and P in that order, each also
        // entering LastReceivedChatElements.
        var groupedTextSuggestionChatElements = suggestions.OfType<GroupedTextSuggestionChatElement>().ToList();
        if (groupedTextSuggestionChatElements.Count == 0)
        {
            return;
        }

        // This query is lazy and is enumerated only inside the UI-thread callback below.
        var elementsToAdd = groupedTextSuggestionChatElements.SelectMany(gce =>
            gce.Messages.Cast<ChatElement>().Concat(gce.ProgrammingChat == null
                ? Enumerable.Empty<ChatElement>()
                : new[] { gce.ProgrammingChat }));

        await _uiThreadService.ExecuteOnUiThread(() =>
        {
            foreach (var element in elementsToAdd)
            {
                _chatElementsInHistory.Add(element);
                LastReceivedChatElements.Add(element);
            }
        });
    }

    private void DisableRevertActionForAllElementsInChatHistory()
    {
        var elementsCanRevert = _chatElementsInHistory.Where(e => (e as RevertibleChatElement)?.CanRevert == true);
        foreach (var element in elementsCanRevert)
        {
            (element as RevertibleChatElement)!.CanRevert = false;
        }
    }

    /// <summary>
    /// With groupChat false, grouping is skipped for every element; grouped or not, each element is
    /// also recorded in LastReceivedChatElements.
    /// </summary>
    protected async Task AddElements(bool groupChat = true, params ChatElement[] elements)
    {
        await _uiThreadService.ExecuteOnUiThread(async () =>
        {
            foreach (var element in elements)
            {
                if (groupChat && ShouldAddToGroupChatElements(element))
                {
                    await AddToGroupChatElements(element);
                }
                else
                {
                    _chatElementsInHistory.Add(element);
                }

                LastReceivedChatElements.Add(element);
            }
        });
    }

    /// <summary>
    /// Remove ignores elements that are not present, so passing null or an already removed element
    /// changes nothing.
    /// </summary>
    private async Task RemoveElements(params ChatElement[] elements)
    {
        await _uiThreadService.ExecuteOnUiThread(() =>
        {
            foreach (var element in elements)
            {
                _chatElementsInHistory.Remove(element);
            }
        });
    }

    /// <summary>
    /// Unlike ClearChatHistory, also hides the streaming source text and empties
    /// LastReceivedChatElements.
    /// </summary>
    public async Task ClearActiveSession()
    {
        await _uiThreadService.ExecuteOnUiThread(() =>
        {
            ShowStreamingSourceText = false;
            _chatElementsInHistory.Clear();
            LastReceivedChatElements.Clear();
        });
    }

    public async Task ClearChatHistory()
    {
        await _uiThreadService.ExecuteOnUiThread(() => _chatElementsInHistory.Clear());
    }

    /// <summary>
    /// Removes whatever element is last and absorbs it: a text becomes a group message, a
    /// programming element becomes ProgrammingChat, any other element is removed without being
    /// kept. Example: [Avatar, Text Hi] plus remote suggestion S1 gives [Avatar,
    /// Group{Messages=[Hi], Suggestions=[S1]}]; a second suggestion S2 removes the group itself as
    /// last element, adds S2, then re-adds the same group.
    /// </summary>
    private async Task AddToGroupChatElements(ChatElement element)
    {
        // New suggestions always join the first group already in the history, if there is one.
        var groupedElements = _chatElementsInHistory.OfType<GroupedTextSuggestionChatElement>().FirstOrDefault() ??
                              new GroupedTextSuggestionChatElement();

        var lastChatElement = _chatElementsInHistory.LastOrDefault();
        await RemoveElements(lastChatElement);

        if (element is SuggestionChatElement suggestionElement)
        {
            groupedElements.Suggestions.Add(suggestionElement);
        }

        if (lastChatElement is TextChatElement textElement)
        {
            groupedElements.Messages.Add(textElement);
        }
        else if (lastChatElement is ProgrammingChatElement programmingElement)
        {
            groupedElements.ProgrammingChat = programmingElement;
        }

        // These fields are copied at each call, so later changes to the streaming source reach the
        // group only when another suggestion arrives.
        groupedElements.ShowStreamingSourceText = ShowStreamingSourceText;
        groupedElements.StreamingSource = StreamingSource;

        if (_chatElementsInHistory.Contains(groupedElements) is false)
        {
            _chatElementsInHistory.Add(groupedElements);
        }
    }

    private bool ShouldAddToGroupChatElements(ChatElement element)
    {
        return element is SuggestionChatElement && element.Source == ChatElementSource.Remote;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    private const string ConsentIcon = "digitalassistant_consent_icon";
    private const string JumpingDotsLottieAnimation = "jumpingdots.json";

    public List<ChatElement> GetWaitingMessages()
    {
        // Waiting messages are remote AnimationChatElements; ToList takes a copy at call time, so
        // removing its entries does not disturb the enumeration.
        return _chatElementsInHistory.Where(ElementIsWaitingMessage).ToList();

        bool ElementIsWaitingMessage(ChatElement element)
        {
            return element.Type == ChatElementType.Animation && element.Source == ChatElementSource.Remote &&
                   element is AnimationChatElement;
        }
    }

    private readonly ObservableCollection<ChatElement> _chatElementsInHistory;

    public async Task ProcessException()
    {
        // Waits the same one-second delay as the waiting message before posting the localized
        // try-again text as a remote bubble.
        await DelayToFixIosUiTimingIssuesAndToMakeAssistantFeelMoreNatural();
        await AppendRemoteMessage(new MessageDto
            { DisplayText = _localizationService.GetLocalizedString(LocalizationKeys.TryAgainLater) });
    }

    public virtual async Task ChangeStyle(string style)
    {
        // Does nothing in this class; it is virtual so subclasses can override it.
        await Task.FromResult(true); // For child classes
    }

    public virtual async Task ClearChatElementsUponRevertAction(DigitalAssistantNode nodeToRevert)
    {
        // Removes every element created at or after the node's ProcessTime; CreationDate is
        // stamped in UTC by ChatElement, so both values need the same time base.
        var revertedChatElements = _chatElementsInHistory.Where(e => e.CreationDate >= nodeToRevert.ProcessTime)
            .ToArray();
        await RemoveElements(revertedChatElements);
    }
}
