using Component.Telecare.Chat.Models;

namespace Component.Telecare.Chat.Services
{
    /// <summary>
    /// Local persistence of chat messages; every write reports the number of rows affected, so zero
    /// means nothing was stored.
    /// </summary>
    public interface IChatLocalDataManager
    {
        /// <summary>
        /// Called to retrieve chat messages locally
        /// </summary>
        public Task<IList<ChatInformation>> Get();

        /// <summary>
        /// Called to save chat messages locally
        /// </summary>
        /// <param name="chatMessages"></param>
        /// <returns>Rows affected</returns>
        public Task<int> Set(IList<ChatInformation> chatMessages);

        /// <summary>
        /// Called to save chat message locally
        /// </summary>
        /// <param name="chatInformation"></param>
        /// <returns>Rows affected</returns>
        public Task<int> Set(ChatInformation chatInformation);

        /// <summary>
        /// Called to delete chat messages
        /// </summary>
        /// <returns>Rows affected</returns>
        public Task<int> ClearChatInformation();
    }
}
