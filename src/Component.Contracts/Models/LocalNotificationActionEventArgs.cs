namespace Component.Contracts.Models
{
    /// <summary>
    /// The user tapped or dismissed the notification of <see cref="LocalNotificationRequest"/>.
    /// </summary>
    public class LocalNotificationActionEventArgs : EventArgs
    {
        public bool IsTapped { get; set; }

        public bool IsDismissed { get; set; }

        public LocalNotificationRequest LocalNotificationRequest { get; set; }
    }
}
