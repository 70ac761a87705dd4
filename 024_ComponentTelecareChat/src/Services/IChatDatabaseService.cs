using Component.Telecare.Chat.Models;

namespace Component.Telecare.Chat.Services
{
    /// <summary>
    /// Local store for chat history, kept apart from the server copy so history is still there
    /// without a connection.
    /// </summary>
    public interface IChatDatabaseService
    {
        /// <summary>
        /// Returns the chat messages from local database
        /// </summary>
        /// <returns></returns>
        public Task<IList<ChatInformation>> GetChatMessages();

        /// <summary>
        /// Saves the chat messages in local database, overwrites if exists
        /// </summary>
        /// <param name="chatInformation"></param>
        /// <returns>Number of rows updated</returns>
        public Task<int> SaveChatMessages(ChatInformation chatInformation);

        /// <summary>
        /// Deletes all messages from local database, and reset iDeviceID
        /// </summary>
        /// <returns></returns>
        public Task<int> DeleteChatMessages();
    }
}
