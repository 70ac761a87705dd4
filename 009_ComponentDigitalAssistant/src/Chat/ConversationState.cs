namespace Component.DigitalAssistant.Chat;

/// <summary>
/// Where the user is in a conversation with the assistant.
/// </summary>
public enum ConversationState
{
    BeforeConversation,
    InConversation,
    UserDeclaredThatConversationEnded
}
