/*
 * Implements the member-free Isie notification contract; it holds no state.
 */
namespace DRALADEX.Core.Services.Notifications
{
    public class IsieNotificationService : IIsieNotificationService
    {
    }
}
