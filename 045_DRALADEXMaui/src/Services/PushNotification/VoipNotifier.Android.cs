/*
 * Shows the incoming call notification for a call push and tears it down again. ShowNotification
 * subscribes to call signalling messages and starts preparing the call. Unless a cancel arrived in
 * the meantime, it then posts a full-screen, maximum-priority notification with accept and decline
 * actions, while a ringtone, vibration and an accept timeout run. CancelNotification undoes all of
 * this; it is reached from outside, from the timeout, or from a signalling message saying the call
 * was left or timed out. The volatile cancel flag is the state these paths share across the
 * awaited preparation.
 */
namespace DRALADEX.Maui.Services.PushNotification
{
    using global::Android.App;
    using global::Android.Content;
    using global::Android.Graphics;
    using global::Android.OS;
    using global::Component.AudioVideoCall.Core.Models;
    using global::Component.AudioVideoCall.Services.Platform;
    using global::Component.AudioVideoCall.Services.Utilities;
    using global::Component.AudioVideoCall.Services.VideoCall;
    using global::Component.Benchmark;
    using global::Component.CloudProMobile.CloudProgrammer.Contracts;
    using global::Component.Contracts;
    using global::Component.Localization;
    using Component.Notifications;
    using global::AndroidX.Core.App;
    using DRALADEX.Core.Localization;
    using DRALADEX.Core.Services.Utilities;
    using DRALADEX.Core.Services.Voip;
    using DRALADEX.Maui.ApplicationLayer.Bootstrapper;
    using DRALADEX.Maui.Models;
    using RENBEVIA.Foundation.Locator.Basic;
    using RENBEVIA.Foundation.Logger;

    internal class VoipNotifier : INotifier
    {
        /// <summary>
        /// ChannelID names the channel created on API 26 and later, and ChannelName is its
        /// user-visible name.
        /// </summary>
        private const string ChannelName = "Video Call";
        private const string ChannelID = "DRALADEX_Call";
        /// <summary>
        /// The same id is used to post, to cancel and as an intent extra, so a later Notify
        /// replaces the existing call notification instead of adding a second one.
        /// </summary>
        public const int VoipNotificationID = 1;
        private readonly NotificationManager _notificationManager;

        private readonly ITimerService _timerService;
        private readonly IRingtoneService _ringtoneService;
        private readonly IVibrationService _vibrationService;
        private readonly IVideoCallConfigurationService _videoCallConfigurationService;
        private readonly ILocalizationService _localizationService;
        private readonly IRemoteFittingService _remoteFittingService;
        private readonly IAVCallService _avCallService;
        private readonly IPlatformBelroTo _platformBelroTo;
        private readonly Context _appContext = Android.App.Application.Context;
        /// <summary>
        /// Set to false at the start of ShowNotification and to true by CancelNotification; it is
        /// volatile so that a cancel from another thread during the awaited call preparation is
        /// seen when the check runs.
        /// </summary>
        private volatile bool _isNotificationCancelled;

        public VoipNotifier()
        {
            _notificationManager = (NotificationManager)_appContext.GetSystemService("notification");
            _timerService = BasicLocator.CurrentBasic.Resolve<ITimerService>();
            _ringtoneService = BasicLocator.CurrentBasic.Resolve<IRingtoneService>();
            _vibrationService = BasicLocator.CurrentBasic.Resolve<IVibrationService>();
            _avCallService = BasicLocator.CurrentBasic.Resolve<IAVCallService>();
            _videoCallConfigurationService = BasicLocator.CurrentBasic.Resolve<IVideoCallConfigurationService>();
            _localizationService = BasicLocator.CurrentBasic.Resolve<ILocalizationService>();
            _remoteFittingService = BasicLocator.CurrentBasic.Resolve<IRemoteFittingService>();
            // All dependencies come from the basic locator, so it must be populated before the
            // notifier is constructed.
            _platformBelroTo = BasicLocator.CurrentBasic.Resolve<IPlatformBelroTo>();
        }

