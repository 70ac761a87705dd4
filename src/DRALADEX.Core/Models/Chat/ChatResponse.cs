namespace DRALADEX.Core.Models.Chat
{
    /// <summary>
    /// A chat push's payload: the chat's (024) message.
    /// </summary>
    public class ChatResponse : Component.Telecare.Chat.Models.ChatResponse
    {
    }
}
