/*
 * Pairs an entry point, NotifyReceivedPushNotification, with a PushNotificationReceived event that
 * carries the same PushNotificationData type, plus two awaitable handlers.
 */
using System;
using System.Threading.Tasks;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Backend
{
    public interface IPushNotificationService
    {
        event EventHandler<PushNotificationData> PushNotificationReceived;

        Task HandleLessonRestart();

        Task HandleChatMessageReceived();

        void NotifyReceivedPushNotification(PushNotificationData pushNotificationData);
    }
}
