using System.Threading.Tasks;
using Component.Contracts;
using Component.Core.Navigation;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.DigitalAssistant.Configuration;
using Component.Telecare.DailySatisfaction.Services.Interfaces;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.Adapters
{
    /// <summary>
    /// Opens the digital assistant at its entry, the brand's assistant welcome page (011 maps the
    /// brand's page to the path; its start button checks the consents and opens the chat), and
    /// hands a problem the assistant could not solve to the audiologist's chat.
    /// </summary>
    public class DigitalAssistantNavigator : IDigitalAssistantNavigator, IDigitalAssistantHelper
    {
        private readonly INavigationService _navigationService;
        private readonly IInternalDataCollection _internalDataCollection;

        public DigitalAssistantNavigator(INavigationService navigationService, IInternalDataCollection internalDataCollection)
        {
            _navigationService = navigationService;
            _internalDataCollection = internalDataCollection;
        }

        /// <summary>
        /// Each opening is a use of the assistant, which 009's usage evaluation reads (DigitalAssistant_Used).
        /// </summary>
        public async Task NavigateToDigitalAssistant(bool startNewSession)
        {
            Log.Message($"[DigitalAssistantNavigator] Open the digital assistant, new session: {startNewSession}.");
            await _internalDataCollection.NotifyEvent(new Component.Contracts.Models.InternalDataCollectionEvent
            {
                EventType = Component.DigitalAssistant.Abstractions.DigitalAssistantInternalDataCollectionEvents.DA_USED,
                TimeStampUtc = System.DateTime.UtcNow
            });
            await _navigationService.NavigateAsync(DigitalAssistantNavigationPaths.DA_WELCOME_PAGE);
        }

        public Task NavigateToDigitalAssistantFromNotification(string notificationType)
        {
            Log.Message($"[DigitalAssistantNavigator] Open the digital assistant from the {notificationType} notification.");
            return NavigateToDigitalAssistant(true);
        }

        public void NavigateToChatServiceAndSendMessageToHcp(string problemStatement)
        {
            var parameters = new NavigationParameters();
            parameters.Add("ChatMessage", problemStatement);
            parameters.Add("SendChatMessageToHcp", true);
            _navigationService.NavigateAsync(Component.Telecare.Chat.NavigationPaths.AudiologistView, parameters);
        }

        public Task NavigateToDa(bool fromDailySatisfaction)
        {
            return NavigateToDigitalAssistant(true);
        }
    }
}
