/*
 * A chat element that groups remote messages, suggestions and an optional programming element into
 * one bubble, with Show flags the view can bind to for hiding empty parts.
 */
using System.Collections.ObjectModel;
using Component.DigitalAssistant.Chat.Enums;

namespace Component.DigitalAssistant.Chat.ChatElements;

/// <summary>
/// One bubble holding the assistant's last messages, the programming result and the choices that
/// follow them.
/// </summary>
public class GroupedTextSuggestionChatElement : ChatElementWithNotifyPropertyChange
{
    private ProgrammingChatElement _programmingChat;
    private bool _showStreamingSourceText;
    private string _streamingSource;

    /// <summary>
    /// The Show flags are computed, so the collections' change events and the ProgrammingChat
    /// setter must raise their notifications by hand. Otherwise the view would not notice items
    /// added after the element is displayed.
    /// </summary>
    public GroupedTextSuggestionChatElement() : base(ChatElementSource.Remote)
    {
        Messages.CollectionChanged += (_, _) => OnPropertyChanged(nameof(ShowTextChatElements));
        Suggestions.CollectionChanged += (_, _) => OnPropertyChanged(nameof(ShowSuggestionChatElements));
    }

    public override ChatElementType Type => ChatElementType.Group;
    public ObservableCollection<TextChatElement> Messages { get; } = new();
    public ObservableCollection<SuggestionChatElement> Suggestions { get; } = new();

    public ProgrammingChatElement ProgrammingChat
    {
        get => _programmingChat;
        set
        {
            SetProperty(ref _programmingChat, value);
            // ShowProgrammingChat is raised on every assignment, even when the same element is set
            // again.
            OnPropertyChanged(nameof(ShowProgrammingChat));
        }
    }

    public bool ShowProgrammingChat => ProgrammingChat != null;
    public bool ShowTextChatElements => Messages.Count > 0;
    public bool ShowSuggestionChatElements => Suggestions.Count > 0;
    public bool ShowStreamingSourceText { get => _showStreamingSourceText; set => SetProperty(ref _showStreamingSourceText, value); }
    public string StreamingSource { get => _streamingSource; set => SetProperty(ref _streamingSource, value); }
}
