/*
 * Posts a high-priority local Android notification whose tap reopens the current activity, with
 * the title, body, type and a JSON copy of the payload as intent extras. Both public methods catch
 * any exception, log it and return either a fixed success text or the exception message through
 * the out parameter. ClearAllNotifications uses the notification manager fetched by the last
 * CreateNotification, so it only works after a notification has been scheduled. Before that the
 * field is null, and the exception message is returned.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using AndroidX.Core.App;
using Component.AudioVideoCall.Services.Utilities;
using Component.AudioVideoCall.Services.VideoCall;
using Microsoft.Maui.ApplicationModel;
using Org.Json;
using VideoCall.Core.Models;
using RENBEVIA.Foundation.Logger;
using JSONException = Org.Json.JSONException;

namespace VideoCall.Droid.Services
{
    public class DroidLocalNotificationManager : ILocalNotificationManager
    {
        /// <summary>
        /// Intent action and extra keys written into the tap intent; whatever reads that intent has
        /// to use these same names.
        /// </summary>
        public static readonly string NotificationIntentAction = "Notification";
        public static readonly string NotificationIntentMessageExtra = "Message";
        public static readonly string NotificationIntentTitleExtra = "Title";
        public static readonly string NotificationPayload = "payload";
        public static readonly string NotificationType = "type";
        private readonly IVideoCallConfigurationService _videoCallConfigurationService;
        private const string ChannelId = "com.brivivia.draladex";
        private const string ChannelName = "Channel One";
        /// <summary>
        /// Assigned only in CreateNotification.
        /// </summary>
        private NotificationManager _notificationManager;

        public DroidLocalNotificationManager(IVideoCallConfigurationService videoCallConfigurationService)
        {
            _videoCallConfigurationService = videoCallConfigurationService;
        }

        public void ClearAllNotifications(out string responseMessage)
        {
            try
            {
                _notificationManager.CancelAll();
                responseMessage = "Notification cleared!";
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                responseMessage = exception.Message;
            }
        }

        public void ScheduleLocalNotification(LocalNotificationArgs args, out string responseMessage)
        {
            try
            {
                CreateNotification(args);
                responseMessage = "Notification sent!";
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                responseMessage = exception.Message;
            }
        }

        private void CreateNotification(LocalNotificationArgs args)
        {
            var context = Platform.AppContext;
            // SingleTop with ClearTop brings an existing instance of the activity to the front
            // with this intent, instead of starting a new one on top of it.
            var intent = new Intent(context, Platform.CurrentActivity.Class);
            intent.SetFlags(
                ActivityFlags.SingleTop |
                ActivityFlags.ClearTop);
            intent.PutExtra(NotificationIntentTitleExtra, args.Title);
            intent.PutExtra(NotificationIntentMessageExtra, args.BodyText);
            intent.PutExtra(NotificationType, args.Type.ToString());
            IDictionary<string, string> payload = args.Payload;
            JSONObject jsonObject = new JSONObject();
            // A null payload throws here and surfaces as the out message. A JSONException on one
            // key is logged, and the remaining keys are still added.
            foreach (var key in payload.Keys)
            {
                try
                {
                    jsonObject.Put(key, payload[key]);
                }
                catch (JSONException ex)
                {
                    Log.Exception(ex);
                }
            }

            // The payload travels as one JSON string, so a payload with key a and value 1 arrives
            // as the string {"a":"1"}.
            intent.PutExtra(NotificationPayload, jsonObject.ToString());
            intent.SetAction(NotificationIntentAction);
            // Request code 0 with UpdateCurrent reuses one pending intent and replaces its extras
            // each time. Android 12 and later require either the Immutable or the Mutable flag.
            var pendingIntent = PendingIntent.GetActivity(context, 0, intent, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);
            // SetWhen takes TimeInterval, cast to long, as the displayed timestamp, and
            // non-repeating notifications alert only once.
            var builder = new NotificationCompat.Builder(Platform.CurrentActivity, ChannelId)
                .SetContentTitle(args.Title)
                .SetContentText(args.BodyText)
                .SetAutoCancel(true)
                .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
                .SetContentIntent(pendingIntent)
                .SetWhen((long)args.TimeInterval)
                .SetOnlyAlertOnce(!args.IsRepeating)
                .SetPriority(NotificationCompat.PriorityHigh)
                .SetSmallIcon(_videoCallConfigurationService.VideoCallConfiguration.AppIcon)
                .SetStyle(new NotificationCompat.BigTextStyle().BigText(args.BodyText));
            _notificationManager = (NotificationManager)Platform.CurrentActivity.GetSystemService(Context.NotificationService);

            // From API 26 a notification must belong to a channel, so the channel is created and
            // attached to the builder; older versions skip this step.
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                NotificationChannel notificationChannel = new NotificationChannel
                    (ChannelId, ChannelName, NotificationImportance.High);
                notificationChannel.EnableLights(true);
                notificationChannel.LightColor = (int)Color.LightBlue;
                notificationChannel.EnableLights(true);

                notificationChannel.SetVibrationPattern(new long[] { 100, 200, 300, 400, 500, 400, 300, 200, 400 });

                builder.SetChannelId(ChannelId);
                _notificationManager.CreateNotificationChannel(notificationChannel);
            }
            // Every notification uses id 1, so each new one replaces the one already shown.
            _notificationManager.Notify(1, builder.Build());
        }
    }
}
