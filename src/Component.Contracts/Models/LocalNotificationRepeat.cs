/*
 * The repeat setting for local notifications; None is the only value.
 */
namespace Component.Contracts.Models
{
    public enum LocalNotificationRepeat
    {
        None
    }
}
