/*
 * Turns a suggestion from the assistant into a tile with an icon, taking the text, the detail line
 * and the DTO's ContentUri as the image. Tapping awaits appendSelection with the suggestion text
 * first, and only then passes the same text to processSelection.
 */
using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Chat.ChatElements;

/// <summary>
/// A choice shown as a tile with an icon; tapping it behaves like a plain suggestion.
/// </summary>
public class SuggestionWithIconChatElement : RevertibleChatElement
{
    public SuggestionWithIconChatElement(SuggestionDto suggestion, Func<string, Task> appendSelection, Func<string, Task> processSelection)
        : base(ChatElementSource.Remote)
    {
        Suggestion = suggestion.Text;
        DetailText = suggestion.DetailText;
        ImageUri = suggestion.ContentUri;
        Interaction = async () =>
        {
            await appendSelection(Suggestion);
            // With no processSelection, the awaited task is already completed, so the tap ends
            // after appendSelection.
            await (processSelection?.Invoke(Suggestion) ?? Task.CompletedTask);
        };
    }

    public override ChatElementType Type => ChatElementType.Suggestion;
    public string Suggestion { get; }
    public string DetailText { get; }
    public string ImageUri { get; }
}
