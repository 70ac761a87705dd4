namespace DRALADEX.Core.Chat.Enums
{
    /// <summary>
    /// Enum to specify type of chat session
    /// </summary>
    public enum SessionType
    {
        /// <summary>
        /// Default value, meaning no specific session type.
        /// </summary>
        None,
        DigitalAssistant,
        TeleCare,
    }
}
