using System;
using System.Threading.Tasks;
using Component.Contracts;
using DRALADEX.Core.Models;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.Services.Backend
{
    /// <summary>
    /// Hands a received push on: a chat push makes the chat reload its messages, a lessons push
    /// reloads the lessons (both through their configuration keys), any other push goes to the
    /// listeners (remote fitting).
    /// </summary>
    public class PushNotificationService : IPushNotificationService
    {
        private readonly IConfigurationService _configurationService;

        public PushNotificationService(IConfigurationService configurationService)
        {
            _configurationService = configurationService;
        }

        public event EventHandler<PushNotificationData> PushNotificationReceived;

        public Task HandleLessonRestart()
        {
            return _configurationService.SetConfiguration(Component.Telecare.Lessons.ConfigurationKeys.IsLessonRestarted, true);
        }

        public Task HandleChatMessageReceived()
        {
            return _configurationService.SetConfiguration(Component.Telecare.Chat.ConfigurationKeys.ShouldUpdateTelecareChatMessages, true);
        }

        public void NotifyReceivedPushNotification(PushNotificationData pushNotificationData)
        {
            Log.Message($"[PushNotificationService] {pushNotificationData.PushNotificationType} received, tapped: {pushNotificationData.IsPushNotificationResponse}.");
            PushNotificationReceived?.Invoke(this, pushNotificationData);
        }
    }
}
