/*
 * Handles incoming Firebase push messages for the telecare feature on Android. A message must pass
 * two gates, telecare consent and then a telecare pairing type, before a payload is built from its
 * data. The payload is then passed to correlation and tracking, and only a valid one reaches the
 * processor chosen by its notification type. Services are resolved from the static locator on each
 * call, and the async consent and permission checks are waited on synchronously.
 */
using Android.App;
using Android.Content;
using Component.Consent.Abstraction;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Http.Services.Contracts;
using Component.Permission.Abstractions.Bluetooth;
using Component.Permission.Abstractions.Enums;
using PermissionStatus = Component.Permission.Abstractions.Enums.PermissionStatus;
using Firebase.Messaging;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using DRALADEX.Core.LogCorrelation;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Tracking;
using DRALADEX.Maui.Services.PushNotification;
using RENBEVIA.Foundation.Locator;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Maui.Services
{
    /// <summary>
    /// Receives firebase notifications from firebase.
    /// </summary>

    [Service(Exported = false), IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class NotificationMessagingService : FirebaseMessagingService
    {
        // Assigned at the start of every received message; IsTelecarePairingDone and the payload
        // construction both read it, so it must be set before either runs.
        private IFoundationConfigurationManager _foundationConfigurationManager;
        private const string TeleCareConsentFeatureKey = "Telecare";

        public override void OnNewToken(string token)
        {
        }

        /// <summary>
        /// This method gets called when a push notification is received.
        /// </summary>
        public override void OnMessageReceived(RemoteMessage message)
        {
            _foundationConfigurationManager = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<IFoundationConfigurationManager>();

            // Consent is checked before pairing, so without consent the pairing type is never read
            // and nothing is tracked.
            if (!IsTelecareConsentGiven())
            {
                return;
            }

            if (!IsTelecarePairingDone())
            {
                return;
            }

            NotificationPayload notificationPayload = new(message.Data, _foundationConfigurationManager.AppPlatform);

            // Tracking and correlation run before the validity check, so invalid payloads are
            // recorded too but never processed.
            LogToTracking(notificationPayload);

            if (!notificationPayload.IsValid())
            {
                return;
            }

            HandleReceivedPush(notificationPayload);
        }

        private bool IsTelecarePairingDone()
        {
            // Only these three telecare pairing types pass; any other value drops the message.
            var pairingType = _foundationConfigurationManager.PairingType;
            var result = pairingType == PairingType.Telecare
                         || pairingType == PairingType.TelecareWithRemoteControl
                         || pairingType == PairingType.TelecareWithoutHearingAid;

            return result;
        }

        private static bool IsTelecareConsentGiven()
        {
            var consentService = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<IConsentService>();
            // Blocks the receiving thread until the async consent lookup finishes; only a status
            // whose integer value is 1 counts as given.
            var consentStatus = consentService.GetConsentStatus(TeleCareConsentFeatureKey).ConfigureAwait(true);
            return 1 == (int)consentStatus.GetAwaiter().GetResult();
        }

        private static void LogToTracking(NotificationPayload notificationPayload)
        {
            ParticipateInCorrelationWorkflow(notificationPayload);

            var trackingService = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<ITrackingService>();
            trackingService.LogReceivedNotification(notificationPayload);
        }

        private static void ParticipateInCorrelationWorkflow(NotificationPayload notificationPayload)
        {
            var serializationService = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<ISerializationService>();
            var correlationService = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<ICorrelationService>();

            // If either service cannot be resolved, the null-conditional calls skip that step, and
            // a missing serialization service passes null correlation data on.
            var correlationData = serializationService?.DeserializeJsonString<CorrelationData>(notificationPayload.Payload);
            correlationService?.ParticipateInCorrelationWorkflow(correlationData);
        }

        private static void HandleReceivedPush(NotificationPayload notificationPayload)
        {
            // Any exception from the factory, the processor or the permission check is logged here
            // instead of escaping the messaging service.
            try
            {
                ProcessPushNotification(notificationPayload);
            }
            catch (Exception exception)
            {
                RENBEVIA.Foundation.Logger.Log.Exception(exception);
            }
        }

        private static void ProcessPushNotification(NotificationPayload notificationPayload)
        {
            var processorFactory = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<PushNotificationProcessorFactory>();
            // The processor is chosen by the payload's notification type and receives the raw
            // payload plus whether the OS allows notifications.
            var processor = processorFactory.CreatePushProcessor(notificationPayload.PushNotificationType);
            processor.ProcessReceivedPushNotification(notificationPayload.Payload, IsOsNotificationPermissionGiven());
        }

        private static bool IsOsNotificationPermissionGiven()
        {
            var notificationsPermissionManager = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<INotificationsPermissionManager>();
            // Waits synchronously on the permission check and takes the status from its result
            // tuple; anything other than Granted returns false.
            PermissionStatus permissionStatus = notificationsPermissionManager.CheckPermissionStatus().ConfigureAwait(true).GetAwaiter().GetResult().permissionStatus;
            return PermissionStatus.Granted == permissionStatus;
        }
    }
}
