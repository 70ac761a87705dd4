/*
 * Handles a remote fitting push by passing it to the push handler first, which forwards it to the
 * push notification service. Only then, when asked, does it show the fitting notifier, the reverse
 * of the order used by the chat and lessons processors.
 */
using VideoCall.Core.Models;

namespace DRALADEX.Maui.Services.PushNotification;

internal class RemoteFittingNotificationProcessor : IPushNotificationProcessor
{
    private readonly PushNotificationProcessorFacade _pushNotificationProcessorFacade;

    internal RemoteFittingNotificationProcessor(PushNotificationProcessorFacade pushNotificationProcessorFacade)
    {
        _pushNotificationProcessorFacade = pushNotificationProcessorFacade;
    }

    public void ProcessReceivedPushNotification(string payload, bool showNotification)
    {
        _pushNotificationProcessorFacade.SendTypeAndPayloadToPushNotificationHandler(PushNotificationType.RemoteFittingNotification, payload);
        
        if(showNotification)
            _pushNotificationProcessorFacade.ShowNotification(PushNotificationType.RemoteFittingNotification, payload);
    }
}
