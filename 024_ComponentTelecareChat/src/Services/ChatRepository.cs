/*
 * Returns the account's chat history from a local store and refreshes that store from the remote
 * backend when the device is online. GetAsync checks connectivity, lets Sync fetch one page and
 * rewrite the local store, then reads the store back and rebuilds each message's type and payload
 * from their JSON columns. Sync is the only place that writes the store, and it stores those two
 * fields as JSON strings. Posting messages and updating read status go straight to the remote
 * manager, with no local copy.
 */
using Component.Contracts;
using Component.Http.Model;
using Component.Http.Services;
using Component.Http.Services.Contracts;
using Component.Http.Services.HttpManager;
using Component.Telecare.Chat.Enums;
using Component.Telecare.Chat.Models;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Logger;

namespace Component.Telecare.Chat.Services
{
    /// <summary>
    /// The chat repository
    /// </summary>
    public class ChatRepository : IChatRepository
    {
        private readonly IChatLocalDataManager _chatLocalDataManager;
        private readonly IChatRemoteDataManager _chatRemoteDataManager;
        private readonly ISerializationService _serializationService;
        private readonly IInternetConnectivityWatchdog _connectivityWatchDog;
        /// <summary>
        /// Initialize a new instance of a <see cref="ChatRepository"/>.
        /// </summary>
        /// <param name="chatLocalDataManager">The local data manager.</param>
        /// <param name="chatRemoteDataManager">The remote data manager.</param>
        /// <param name="serializationService">The serialization service</param>
        /// <param name="connectivityWatchDog">The connectivity watchdog</param>
        public ChatRepository(IChatLocalDataManager chatLocalDataManager, IChatRemoteDataManager chatRemoteDataManager, ISerializationService serializationService, IInternetConnectivityWatchdog connectivityWatchDog)
        {
            _chatLocalDataManager = chatLocalDataManager;
            _chatRemoteDataManager = chatRemoteDataManager;
            _serializationService = serializationService;
            _connectivityWatchDog = connectivityWatchDog;
        }

        /// <summary>
        /// Fetches all chats available for the logged in account.
        /// </summary>
        /// <param name="PageNumber">Pagination number</param>
        /// <param name="PageSize">Pagination size</param>
        /// <returns>All chats of an account.</returns>
        public async Task<ChatInformationWrapper> GetAsync(int PageNumber, int PageSize)
        {
            // Any failure, whether from the watchdog, the sync, the store or deserialization, is
            // logged and turned into an empty list with the default result state and an empty
            // message, so callers never see an exception.
            try
            {
                // These stay at their defaults when offline, so an offline call returns cached
                // chats with the default state and an empty message.
                var message = string.Empty;
                HttpOperationResultState state = default;

                if (await _connectivityWatchDog.IsInternetConnected())
                {
                    var getChatResponse = await Sync(PageNumber, PageSize);
                    message = getChatResponse.Message;
                    state = getChatResponse.ResultState;
                }
                // The store is read even after a failed or skipped sync, so the cached history is
                // still shown.
                var result = await _chatLocalDataManager.Get();
                if (result == null)
                {
                    result = [];
                }
                else
                {
                    // The store keeps the message type and payload only as JSON strings, so the
                    // object properties are rebuilt on every read.
                    foreach(var item in result)
                    {
                        item.MessageType = _serializationService.DeserializeJsonString<ChatElementType>(item.MessageTypeJson);
                        item.Payload = _serializationService.DeserializeJsonString<ChatPayload>(item.PayloadJson);
                    }
                }              
                
                return new ChatInformationWrapper(result, state, message);
            }
            catch (System.Exception ex)
            {                
                Log.Exception(ex);
                return new ChatInformationWrapper([], default(HttpOperationResultState), string.Empty);
            }            
        }

        private async Task<ChatInformationWrapper> Sync(int pageNumber, int pageSize)
        {
            var getChatResponse = await _chatRemoteDataManager.GetAsync(pageNumber, pageSize);
            // On a failed call the local store is left untouched, and the response is still
            // returned so the caller gets its state and message.
            if (getChatResponse.ResultState == HttpOperationResultState.Success)
            {
                IList<ChatInformation> storedChats = new List<ChatInformation>();
                foreach (var item in getChatResponse.ChatMessages)
                {
                    // The message type is serialized from its string form, not from the enum
                    // value, and the payload is serialized as an object.
                    var element = _serializationService.SerializeJsonString(item.MessageType.ToString());
                    item.MessageTypeJson = element;
                    var payload = _serializationService.SerializeJsonString(item.Payload);
                    item.PayloadJson = payload;
                }
                // The page is reversed before any stored chats are appended after it, so the
                // fetched page comes first in the saved list.
                getChatResponse.ChatMessages = getChatResponse.ChatMessages.Reverse().ToList();
                // Page 0 replaces the whole cache. For example, page 0 with 20 messages stores
                // those 20, reversed. A later page 1 with 20 messages then stores those 20,
                // reversed, followed by the 20 already stored.
                if (pageNumber != 0)
                {
                    storedChats = await _chatLocalDataManager.Get();

                }
                foreach (var chat in storedChats)
                {
                    getChatResponse.ChatMessages.Add(chat);
                }
                // The store is cleared and then written with the merged list, so the stored chats
                // read earlier are kept only through that list.
                await _chatLocalDataManager.ClearChatInformation();
                await _chatLocalDataManager.Set(getChatResponse.ChatMessages);
            }
            return getChatResponse;
        }

        /// <summary>
        /// Posts a new user created message to the remote backend
        /// </summary>
        /// <param name="response">The user's chat response</param>
        /// <returns>The response container</returns>
        public Task<ChatResponseWrapper> PostMessageAsync(ChatResponse response)
        {
            return _chatRemoteDataManager.PostUserMessageAsync(response);
        }

        /// <summary>
        /// Update Chat status
        /// </summary>        
        /// <param name="messageIds">Array of Ids of chat</param>
        /// <returns>Response ok</returns>
        public Task<Response> UpdateChatReadStatusAsync(string[] messageIds)
        {
            // The spread builds a new collection of the type the remote method takes from the
            // given ids.
            return _chatRemoteDataManager.UpdateChatReadStatusAsync([.. messageIds]);
        }                
    }
}