        public async void ShowNotification(string payload)
        {
            Log.Message("Detected incoming VideoCall");
            _isNotificationCancelled = false;
            // Subscribing before the await lets a Left or Timedout message that arrives during
            // preparation cancel the call before the notification exists.
            RegisterForVideoCallMessage();
            // The remote fitting trigger registration runs alongside and is not awaited.
            TaskExtension.FireAndForgetSafeAsync(_remoteFittingService.RegisterRemoteFittingTrigger(payload));
            await _avCallService.StartPrepareCall(payload);
            // If CancelNotification ran while StartPrepareCall was awaited, no notification,
            // ringtone or timer is started.
            if (_isNotificationCancelled)
            {
                return;
            }

            Log.Message($"Is app started: {MainActivity.IsAppStarted}");
            // The three pending intents open the same activity and differ only in their action, so
            // a tap, an accept and a decline can be told apart.
            PendingIntent fullScreenIntent = CreatePendingIntent(VoIPPushIntent.Tap);
            PendingIntent acceptPendingIntent = CreatePendingIntent(VoIPPushIntent.Accept);
            PendingIntent declinePendingIntent = CreatePendingIntent(VoIPPushIntent.Decline);

            var notificationBuilder = new NotificationCompat.Builder(_appContext);
            notificationBuilder
                .SetContentTitle(_localizationService.GetLocalizedString(LocalizationKeys.PushVideoTitle))
                .SetContentText(_localizationService.GetLocalizedString(LocalizationKeys.PushVideoText))
                .SetSmallIcon(Resource.Drawable.connexx_incoming_call_icon)
                .SetPriority((int)NotificationPriority.Max)
                .SetCategory(Notification.CategoryCall)
                .SetAutoCancel(true)
                .SetOngoing(true)
                .SetVisibility(NotificationCompat.VisibilityPublic)
                .SetFullScreenIntent(fullScreenIntent, true)
                .AddAction(Resource.Drawable.ic_accept, _localizationService.GetLocalizedString(LocalizationKeys.TitleAccept), acceptPendingIntent)
                .AddAction(Resource.Drawable.ic_decline, _localizationService.GetLocalizedString(LocalizationKeys.TitleDecline), declinePendingIntent);

            // The channel and its channel id must be set on the builder before Build below.
            CreateVoipNotificationChannel(notificationBuilder);
            StartRingtoneAndVibration();
            // The timeout starts when the notification is shown; if no answer comes within
            // CallAcceptTimeOutInMilliSeconds, OnVoipNotificationTimeout cancels the call.
            StartVoipNotificationTimerService();
            _notificationManager.Notify(VoipNotificationID, notificationBuilder.Build());
        }

        public void CancelNotification()
        {
            // The flag is set first so that a ShowNotification still awaiting call preparation
            // returns without posting anything.
            _isNotificationCancelled = true;
            StopRingtoneAndVibration();
            StopVoipNotificationTimerService();
            UnRegisterForVideoCallMessage();
            // Cancelling by id removes the notification even though it is marked as ongoing.
            _notificationManager.Cancel(VoipNotificationID);
        }

        private void CreateVoipNotificationChannel(NotificationCompat.Builder notificationBuilder)
        {
            // Notification channels exist only from API 26; below that, the builder's Max priority
            // governs how the notification is shown.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                var notificationChannel = new NotificationChannel(ChannelID, ChannelName, NotificationImportance.Max);
                notificationChannel.EnableLights(true);
                notificationChannel.LightColor = (int)Color.LightBlue;
                // The call channel bypasses Do Not Disturb, shows on the lock screen and alerts on
                // every post, because only-alert-once is turned off.
                notificationChannel.SetBypassDnd(true);
                notificationChannel.LockscreenVisibility = NotificationVisibility.Public;
                notificationChannel.SetShowBadge(true);
                notificationBuilder.SetChannelId(ChannelID);
                notificationBuilder.SetOnlyAlertOnce(false);
                _notificationManager.CreateNotificationChannel(notificationChannel);
            }
        }

        private PendingIntent CreatePendingIntent(VoIPPushIntent intentType)
        {
            var intent = new Intent(_appContext, typeof(InitializationActivity));
            // NewTask is needed because the activity is started from the application context
            // rather than from an activity.
            intent.AddFlags(ActivityFlags.NewTask);
            intent.PutExtra(BundleKeys.VoipNotificationId, VoipNotificationID);

            return GetPendingIntent(intent, intentType);
        }

        private PendingIntent GetPendingIntent(Intent intent, VoIPPushIntent intentType)
        {
            PendingIntent pendingIntent = null;

            // All three intents share request code 0; their distinct actions keep them separate
            // pending intents. Accept is one-shot, decline replaces any earlier decline intent,
            // and tap updates an existing one. None and any other value log an error and return
            // null.
            switch (intentType)
            {
                case VoIPPushIntent.Accept:
                    intent.SetAction(IntentActions.PushNotificationAcceptActon);
                    pendingIntent = PendingIntent.GetActivity(_appContext, 0, intent, PendingIntentFlags.Immutable | PendingIntentFlags.OneShot);
                    break;
                case VoIPPushIntent.Decline:
                    intent.SetAction(IntentActions.PushNotificationDeclineActon);
                    pendingIntent = PendingIntent.GetActivity(_appContext, 0, intent, PendingIntentFlags.Immutable | PendingIntentFlags.OneShot | PendingIntentFlags.CancelCurrent);
                    break;
                case VoIPPushIntent.Tap:
                    intent.SetAction(IntentActions.PushNotificationIntentAction);
                    pendingIntent = PendingIntent.GetActivity(_appContext, 0, intent, PendingIntentFlags.Immutable | PendingIntentFlags.OneShot | PendingIntentFlags.UpdateCurrent);
                    break;
                default:
                    Log.Error("VOIP Push Notification Handle : Not Supported Intent Type.");
                    break;
            }

            return pendingIntent;
        }

