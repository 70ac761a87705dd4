/*
 * Declares asynchronous storage of two records per assistant, keyed by an identifier string: the
 * original fitting setting and an untyped chatbot backend state.
 */
using Component.DigitalAssistant.Chat;

namespace Component.DigitalAssistant.Services
{
    public interface ICloudPersistencyService
    {
        Task<OriginalFittingSetting> GetOriginalFittingSetting(string digitalAssistantId);
        Task StoreOriginalFittingSetting(string digitalAssistantId, OriginalFittingSetting originalFittingSetting);
        Task<object> GetChatbotBackendState(string digitalAssistantGuid);
        Task StoreChatbotBackendState(string digitalAssistantGuid, object backendState);
    }
}
