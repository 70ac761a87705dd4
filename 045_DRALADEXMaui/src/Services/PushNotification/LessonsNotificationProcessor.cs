/*
 * Handles a lessons push: when asked, it posts a text notification through the facade, then always
 * passes the lessons type and payload to the push handler. Because this is an arrival rather than
 * a tap, the handler starts the lesson restart.
 */
using VideoCall.Core.Models;

namespace DRALADEX.Maui.Services.PushNotification;

internal class LessonsNotificationProcessor : IPushNotificationProcessor
{
    private readonly PushNotificationProcessorFacade _pushNotificationProcessorFacade;

    internal LessonsNotificationProcessor(PushNotificationProcessorFacade pushNotificationProcessorFacade)
    {
        _pushNotificationProcessorFacade = pushNotificationProcessorFacade;
    }

    public void ProcessReceivedPushNotification(string payload, bool showNotification)
    {
        if (showNotification)
        {
            _pushNotificationProcessorFacade.ShowNotification(PushNotificationType.LessonsNotification, payload);
        }

        _pushNotificationProcessorFacade.SendTypeAndPayloadToPushNotificationHandler(PushNotificationType.LessonsNotification, payload);
    }
}
