using Component.Telecare.Chat.Enums;

namespace Component.Telecare.Chat.Models
{
    /// <summary>
    /// A message the user sends to the care professional.
    /// </summary>
    public class ChatResponse
    {
        public string Message { get; set; }

        public MessageType MessageType { get; set; }

        public DateTime CreatedDate { get; set; }
    }
}
