// Stand-in for Plugin.LocalNotification.NotificationImage: an image from the app's resources.
namespace Plugin.LocalNotification
{
    public class NotificationImage
    {
        public string ResourceName { get; set; }
    }
}
