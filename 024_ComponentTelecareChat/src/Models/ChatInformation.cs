using Component.Telecare.Chat.Enums;
using SQLite;

namespace Component.Telecare.Chat.Models
{
    /// <summary>
    /// One chat message as the backend sends it and the device stores it; the type and payload are
    /// stored as JSON.
    /// </summary>
    public class ChatInformation
    {
        [PrimaryKey]
        public string Id { get; set; }

        public string Message { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime? ReadOnDate { get; set; }

        public string MessageOrigin { get; set; }

        [Ignore]
        public ChatElementType MessageType { get; set; }

        public string MessageTypeJson { get; set; }

        [Ignore]
        public ChatPayload Payload { get; set; }

        public string PayloadJson { get; set; }
    }
}
