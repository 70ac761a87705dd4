using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Chat.ChatElements;

/// <summary>
/// A choice offered by the assistant. Tapping it first shows the choice, then lets the dialog
/// continue from it.
/// </summary>
public class SuggestionChatElement : RevertibleChatElement
{
    public SuggestionChatElement(SuggestionDto suggestion, Func<string, Task> appendSelection, Func<string, Task> processSelection)
        : base(ChatElementSource.Remote)
    {
        Suggestion = suggestion.Text;
        DetailText = suggestion.DetailText;
        IsFinalSuggestion = suggestion.IsFinalSuggestion;
        Interaction = async () =>
        {
            await appendSelection(Suggestion);
            await (processSelection?.Invoke(Suggestion) ?? Task.CompletedTask);
        };
    }

    public override ChatElementType Type => ChatElementType.Suggestion;
    public string Suggestion { get; }
    public string DetailText { get; }
    public bool IsFinalSuggestion { get; }
}
