using Component.DigitalAssistant.Chat.Enums;

namespace Component.DigitalAssistant.Chat.ChatElements;

/// <summary>
/// A Lottie animation from the assistant, such as the waiting dots.
/// </summary>
public class AnimationChatElement : ChatElement
{
    public AnimationChatElement() : base(ChatElementSource.Remote)
    {
    }

    public override ChatElementType Type => ChatElementType.Animation;
    public string LottieAnimation { get; set; }
}
