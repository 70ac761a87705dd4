namespace Component.Telecare.Chat.Enums
{
    /// <summary>
    /// Whether a chat element was written here or received.
    /// </summary>
    public enum ChatElementSource
    {
        Local,
        Receive
    }
}
