namespace Component.Telecare.Chat.Enums
{
    /// <summary>
    /// The type of a message as the chat backend names it; each has the chat element type of the
    /// same name.
    /// </summary>
    public enum MessageType
    {
        Text,
        RemoteTuning,
        DigitalAssistant
    }
}
