// Stand-in for Android.App.Notification.Builder, its styles and actions, and the channel and manager members the app
// head uses (Android host API): a notification keeps what it shows; the manager keeps the ones posted until cancelled.
using Android.Content;

namespace Android.App
{
    public partial class Notification
    {
        public const string CategoryCall = "call";
        public const string CategoryMessage = "msg";

        public string Category { get; set; }
        public bool Ongoing { get; set; }
        public NotificationVisibility Visibility { get; set; }
        public PendingIntent FullScreenIntent { get; set; }
        public IList<Action> Actions { get; } = new List<Action>();
        public long[] Vibrate { get; set; }
        public int Number { get; set; }
        public Android.Graphics.Bitmap LargeIcon { get; set; }
        public string BigText { get; set; }

        public class Action : Java.Lang.Object
        {
            public Action(int icon, string title, PendingIntent intent)
            {
                Icon = icon;
                Title = title;
                ActionIntent = intent;
            }

            public int Icon { get; }
            public string Title { get; }
            public PendingIntent ActionIntent { get; }
        }

        public class Style : Java.Lang.Object
        {
        }

        public class BigTextStyle : Style
        {
            public string BigContentTitle { get; private set; }
            public string Text { get; private set; }

            public BigTextStyle SetBigContentTitle(string title)
            {
                BigContentTitle = title;
                return this;
            }

            public BigTextStyle BigText(string text)
            {
                Text = text;
                return this;
            }
        }

        public class Builder : Java.Lang.Object
        {
            private readonly Notification _notification = new();

            public Builder(Context context, string channelId) => _notification.ChannelId = channelId;

            public Builder SetContentTitle(string title) { _notification.Title = title; return this; }
            public Builder SetContentText(string text) { _notification.Text = text; return this; }
            /// <summary>
            /// This stub keeps only a big-text style's text, in the notification's BigText, and
            /// drops any other style, whereas Android keeps the style itself on the notification.
            /// </summary>
            public Builder SetStyle(Style style) { _notification.BigText = (style as BigTextStyle)?.Text; return this; }
            public Builder SetAutoCancel(bool autoCancel) { _notification.AutoCancel = autoCancel; return this; }
            public Builder SetNumber(int number) { _notification.Number = number; return this; }
            public Builder SetSmallIcon(int icon) { _notification.SmallIcon = icon; return this; }
            /// <summary>
            /// The flag is ignored in this stub, whereas Android records it on the notification it
            /// builds.
            /// </summary>
            public Builder SetOnlyAlertOnce(bool onlyAlertOnce) => this;
            public Builder SetContentIntent(PendingIntent intent) { _notification.ContentIntent = intent; return this; }
            public Builder SetLargeIcon(Android.Graphics.Bitmap icon) { _notification.LargeIcon = icon; return this; }
            public Notification Build() => _notification;
        }
    }

    public enum NotificationPriority
    {
        Default = 0,
        High = 1,
        Max = 2
    }

    public enum NotificationVisibility
    {
        Private = 0,
        Public = 1
    }

    public partial class NotificationChannel
    {
        public bool BypassDnd { get; private set; }
        public bool ShowBadge { get; private set; } = true;
        public bool VibrationEnabled { get; private set; }
        public Android.Net.Uri Sound { get; private set; }
        public NotificationVisibility LockscreenVisibility { get; set; }

        /// <summary>
        /// The audio attributes are ignored in this stub, whereas Android keeps them on the channel
        /// with the sound.
        /// </summary>
        public void SetSound(Android.Net.Uri sound, Android.Media.AudioAttributes audioAttributes) => Sound = sound;
        public void SetShowBadge(bool showBadge) => ShowBadge = showBadge;
        public void SetBypassDnd(bool bypassDnd) => BypassDnd = bypassDnd;
        public void EnableVibration(bool vibration) => VibrationEnabled = vibration;
    }

    public partial class NotificationManager
    {
        public void Cancel(int id) => _active.Remove(id);
    }

    public partial class PendingIntent
    {
        /// <summary>Sends the intent as the OS does: an activity's intent opens the activity, in a new task if needed.</summary>
        public void Send()
        {
            if (_service)
                Send(null, 0, null);
            else
                Application.Context.StartActivity(Intent.AddFlags(ActivityFlags.NewTask));
        }
    }
}
