/*
 * Chat element for a video: the media link is required, while the thumbnail and the description
 * are optional.
 */
using System;
using Component.Telecare.Chat.Enums;
using DRALADEX.Core.Chat.Enums;

namespace Component.Telecare.Chat.Models.ChatElement
{
    public class VideoChatElement : ChatElement
    {
        public override ReadStatus ReadStatus { get; set; }
        public override DateTime ReadDate { get; set; }

        public Uri ThumbnailPreviewImageUri { get; set; }

        public Uri MediaLinkUri { get; set; }

        public string DescriptionText { get; set; }

        public DateTime CreatedDate { get; set; }

        public VideoChatElement(
            ChatElementSource source,
            SessionType sessionType, 
            DateTime createdDate, 
            ChatElementType type, 
            Uri mediaUri, 
            Uri? thumbnailUri = null, 
            string description = "") 
            : base(source, sessionType, createdDate, type)
        {
            ThumbnailPreviewImageUri = thumbnailUri;
            // A null media link throws ArgumentNullException before the remaining fields are set,
            // so no element is returned. The thumbnail may stay null, and the description defaults
            // to an empty string.
            MediaLinkUri = mediaUri ?? throw new ArgumentNullException();
            DescriptionText = description;
            CreatedDate = createdDate;
        }
    }
}
