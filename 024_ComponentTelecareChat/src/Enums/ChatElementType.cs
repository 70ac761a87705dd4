namespace Component.Telecare.Chat.Enums
{
    /// <summary>
    /// What a chat element shows: text, a care professional's equalizer settings, or a message from
    /// the digital assistant.
    /// </summary>
    public enum ChatElementType
    {
        Text,
        RemoteTuning,
        DigitalAssistant
    }
}
