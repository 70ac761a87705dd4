/*
 * Notification categories; None is the default value 0, and the other value is Information.
 */
namespace Component.Contracts.Models
{
    public enum NotificationCategoryType
    {
        None,
        Information
    }
}
