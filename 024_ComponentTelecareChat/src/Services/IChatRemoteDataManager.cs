using Component.Http.Model;
using Component.Telecare.Chat.Models;

namespace Component.Telecare.Chat.Services
{
    /// <summary>
    /// Server side of the chat; history is fetched page by page, so callers walk pages until one
    /// comes back short or empty.
    /// </summary>
    public interface IChatRemoteDataManager
    {
        /// <summary>
        /// Fetch a page of chat history
        /// </summary>
        /// <returns></returns>
        public Task<ChatInformationWrapper> GetAsync(int PageNumber, int PageSize);


        /// <summary>
        /// Called to post chat response
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public Task<ChatResponseWrapper> PostUserMessageAsync(ChatResponse response);

        /// <summary>
        /// Posts to update the messages status
        /// </summary>
        /// <param name="messageIds"></param>
        /// <returns></returns>
        public Task<Response> UpdateChatReadStatusAsync(List<string> messageIds);
    }
}
