// Stand-in for Plugin.LocalNotification.AndroidOption.AndroidOptions: Android icons, colour and priority of a notification.
namespace Plugin.LocalNotification.AndroidOption
{
    public class AndroidOptions
    {
        public AndroidIcon IconSmallName { get; set; } = new();

        public AndroidIcon IconLargeName { get; set; } = new();

        public AndroidColor Color { get; set; } = new();

        public bool LaunchAppWhenTapped { get; set; }

        public AndroidPriority Priority { get; set; }
    }

    public class AndroidIcon
    {
        public string ResourceName { get; set; }
    }

    public class AndroidColor
    {
        public int? Argb { get; set; }
    }

    public enum AndroidPriority
    {
        Default,
        Max
    }
}
