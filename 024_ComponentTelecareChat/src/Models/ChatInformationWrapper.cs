/*
 * Bundles a list of chat messages with an HttpOperationResultState and a text message. The
 * constructor stores all three as given, and each stays settable afterwards.
 */
using System.Collections.Generic;
using Component.Http.Services.HttpManager;

namespace Component.Telecare.Chat.Models
{
    public class ChatInformationWrapper
    {
        public ChatInformationWrapper(IList<ChatInformation> chatMessages, HttpOperationResultState state, string msg)
        {
            ChatMessages = chatMessages;
            ResultState = state;
            Message = msg;
        }
        public IList<ChatInformation> ChatMessages { get; set; } = default!;
        public HttpOperationResultState ResultState { get; set; }
        public string Message { get; set; }
    }
}
