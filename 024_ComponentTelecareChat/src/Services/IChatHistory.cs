using System.Collections.ObjectModel;
using Component.Telecare.Chat.Models;
using Component.Telecare.Chat.Models.ChatElement;

namespace Component.Telecare.Chat.Services
{
    /// <summary>
    /// Tracks the history and the chat sessions; history is never one of the open sessions, and the
    /// active session is held apart from it.
    /// </summary>
    public interface IChatHistory
    {
        /// <summary>
        /// Chat elements are listed from history
        /// </summary>
        ObservableCollection<ChatElement> ChatElementsInHistory { get; }

        /// <summary>
        /// GH Specific property
        /// The count is set when the page is loaded and number of unaccepted messages from Care provider is queried
        /// 1. When page is loaded, unread messages status is sent and read status for those messages are sent to server
        /// 2. SignalR hub messages callback are triggered, at this point, the sensor ID message check is done, then the unread messages from Receiver
        ///    are sent and read status for those messages are sent to server
        /// </summary>
        ObservableProperty<int> UnreadMessagesCount { get; }

        /// <summary>
        /// Return current session
        /// Note: Since history is not a session, it is not a part of the OpenSessions
        /// </summary>
        IChatSession ActiveChatSession { get; }

        /// <summary>
        /// Return list of Open Sessions
        /// </summary>
        IList<IChatSession> OpenChatSessions { get; }

        /// <summary>
        /// Initializes history with given elements
        /// </summary>
        /// <param name="chatMessages">history elements</param>
        void InitializeChatHistory(IEnumerable<ChatElement> chatMessages);

        /// <summary>
        /// This method will cache history of the active session if it has any
        /// This method will append the element to the active-session history
        /// Note: If no active session exists then the element will be appended for history
        /// </summary>
        /// <param name="element">The chat element</param>
        void Append(ChatElement element);

        /// <summary>
        /// Reset the Active sessions history
        /// </summary>
        void ClearActiveSession();

    }
}
