/*
 * Turns a suggestion from the assistant into a button element whose source is Remote; the DTO's
 * IsFinalSuggestion flag decides whether it is drawn as the primary button. Its Interaction first
 * awaits appendSelection with the suggestion text, and only then passes the same text to
 * processSelection.
 */
using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Chat.ChatElements;

/// <summary>
/// A choice shown as a button; the last choice of a list is the primary button.
/// </summary>
public class SuggestionButtonChatElement : RevertibleChatElement
{
    public SuggestionButtonChatElement(SuggestionDto suggestion, Func<string, Task> appendSelection, Func<string, Task> processSelection)
        : base(ChatElementSource.Remote)
    {
        Suggestion = suggestion.Text;
        DetailText = suggestion.DetailText;
        IsPrimaryButton = suggestion.IsFinalSuggestion;
        Interaction = async () =>
        {
            await appendSelection(Suggestion);
            // A null processSelection falls back to an already completed task, so the tap ends
            // after appendSelection.
            await (processSelection?.Invoke(Suggestion) ?? Task.CompletedTask);
        };
    }

    public override ChatElementType Type => ChatElementType.Suggestion;
    public string Suggestion { get; }
    public string DetailText { get; }
    public bool IsPrimaryButton { get; }
}
