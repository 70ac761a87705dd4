using Component.DigitalAssistant.Chat.Enums;

namespace Component.DigitalAssistant.Chat.ChatElements;

/// <summary>
/// An image shown without a bubble, such as the assistant's avatar.
/// </summary>
public class FramelessImageChatElement : ChatElement
{
    public FramelessImageChatElement(ChatElementSource source, string image) : base(source)
    {
        Image = image;
    }

    public override ChatElementType Type => ChatElementType.Image;
    public string Image { get; }
}
