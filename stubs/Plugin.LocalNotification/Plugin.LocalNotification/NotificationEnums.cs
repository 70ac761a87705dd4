// Stand-in for Plugin.LocalNotification's NotificationCategoryType and NotificationRepeat enums.
namespace Plugin.LocalNotification
{
    public enum NotificationCategoryType
    {
        None,
        Information
    }

    public enum NotificationRepeat
    {
        No
    }
}
