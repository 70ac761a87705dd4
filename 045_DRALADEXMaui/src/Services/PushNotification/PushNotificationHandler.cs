/*
 * Turns push notifications into app behaviour, both when a push arrives and when the user taps a
 * posted notification. Arrivals come from the processors through HandleRemotePush. Taps come
 * through HandleRemotePushResponse, which reads the type and payload back from the intent extras.
 * Both reach ProcessPush, whose flag decides, for chat and lessons, between navigating to a screen
 * on a tap and refreshing in the background on arrival. Remote fitting and other types go
 * unchanged to the push notification service, and VoIP is only logged.
 */
using System;
using Android.Content;
using Component.AudioVideoCall.Droid.Views;
using Component.Contracts;
using Component.Telecare.Chat;
using Component.Telecare.Lessons;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Backend;
using VideoCall.Core.Models;
using RENBEVIA.Foundation.TaskExtension;
using Log = RENBEVIA.Foundation.Logger.Log;
using PushNotificationData = DRALADEX.Core.Models.PushNotificationData;

namespace DRALADEX.Maui.Services.PushNotification
{
    internal class PushNotificationHandler
    {
        private const string LogTag = "Handle Push Notification : Droid : ";
        private readonly IPushNotificationService _pushNotificationService;
        private readonly INavigationService _navigationService;

        public PushNotificationHandler(IPushNotificationService pushNotificationService, INavigationService navigationService)
        {
            _pushNotificationService = pushNotificationService;
            _navigationService = navigationService;
        }

        internal void HandleRemotePush(PushNotificationType pushNotificationType, string payload)
        {
            ProcessPush(pushNotificationType, payload, false);
        }

        /// <summary>
        /// The type and payload come from the extras the notifiers wrote into the intent. A missing
        /// or unknown type becomes Undefined, and a missing or empty payload becomes null.
        /// </summary>
        internal void HandleRemotePushResponse(Intent pushNotificationIntent)
        {
            var pushNotificationType = RetrievePushNotificationType(pushNotificationIntent);
            var pushPayload = RetrievePushPayload(pushNotificationIntent);
            ProcessPush(pushNotificationType, pushPayload, true);
        }

        private void ProcessPush(PushNotificationType pushNotificationType, string pushPayload,
                    bool isPushNotificationResponse)
        {
            try
            {
                // Every push is dropped while a video call activity is running, and this includes
                // taps on notifications.
                if (VideoCallActivity.IsRunning)
                {
                    return;
                }

                // This also drops taps whose intent had no payload extra, because
                // RetrievePushPayload returns null for an empty string.
                if (string.IsNullOrEmpty(pushPayload))
                {
                    return;
                }

                switch (pushNotificationType)
                {
                    case PushNotificationType.Voip:
                    {
                        Log.Message("Received VoIP push");
                        break;
                    }
                    case PushNotificationType.LessonsNotification:
                    {
                        if (isPushNotificationResponse)
                        {
                            // The async work is started but not awaited, so the switch returns at
                            // once. Faults raised after its first await cannot reach the catch
                            // below.
                            _navigationService.NavigateAsync(Component.Telecare.Lessons.NavigationPaths.HearingLessons).AsFireAndForget();
                            break;
                        }

                        _pushNotificationService.HandleLessonRestart().AsFireAndForget();
                        break;
                    }
                    case PushNotificationType.Chat:
                        {
                            if (isPushNotificationResponse)
                            {
                                _navigationService.NavigateAsync(Component.Telecare.Chat.NavigationPaths.AudiologistView).AsFireAndForget();
                                break;
                            }

                            _pushNotificationService.HandleChatMessageReceived().AsFireAndForget();
                            break;
                        }
                    // Remote fitting, Undefined and any other type land here. The data carries the
                    // response flag so the service can tell an arrival from a tap.
                    default:
                        {
                            _pushNotificationService.NotifyReceivedPushNotification(
                                new PushNotificationData(pushNotificationType, pushPayload, isPushNotificationResponse));
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // A failure thrown synchronously while dispatching is logged with its stack trace
                // and swallowed, so it never propagates to the caller.
                Log.Message($"{LogTag}{ex.Message}{ex.StackTrace}");
            }
        }

        private PushNotificationType RetrievePushNotificationType(Intent pushNotificationIntent)
        {
            // Enum.TryParse matches the enum name written by ToString in the notifiers; the match
            // is case-sensitive and numeric strings are also accepted. A null extra fails the
            // parse and yields Undefined.
            if (!Enum.TryParse(pushNotificationIntent.GetStringExtra(Core.Models
                    .NotificationPayload.PushNotificationTypeKey),
                out PushNotificationType pushNotificationType))
            {
                Log.Message($"{LogTag}Invalid push notification with invalid receivedNotificationType");
                return PushNotificationType.Undefined;
            }

            return pushNotificationType;
        }

        private string RetrievePushPayload(Intent pushNotificationIntent)
        {
            var payloadString = pushNotificationIntent.GetStringExtra(DRALADEX.Core.Models.NotificationPayload.PayloadKey);

            if (string.IsNullOrEmpty(payloadString))
            {
                Log.Message($"{LogTag}Notification payload string is null");
                return null;
            }

            Log.Message($"{LogTag}Push Notification Payload : {payloadString}");
            return payloadString;
        }
    }
}
