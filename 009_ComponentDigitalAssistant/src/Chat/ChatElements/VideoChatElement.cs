using Component.DigitalAssistant.Chat.Enums;

namespace Component.DigitalAssistant.Chat.ChatElements;

/// <summary>
/// A video from the assistant, shown by its preview image; tapping it opens the video page.
/// </summary>
public class VideoChatElement : RevertibleChatElement
{
    public VideoChatElement() : base(ChatElementSource.Remote)
    {
    }

    public override ChatElementType Type => ChatElementType.Video;
    public string Title { get; set; }
    public string Description { get; set; }
    public Uri MediaLinkUri { get; set; }
    public Uri ThumbnailPreviewImageUri { get; set; }
}
