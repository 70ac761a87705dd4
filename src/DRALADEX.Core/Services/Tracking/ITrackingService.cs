/*
 * Contract for recording that a push notification payload has arrived.
 */
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Tracking
{
    public interface ITrackingService
    {
        void LogReceivedNotification(NotificationPayload notificationPayload);
    }
}
