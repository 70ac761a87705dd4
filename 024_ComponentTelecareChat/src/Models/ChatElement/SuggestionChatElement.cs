/*
 * Chat element carrying one suggestion string. Read status and read date are plain
 * auto-properties, and CreatedDate is a separate copy of the creation date that can later differ
 * from the base CreationDate.
 */
using System;
using Component.Telecare.Chat.Enums;
using DRALADEX.Core.Chat.Enums;

namespace Component.Telecare.Chat.Models.ChatElement
{
    public class SuggestionChatElement : ChatElement
    {
        public override ReadStatus ReadStatus { get; set; }
        public override DateTime ReadDate { get; set; }

        public string Suggestion { get; set; }

        public DateTime CreatedDate { get; set; }

        public SuggestionChatElement(ChatElementSource source, SessionType sessionType, DateTime createdDate, ChatElementType type, string suggestion) : base(source, sessionType, createdDate, type)
        {
            Suggestion = suggestion;
            CreatedDate = createdDate;
        }
    }
}
