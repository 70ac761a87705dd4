using Component.DigitalAssistant.Chat.Enums;

namespace Component.DigitalAssistant.Chat.ChatElements;

/// <summary>
/// An image from the assistant; tapping it opens the image.
/// </summary>
public class ImageChatElement : RevertibleChatElement
{
    public ImageChatElement() : base(ChatElementSource.Remote)
    {
    }

    public override ChatElementType Type => ChatElementType.Image;
    public string ImageUri { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
}
