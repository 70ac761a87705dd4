/*
 * Immutable value handed to push notification listeners; all three fields are fixed at
 * construction.
 */
using VideoCall.Core.Models;

namespace DRALADEX.Core.Models
{
    /// <summary>
    /// A push notification as it arrived or was tapped (IsPushNotificationResponse).
    /// </summary>
    public class PushNotificationData
    {
        /// <summary>
        /// No argument is checked, so Payload may be null or empty and handlers must allow for
        /// both.
        /// </summary>
        public PushNotificationData(PushNotificationType pushNotificationType, string payload, bool isPushNotificationResponse)
        {
            PushNotificationType = pushNotificationType;
            Payload = payload;
            IsPushNotificationResponse = isPushNotificationResponse;
        }

        public PushNotificationType PushNotificationType { get; }

        public string Payload { get; }

        public bool IsPushNotificationResponse { get; }
    }
}
