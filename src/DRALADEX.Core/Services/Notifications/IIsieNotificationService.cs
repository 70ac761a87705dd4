/*
 * Notification service contract named Isie; it declares no members.
 */
namespace DRALADEX.Core.Services.Notifications
{
    public interface IIsieNotificationService
    {
    }
}
