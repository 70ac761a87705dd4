namespace DRALADEX.Core.Services.Notifications
{
    /// <summary>
    /// The app's dialogs and notifications (part 1 writes its members).
    /// </summary>
    public interface INotificationHelper
    {
    }
}
