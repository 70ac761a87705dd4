using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Chat.ChatElements;

/// <summary>
/// A text message; the user's own choices are local text elements that can be reverted.
/// </summary>
public class TextChatElement : RevertibleChatElement
{
    public TextChatElement(ChatElementSource source, MessageDto message) : base(source)
    {
        Message = message?.DisplayText;
        DetailText = message?.DetailText;
        ErrorMessages = message?.ErrorMessages ?? new List<string>();
    }

    public override ChatElementType Type => ChatElementType.Text;
    public string Message { get; }
    public string DetailText { get; }
    public List<string> ErrorMessages { get; }
}
