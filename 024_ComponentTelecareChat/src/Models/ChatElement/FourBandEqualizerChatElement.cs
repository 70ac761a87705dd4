/*
 * Chat message tied to an equalizer setting: besides the text it keeps the setting's identifier
 * and a header, and it sets the tap command that the base class exposes. ReadStatus and ReadDate
 * are plain auto-properties.
 */
using System;
using Component.Contracts.Commands;
using Component.Telecare.Chat.Enums;
using DRALADEX.Core.Chat.Enums;

namespace Component.Telecare.Chat.Models.ChatElement
{
    public class FourBandEqualizerChatElement : ChatElement
    {
        public override ReadStatus ReadStatus { get; set; }
        public override DateTime ReadDate { get; set; }

        public DateTime CreatedDate { get; set; }
        public string Message { get; set; }

        public string SettingUuid { get; }
        public string HeaderText { get; }

        public FourBandEqualizerChatElement(ChatElementSource source
            , SessionType sessionType
            , DateTime createdDate
            , ChatElementType type
            , string message
            , string settingUuid
            , string headerText
            , ICommand? interactionCommand
        ) : base(source, sessionType, createdDate, type)
        {
            Message = message;
            // CreatedDate starts equal to the base CreationDate but is a separate settable
            // property, so changing one later leaves the other as it was.
            CreatedDate = createdDate;
            SettingUuid = settingUuid;
            HeaderText = headerText;
            // Assigns the base InteractionCommand through its protected setter; the argument may
            // be null.
            InteractionCommand = interactionCommand;
        }
    }
}
