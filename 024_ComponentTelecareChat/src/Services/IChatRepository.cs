using Component.Http.Model;
using Component.Telecare.Chat.Models;

namespace Component.Telecare.Chat.Services
{
    /// <summary>
    /// Entry point for chat calls to the server; the posts return null on failure, so callers must
    /// check before using the result.
    /// </summary>
    public interface IChatRepository
    {
        /// <summary>
        /// Called to get chat messages
        /// </summary>
        /// <param name="PageNumber"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        Task<ChatInformationWrapper> GetAsync(int PageNumber, int PageSize);

        /// <summary>
        /// Called to post response(s) from user
        /// </summary>
        /// <param name="response"></param>
        /// <returns>ChatResponseWrapper if success, else null</returns>
        Task<ChatResponseWrapper> PostMessageAsync(ChatResponse response);

        /// <summary>
        /// Called to post read status of the messages
        /// </summary>
        /// <param name="messageIds"></param>
        /// <returns>List of read messages if success, else null</returns>
        Task<Response> UpdateChatReadStatusAsync(string[] messageIds);
    }
}
