namespace DRALADEX.Core.Services.Notifications
{
    public class NotificationHelper : INotificationHelper
    {
    }
}
