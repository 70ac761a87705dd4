namespace Component.DigitalAssistant.Chat.Enums;

/// <summary>
/// Who a chat element comes from: the user (Local) or the assistant (Remote).
/// </summary>
public enum ChatElementSource
{
    Local,
    Remote
}
