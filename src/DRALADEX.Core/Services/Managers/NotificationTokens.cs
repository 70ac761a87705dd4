namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// Holds the Firebase token the registration hands over (null until then).
    /// </summary>
    public class NotificationTokens : INotificationTokens
    {
        public string DeviceToken { get; set; }
    }
}
