using Component.Telecare.Chat.Enums;
using Component.Telecare.Chat.Models.ChatElement;

namespace Component.Telecare.Chat.Services
{
    /// <summary>
    /// One conversation thread; its history is cached on suspend and restored on resume, so the two
    /// calls come in pairs.
    /// </summary>
    public interface IChatSession
    {
        /// <summary>
        /// Unique id of the session
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// All of the chat elements in the session.
        /// </summary>
        public IList<ChatElement> ChatElementsInSession { get; }

        /// <summary>
        /// Returns/sets the session priority
        /// </summary>
        public SessionPriority SessionPriority { get; set; }

        /// <summary>
        /// Returns the session type
        /// </summary>
        DRALADEX.Core.Chat.Enums.SessionType SessionType { get; }

        /// <summary>
        /// Peek into the session
        /// </summary>
        void EnterEmpty();

        /// <summary>
        /// Set an empty session with history
        /// </summary>
        /// <param name="history">Cached history</param>
        void EnterWithHistory(IEnumerable<ChatElement> history);

        /// <summary>
        /// Called to resume session with cached history
        /// </summary>
        void Resume();

        /// <summary>
        /// Called to leave the session and cache history
        /// </summary>
        void Suspend();

        /// <summary>
        /// True if session is in active
        /// </summary>
        bool IsActive { get; }

        /// <summary>
        /// Unread messages count - Useful for metrics
        /// </summary>
        int UnreadMessages { get; }

        /// <summary>
        /// Append the chat element
        /// </summary>
        /// <param name="chatElement"></param>
        void Append(ChatElement chatElement);
    }
}
