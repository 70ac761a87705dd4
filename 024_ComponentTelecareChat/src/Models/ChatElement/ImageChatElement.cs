/*
 * Chat element holding an image URI. It implements the base read-state members as plain
 * auto-properties and copies the creation date into its own CreatedDate, which can later differ
 * from CreationDate.
 */
using System;
using Component.Telecare.Chat.Enums;
using DRALADEX.Core.Chat.Enums;

namespace Component.Telecare.Chat.Models.ChatElement
{
    public class ImageChatElement : ChatElement
    {
        public override ReadStatus ReadStatus { get; set; }
        public override DateTime ReadDate { get; set; }

        public string ImageUri { get; set; }

        public DateTime CreatedDate { get; set; }

        public ImageChatElement(ChatElementSource source, SessionType sessionType, DateTime createdDate, ChatElementType type, string imageUri) : base(source, sessionType, createdDate, type)
        {
            ImageUri = imageUri;
            CreatedDate = createdDate;
        }
    }
}
