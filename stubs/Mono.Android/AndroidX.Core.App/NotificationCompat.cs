// Stand-in for AndroidX.Core.App.NotificationCompat (AndroidX library): builds an Android.App.Notification.
using Android.App;
using Android.Content;

namespace AndroidX.Core.App
{
    public static partial class NotificationCompat
    {
        public const int PriorityHigh = 1;

        public class Style
        {
        }

        public class BigTextStyle : Style
        {
            public string Text { get; private set; }

            public BigTextStyle BigText(string text)
            {
                Text = text;
                return this;
            }
        }

        public partial class Builder
        {
            private readonly Notification _notification = new();

            public Builder(Context context, string channelId) => _notification.ChannelId = channelId;

            public Builder SetContentTitle(string title) { _notification.Title = title; return this; }
            public Builder SetContentText(string text) { _notification.Text = text; return this; }
            public Builder SetAutoCancel(bool autoCancel) { _notification.AutoCancel = autoCancel; return this; }
            /// <summary>
            /// From here on, SetSound, SetWhen, SetOnlyAlertOnce, SetPriority and SetStyle drop
            /// their argument, so the built notification holds none of them, unlike AndroidX.
            /// </summary>
            public Builder SetSound(Android.Net.Uri sound) => this;
            public Builder SetContentIntent(PendingIntent intent) { _notification.ContentIntent = intent; return this; }
            public Builder SetWhen(long when) => this;
            public Builder SetOnlyAlertOnce(bool onlyAlertOnce) => this;
            public Builder SetPriority(int priority) => this;
            public Builder SetSmallIcon(int icon) { _notification.SmallIcon = icon; return this; }
            public Builder SetStyle(Style style) => this;
            public Builder SetChannelId(string channelId) { _notification.ChannelId = channelId; return this; }
            public Notification Build() => _notification;
        }
    }
}