        private void StartVoipNotificationTimerService()
        {
            // One timer covers the whole ringing phase; StopVoipNotificationTimerService stops it
            // on cancel.
            _timerService.Execute(_videoCallConfigurationService.VideoCallConfiguration.CallAcceptTimeOutInMilliSeconds, OnVoipNotificationTimeout);
        }

        private void OnVoipNotificationTimeout()
        {
            // Cancelling is marshalled onto the UI thread. Sending the Timedout call state,
            // stopping preparation, releasing audio focus and tracking the unanswered call all run
            // on the current thread.
            BasicLocator.CurrentBasic.CreateInstance<IUiThreadService>().ExecuteOnUiThread(CancelNotification);
            _avCallService.SendMessage(SignallingKey.CallState, CallState.Timedout.ToString());
            _avCallService.StopPrepareCall();
            _platformBelroTo.ReleaseAudioFocus();
            TrackUnAnsweredCallEvent();
        }

        private void TrackUnAnsweredCallEvent()
        {
            BasicLocator.CurrentBasic.CreateInstance<IVideoCallDataTrackingService>().TrackIncomingCall(_avCallService.CallType, CallState.Timedout, _avCallService.CallOrigin);
        }

        private void StopVoipNotificationTimerService()
        {
            _timerService.Stop();
        }

        private void StartRingtoneAndVibration()
        {
            try
            {
                // Audio focus is requested before the ringtone starts. An exception skips the
                // remaining steps but is only logged, so ShowNotification still posts the
                // notification.
                _platformBelroTo.RequestAudioFocus();
                _vibrationService.StartVibration();
                _ringtoneService.PlayRingtone(string.Empty, string.Empty);
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex);
            }
        }

        private void StopRingtoneAndVibration()
        {
            try
            {
                // Exceptions are only logged, so CancelNotification still stops the timer,
                // unsubscribes and removes the notification.
                _vibrationService.StopVibration();
                _ringtoneService.StopRingtone();
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex);
            }
        }

        private void RegisterForVideoCallMessage()
        {
            _avCallService.MessageReceived += OnMessageReceived;
        }

        private void UnRegisterForVideoCallMessage()
        {
            _avCallService.MessageReceived -= OnMessageReceived;
        }

        private bool IfMessageBelongsToCurrentCall(string currentSessionId, string notificationSessionId)
        {
            return currentSessionId == notificationSessionId;
        }

        private void OnMessageReceived(object sender, MessageReceivedEventArgs args)
        {
            // Messages with a null session id are not filtered; messages with a different session
            // id belong to another call and are ignored.
            if (args.SessionId is not null && !IfMessageBelongsToCurrentCall(args.SessionId, _avCallService.SessionId))
            {
                // Ignore messages which are not mapped to current session Id. i.e any messages which are send to other user
                return;
            }

            // Only a call state of Left or Timedout ends the ringing; audio focus is released and
            // call preparation stopped before cancelling.
            if (IsCallLeftOrTimeout(args.Key, args.Value))
            {
                _platformBelroTo.ReleaseAudioFocus();
                _avCallService.StopPrepareCall();
                CancelNotification();
            }
        }

        private static bool IsCallLeftOrTimeout(string msgKey, string msgValue)
        {
            // The comparison ignores case, so a key equal to SignallingKey.CallState with the
            // value "left" counts as CallState.Left.
            return IsStringEqual(msgKey, SignallingKey.CallState)
                     && (IsStringEqual(msgValue, CallState.Left.ToString())
                        || IsStringEqual(msgValue, CallState.Timedout.ToString()));
        }

        private static bool IsStringEqual(string str1, string str2, StringComparison comparisonMode = StringComparison.OrdinalIgnoreCase)
        {
            // str1 must not be null, because Equals is called on it; a null str2 simply yields
            // false.
            return str1.Equals(str2, comparisonMode);
        }

        private enum VoIPPushIntent
        {
            None,
            Accept,
            Decline,
            Tap
        }
    }
}
