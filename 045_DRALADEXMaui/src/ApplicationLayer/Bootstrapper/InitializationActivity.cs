/*
 * Handles a tap, an accept action or a decline action on an incoming-call notification, then
 * closes itself straight away. OnCreate resolves the platform service, reads the notification id
 * from the intent extras, maps the intent action onto ActivityType by name and runs one handler.
 * Every handler acts only when that id is 1. A tap opens IncomingCallActivity, and an accept opens
 * VideoCallActivity unless one is already running. A decline releases audio focus, starts the
 * decline call without awaiting it and records the rejection. Each of the three cancels the video
 * call notification.
 */
using Android.App;
using Component.AudioVideoCall.Droid.Views;
using Component.AudioVideoCall.Services.VideoCall;
using Component.AudioVideoCall.Services.Utilities;
using DRALADEX.Maui.Services.PushNotification;
using System;
using VideoCall.Core.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Locator.DryIoc;
using RENBEVIA.Foundation.Locator.Basic;
using DRALADEX.Core.Entity.Entities;
using DRALADEX.Maui.Platforms.Android.UILayer;
using Intent = Android.Content.Intent;
using ActivityFlags = Android.Content.ActivityFlags;
using RENBEVIA.Foundation.TaskExtension;
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Services.Platform;

namespace DRALADEX.Maui.ApplicationLayer.Bootstrapper
{
    [Activity(Label = "InitializationActivity", Theme = "@android:style/Theme.Translucent.NoTitleBar")]
    public class InitializationActivity : Activity
    {
        /// <summary>
        /// Holds the "VoipNotificationID" extra. It is -1 before OnCreate reads it and when the
        /// intent lacks the extra, so no handler acts in that case.
        /// </summary>
        private int _notificationId = -1;
        private IPlatformBelroTo _platformBelroTo;

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            Log.Message("Entering InitializationActivity");

            base.OnCreate(savedInstanceState);
            // Resolved before dispatch because the decline handler uses _platformBelroTo.
            ResolveContainerObjects();
            _notificationId = Intent.GetIntExtra("VoipNotificationID", -1);
            InitializeActivity(savedInstanceState);

            Log.Message("Exiting InitializationActivity");

            // Finish runs after the handler has started any follow-up activity, so this
            // translucent activity never stays on screen.
            Finish();
        }

        private void ResolveContainerObjects()
        {
            _platformBelroTo = BasicLocator.CurrentBasic.Resolve<IPlatformBelroTo>();
        }

        private void InitializeActivity(Android.OS.Bundle savedInstanceState)
        {
            var activityActionName = Intent.Action;
            var activityType = GetActivity(activityActionName);

            switch(activityType)
            {
                case ActivityType.PushNotification:
                    HandlePushNotificationTap();
                    break;
                case ActivityType.PushNotificationAcceptAction:
                    HandlePushNotificationAccept(savedInstanceState);
                    break;
                case ActivityType.PushNotificationDeclineAction:
                    HandlePushNotificationDecline();
                    break;
                default:
                    Log.Error($"Activity Initialization of type : {activityType} " +
                        $"and action: {activityActionName} is not Supported");
                    break;
            }
        }

        private static ActivityType GetActivity(String activityActionName)
        {
            // Enum.TryParse matches the action string against member names case-sensitively, so an
            // action of "PushNotificationAcceptAction" selects that member. A null or unknown
            // action falls back to None, which InitializeActivity reports as unsupported.
            if (Enum.TryParse(activityActionName, out ActivityType activityType))
                return activityType;

            Log.Message($"No Activity Found to Navigate. activityActionName is : {activityActionName}");
            return ActivityType.None;
        }

        private void HandlePushNotificationAccept(Android.OS.Bundle savedInstanceState)
        {
            if (_notificationId == 1)
            {
                if (VideoCallActivity.IsRunning)
                {
                    Log.Message("Video/Audio call is already in progress so don't start VideoCallActivity");
                    return;
                }
               
                CancelNotification(PushNotificationType.VideoCall);
                
                Intent intent = new Intent(RTApplication.AppInstance, typeof(VideoCallActivity));
                intent.AddFlags(ActivityFlags.NewTask);
                // Copies every extra of the incoming intent, including the notification id, onto
                // the intent for VideoCallActivity.
                intent.PutExtras(Intent);
                StartActivity(intent);

                Log.Message("Activity Initialized : VideoCallActivity");
                Finish();
            }
        }

        private void HandlePushNotificationTap()
        {
            if (_notificationId == 1)
            {
                CancelNotification(PushNotificationType.VideoCall);

                Intent intent = new Intent(RTApplication.AppInstance, typeof(IncomingCallActivity));
                intent.PutExtras(Intent);
                intent.AddFlags(ActivityFlags.NewTask);

                // Started from the application context, which Android allows only with the NewTask
                // flag added above.
                RTApplication.AppInstance.StartActivity(intent);

                Log.Message("Activity Initialized : IncomingCallActivity");
            }
        }

        private void HandlePushNotificationDecline()
        {
            if(_notificationId == 1)
            {
                _platformBelroTo.ReleaseAudioFocus();
                // The decline is not awaited, so cancelling the notification and tracking follow
                // at once without waiting for it to finish.
                Tasks.AsFireAndForget(BasicLocator.CurrentBasic.Resolve<IAVCallService>().DeclineCallAsync());
                CancelNotification(PushNotificationType.VideoCall);
                Log.Message("Notification Cancelled as User Declined the Call");
                TrackCallDeclineEvent();
            }
        }

        private static void TrackCallDeclineEvent()
        {
            // A fresh tracking service is created on each call, while the call service is the
            // resolved one whose CallType and CallOrigin describe the call being declined.
            var videoCallDataTrackingService = BasicLocator.CurrentBasic.CreateInstance<IVideoCallDataTrackingService>();
            var avCallService = BasicLocator.CurrentBasic.Resolve<IAVCallService>();
            videoCallDataTrackingService.TrackIncomingCall(avCallService.CallType, CallState.CALL_STATE_LOCAL_REJECTED, avCallService.CallOrigin);
        }

        private static void CancelNotification(PushNotificationType pushNotificationType)
        {
            BasicLocator.CurrentBasic.CreateInstance<NotificationFactory>().CreateNotifier(pushNotificationType).CancelNotification();
        }

        /// <summary>
        /// Member names must equal the intent action strings exactly for GetActivity to select
        /// them; None also lands in the unsupported branch.
        /// </summary>
        private enum ActivityType
        {
            None,
            PushNotification,
            PushNotificationAcceptAction,
            PushNotificationDeclineAction
        }
    }
}
