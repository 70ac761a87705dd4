// Stand-in for the AndroidX.Core.App.NotificationCompat.Builder members the app head uses (AndroidX library).
using Android.App;
using Android.Content;

namespace AndroidX.Core.App
{
    public static partial class NotificationCompat
    {
        public const int VisibilityPrivate = 0;
        public const int VisibilityPublic = 1;

        public partial class Builder
        {
            public Builder(Context context) : this(context, null)
            {
            }

            public Builder SetCategory(string category) { _notification.Category = category; return this; }
            public Builder SetOngoing(bool ongoing) { _notification.Ongoing = ongoing; return this; }
            public Builder SetVisibility(int visibility) { _notification.Visibility = (NotificationVisibility)visibility; return this; }
            /// <summary>
            /// highPriority is ignored here. AndroidX sets the notification's high-priority flag
            /// when it is true.
            /// </summary>
            public Builder SetFullScreenIntent(PendingIntent intent, bool highPriority) { _notification.FullScreenIntent = intent; return this; }
            public Builder SetVibrate(long[] pattern) { _notification.Vibrate = pattern; return this; }

            public Builder AddAction(int icon, string title, PendingIntent intent)
            {
                _notification.Actions.Add(new Notification.Action(icon, title, intent));
                return this;
            }
        }
    }
}
