/*
 * Posts chat and lesson pushes as a text notification whose body is the message field of the JSON
 * payload. ShowNotification first fills the title, message and payload fields, then builds the tap
 * intent from them, registers the channel on API 26 and later, and posts under the shared id. One
 * class serves both types; the type given at construction only tags the tap intent, so the handler
 * can route the tap. Unlike the fitting notifier, nothing here cancels the notification
 * automatically.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using AndroidX.Core.App;
using Component.Contracts;
using VideoCall.Core.Models;
using RENBEVIA.Foundation.Locator.Basic;
using Component.Http.Services.Contracts;
using DRALADEX.Core.Models.Chat;
using DRALADEX.Core.Localization;

namespace DRALADEX.Maui.Services.PushNotification
{
    internal class TextNotifier : INotifier 
    {
        /// <summary>
        /// Chat and lessons share id 2, so a new message replaces the one shown, whatever its type.
        /// </summary>
        public const int ChatNotificationID = 2;
        private const string ChannelName = "Chat";
        private readonly string ChannelID = "DRALADEX";
        /// <summary>
        /// _title, _message and _payload are per-call state. ExtractPayload writes them and
        /// CreateTextPendingIntent reads them, so ExtractPayload must run first.
        /// </summary>
        private string _title;
        private string _message;
        private string _payload;
        private readonly NotificationManager _notificationManager;
        private readonly PushNotificationType _pushNotificationType;
        private readonly ILocalizationService _localizationService;
        public TextNotifier(PushNotificationType pushNotificationType, ILocalizationService localizationService)
        {
            _pushNotificationType = pushNotificationType;
            _localizationService = localizationService;
            _notificationManager = (NotificationManager) Android.App.Application.Context
                .GetSystemService(Context.NotificationService);
        }

        public void ShowNotification(string payload)
        {
            ExtractPayload(payload);
            var intent = CreateTextPendingIntent();

            var builder = new NotificationCompat.Builder(Android.App.Application.Context);

            builder.SetContentTitle(_title)
                .SetContentText(_message)
                .SetSmallIcon(Resource.Drawable.next)
                .SetPriority(NotificationCompat.PriorityHigh)
                .SetCategory(Notification.CategoryMessage)
                .SetAutoCancel(true)
                .SetVisibility(NotificationCompat.VisibilityPrivate)
                .SetVibrate(new long[] {100, 200, 300, 400, 500, 400, 300, 200, 400})
                .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
                .SetContentIntent(intent)
                .SetStyle(new NotificationCompat.BigTextStyle().BigText(_message));

            CreateChatNotificationChannel(builder);

            _notificationManager.Notify(ChatNotificationID, builder.Build());
        }

        public void CancelNotification()
        {
            _notificationManager.Cancel(ChatNotificationID);
        }

        private void ExtractPayload(string payload)
        {
            // Every text notification uses the same localized title; only the body varies with the
            // payload.
            _title = _localizationService.GetLocalizedString(LocalizationKeys.PushNotificationTitle);
            // Lesson payloads are also read as a chat response, so both kinds need a message field
            // to fill the body. If deserialization throws, ShowNotification stops here and nothing
            // is posted.
            var chat = BasicLocator.CurrentBasic.CreateInstance<ISerializationService>().DeserializeJsonString<ChatResponse>(payload);
            _message = chat.Message;
            _payload = payload;
        }

        private void CreateChatNotificationChannel(NotificationCompat.Builder notificationBuilder)
        {
            // Runs before Notify on API 26 and later, so the built notification carries the id of
            // a channel that exists.
            if ((int) Build.VERSION.SdkInt >= 26)
            {
                var chan1 = new NotificationChannel(ChannelID,
                    ChannelName, NotificationImportance.High);
                chan1.EnableLights(true);
                chan1.LightColor = (int)Color.LightBlue;
                chan1.EnableVibration(true);
                chan1.SetVibrationPattern(new long[] { 100, 200, 300, 400, 500, 400, 300, 200, 400 });
                chan1.LockscreenVisibility = NotificationVisibility.Private;
                notificationBuilder.SetChannelId(ChannelID);
                _notificationManager.CreateNotificationChannel(chan1);
            }
        }

        private PendingIntent CreateTextPendingIntent()
        {
            var intent = new Intent(Android.App.Application.Context, typeof(MainActivity));
            // SetFlags replaces any existing flags rather than adding to them. NewTask is needed
            // because the activity is started from the application context.
            intent.SetFlags(ActivityFlags.NewTask);
            intent.PutExtra("Title", _title);
            intent.PutExtra("Message", _message);
            // Written as the enum's name so Enum.TryParse can read it back. This is what tells a
            // lessons tap from a chat tap, since both share the same id and channel.
            intent.PutExtra("type", _pushNotificationType.ToString());
            intent.PutExtra("payload", _payload);
            intent.SetAction("PushNotification");
            // Request code 2 differs from the fitting notification's 0, so their pending intents
            // stay separate. UpdateCurrent refreshes the extras when a new message arrives.
            return PendingIntent.GetActivity(Android.App.Application.Context, ChatNotificationID, intent, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);
        }
    }
}
