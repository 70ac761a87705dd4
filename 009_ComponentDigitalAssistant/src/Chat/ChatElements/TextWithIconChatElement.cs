using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Chat.ChatElements;

/// <summary>
/// A message with an inline icon, such as an error line; its error messages are shown as an
/// opening line, the steps and a closing line.
/// </summary>
public class TextWithIconChatElement : RevertibleChatElement
{
    public TextWithIconChatElement(ChatElementSource source, MessageDto message) : base(source)
    {
        Message = message?.DisplayText;
        DetailText = message?.DetailText;
        ImageUri = message?.ContentUri;
        var errors = message?.ErrorMessages ?? new List<string>();
        MessageStart = errors.ElementAtOrDefault(0) ?? Message;
        MessageSteps = errors.ElementAtOrDefault(1);
        MessageEnd = errors.ElementAtOrDefault(2);
    }

    public override ChatElementType Type => ChatElementType.Text;
    public string Message { get; }
    public string DetailText { get; }
    public string ImageUri { get; }
    public string MessageStart { get; }
    public string MessageSteps { get; }
    public string MessageEnd { get; }
}
