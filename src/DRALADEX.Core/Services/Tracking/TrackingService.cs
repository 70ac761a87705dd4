/*
 * Records each received push notification as one event on the AppCenter tracker, with the
 * notification type as its only property.
 */
using System.Collections.Generic;
using DRALADEX.Core.Models;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.Services.Tracking
{
    /// <summary>
    /// Tracks each received push message with its type.
    /// </summary>
    public class TrackingService : ITrackingService
    {
        private readonly IAppCenterTracker _appCenterTracker;

        public TrackingService(IAppCenterTracker appCenterTracker)
        {
            _appCenterTracker = appCenterTracker;
        }

        public void LogReceivedNotification(NotificationPayload notificationPayload)
        {
            // The event name and the Type key are fixed strings. Type holds the type's ToString
            // text, which for an enum is the member name rather than its number.
            _appCenterTracker.TrackEvents("PushNotificationReceived", new Dictionary<string, string>
            {
                ["Type"] = notificationPayload.PushNotificationType.ToString()
            });
        }
    }
}
