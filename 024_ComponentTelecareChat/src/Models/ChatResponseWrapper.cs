using Component.Http.Model;

namespace Component.Telecare.Chat.Models
{
    /// <summary>
    /// The outcome of posting a message.
    /// </summary>
    public class ChatResponseWrapper
    {
        public Response PostModelResult { get; set; }
    }
}
