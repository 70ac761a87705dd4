// Stand-in for Plugin.LocalNotification.EventArgs.NotificationActionEventArgs: the user tapped or dismissed a notification.
namespace Plugin.LocalNotification.EventArgs
{
    public delegate void NotificationActionTappedEventHandler(NotificationActionEventArgs e);

    public class NotificationActionEventArgs : System.EventArgs
    {
        public bool IsTapped { get; set; }

        public bool IsDismissed { get; set; }

        public NotificationRequest Request { get; set; }
    }
}
