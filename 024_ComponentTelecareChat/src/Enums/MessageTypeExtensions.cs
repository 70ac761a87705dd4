namespace Component.Telecare.Chat.Enums
{
    /// <summary>
    /// Converts between backend message types and chat element types by name.
    /// </summary>
    public static class MessageTypeExtensions
    {
        public static MessageType ToMessageType(this ChatElementType chatElementType) => Enum.Parse<MessageType>(chatElementType.ToString());

        public static ChatElementType ToChatElementType(this MessageType messageType) => Enum.Parse<ChatElementType>(messageType.ToString());
    }
}
