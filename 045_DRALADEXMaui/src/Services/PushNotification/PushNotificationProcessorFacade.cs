/*
 * Gives the push processors two operations in one object: posting a visible notification and
 * passing a push to the handler. ShowNotification asks the factory for a new notifier on every
 * call, so a type without a notifier throws here rather than inside a processor.
 */
using VideoCall.Core.Models;

namespace DRALADEX.Maui.Services.PushNotification
{
    internal class PushNotificationProcessorFacade
    {
        private readonly PushNotificationHandler _pushNotificationHandler;
        private readonly NotificationFactory _notificationFactory;

        public PushNotificationProcessorFacade(PushNotificationHandler pushNotificationHandler,
                                               NotificationFactory notificationFactory)
        {
            _pushNotificationHandler = pushNotificationHandler;
            _notificationFactory = notificationFactory;
        }

        internal void ShowNotification(PushNotificationType pushNotificationType, string payload)
        {
            _notificationFactory.CreateNotifier(pushNotificationType).ShowNotification(payload);
        }

        internal void SendTypeAndPayloadToPushNotificationHandler(PushNotificationType pushNotificationType,
                                                                  string payload)
        {
            _pushNotificationHandler.HandleRemotePush(pushNotificationType, payload);
        }
    }
}
