/*
 * Starts a remote fitting from a push notification. The constructor subscribes to received pushes.
 * Only remote-fitting pushes that arrive as a user response have their JSON payload turned into a
 * request and passed to the remote fitting service.
 */
using Component.CloudProMobile.CloudProgrammer.Contracts;
using Component.CloudProMobile.SignalRClient.Contracts;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Backend;
using Newtonsoft.Json;
using VideoCall.Core.Models;

namespace DRALADEX.Core.Services.RemoteFitting
{
    /// <summary>
    /// Remote fitting without a call: when the user taps the audiologist's remote-fitting push,
    /// its request starts the session.
    /// </summary>
    public class DirectRemoteFittingService
    {
        private readonly IRemoteFittingService _remoteFittingService;

        public DirectRemoteFittingService(IPushNotificationService pushNotificationService, IRemoteFittingService remoteFittingService)
        {
            _remoteFittingService = remoteFittingService;
            // The subscription starts at construction, so this instance must exist before a push
            // arrives for that push to be handled.
            pushNotificationService.PushNotificationReceived += OnPushNotificationReceived;
        }

        private void OnPushNotificationReceived(object sender, PushNotificationData pushNotificationData)
        {
            // Both conditions must hold: pushes of any other type, and remote-fitting pushes that
            // are not a response, return here unhandled.
            if (pushNotificationData.PushNotificationType != PushNotificationType.RemoteFittingNotification
                || !pushNotificationData.IsPushNotificationResponse)
            {
                return;
            }

            // The payload is deserialized into a RemoteFittingRequest with Newtonsoft.Json. Any
            // exception from parsing propagates to whoever raised the event.
            _remoteFittingService.RemoteFittingRequestReceived(JsonConvert.DeserializeObject<RemoteFittingRequest>(pushNotificationData.Payload));
        }
    }
}
