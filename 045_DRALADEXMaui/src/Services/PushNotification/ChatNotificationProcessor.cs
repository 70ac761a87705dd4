/*
 * Handles a chat push by posting a chat notification through the shared facade when asked to, and
 * then always passing the chat type and payload to the push handler. The in-app chat update
 * therefore runs whether or not anything is shown.
 */
using VideoCall.Core.Models;

namespace DRALADEX.Maui.Services.PushNotification;

/// <summary>
/// Processes chat push notifications
/// </summary>
internal class ChatNotificationProcessor : IPushNotificationProcessor
{
    private readonly PushNotificationProcessorFacade _pushNotificationProcessorFacade;

    internal ChatNotificationProcessor(PushNotificationProcessorFacade pushNotificationProcessorFacade)
    {
        _pushNotificationProcessorFacade = pushNotificationProcessorFacade;
    }

    public void ProcessReceivedPushNotification(string payload, bool showNotification)
    {
        if (showNotification)
        {
            _pushNotificationProcessorFacade.ShowNotification(PushNotificationType.Chat, payload);
        }

        _pushNotificationProcessorFacade.SendTypeAndPayloadToPushNotificationHandler(PushNotificationType.Chat, payload);
    }
}
