using System;
using System.Threading.Tasks;
using Component.Contracts.Commands;
using Component.Telecare.Chat.Enums;
using DRALADEX.Core.Chat.Enums;

namespace Component.Telecare.Chat.Models.ChatElement
{
    public abstract class ChatElement
    {
        /// <summary>
        /// Generated per instance, so two elements built from the same data never share an Id.
        /// </summary>
        public Guid Id { get; } = Guid.NewGuid();

        public Guid SessionId { get; set; }
        public abstract ReadStatus ReadStatus { get; set; }
        public abstract DateTime ReadDate { get; set; }

        public ChatElementSource Source { get; }
        public SessionType SessionType { get; }

        /// <summary>
        /// Uses the runtime type. For example, a TextWithImageChatElement yields
        /// "TextWithImageChatElement." followed by the Source name.
        /// </summary>
        public string EasyName => GetType().Name + "." + Source;
        public string EasySource => Source.ToString() ?? "";


        public bool IsActive { get; set; }

        /// <summary>Command/delegate that is executed, if the user clicks on the messages</summary>
        public ICommand InteractionCommand { get; protected set; } = default!;

        /// <summary>Command/delegate that is executed, if the user clicks on the messages</summary>
        public Func<ChatElement, Task> Interaction { get; set; } = default!;

        /// <summary>
        ///     Gets or sets the creation date.
        /// </summary>
        /// <value>
        ///     The creation date.
        /// </value>
        public DateTime CreationDate { get; set; }

        /// <summary>
        ///     Gets or sets the type of the chat element.
        /// </summary>
        /// <value>
        ///     The type of the chat element.
        /// </value>
        public ChatElementType Type { get; set; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ChatElement" /> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="sessionType">Type of the session.</param>
        /// <param name="createdDate">The created date.</param>
        /// <param name="type">The type.</param>
        protected ChatElement(ChatElementSource source, SessionType sessionType, DateTime createdDate, ChatElementType type)
        {
            // CreationDate is separate from the CreatedDate properties in subclasses. Both start
            // from createdDate, but later changes to one do not touch the other.
            CreationDate = createdDate;
            Source = source;
            SessionType = sessionType;
            Type = type;
            // Every element starts active.
            IsActive = true;
        }
    }
}
