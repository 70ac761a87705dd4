namespace DRALADEX.Core.Services.Notifications
{
    public interface INotificationHelper
    {
    }
}
