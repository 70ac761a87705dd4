/*
 * Text message that also carries an image URI. It reuses TextChatElement for the message, the read
 * state and the creation date, and adds only the read-only ImageUri.
 */
using System;
using Component.Telecare.Chat.Enums;
using DRALADEX.Core.Chat.Enums;

namespace Component.Telecare.Chat.Models.ChatElement
{
    public class TextWithImageChatElement : TextChatElement
    {
        public string ImageUri { get; }

        public TextWithImageChatElement(ChatElementSource source, SessionType sessionType, DateTime createdDate, ChatElementType type, string message, string imageUri)
            : base(source, sessionType, createdDate, type, message)
        {
            ImageUri = imageUri;
        }
    }
}
