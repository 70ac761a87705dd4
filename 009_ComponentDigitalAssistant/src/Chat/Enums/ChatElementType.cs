namespace Component.DigitalAssistant.Chat.Enums;

/// <summary>
/// The kind of content a chat element shows.
/// </summary>
public enum ChatElementType
{
    Text,
    Image,
    Video,
    Animation,
    Suggestion,
    Programming,
    Group
}
