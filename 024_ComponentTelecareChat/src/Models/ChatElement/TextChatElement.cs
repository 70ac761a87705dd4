/*
 * Chat element with a text message. Its ReadStatus and ReadDate overrides are plain
 * auto-properties that TextWithImageChatElement inherits, and CreatedDate is a separate copy of
 * the creation date.
 */
using System;
using Component.Telecare.Chat.Enums;
using DRALADEX.Core.Chat.Enums;

namespace Component.Telecare.Chat.Models.ChatElement
{
    public class TextChatElement : ChatElement
    {
        public override ReadStatus ReadStatus { get; set; }
        public override DateTime ReadDate { get; set; }

        public string Message { get; set; }

        public DateTime CreatedDate { get; set; }

        public TextChatElement(ChatElementSource source, SessionType sessionType, DateTime createdDate, ChatElementType type, string message) : base(source, sessionType, createdDate, type)
        {
            CreatedDate = createdDate;
            Message = message;
        }
    }
}
