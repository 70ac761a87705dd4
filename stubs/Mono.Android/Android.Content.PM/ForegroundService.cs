// Stand-in for Android.Content.PM's foreground-service types, launch modes and system features (Android host API).
namespace Android.Content.PM
{
    public enum ForegroundService
    {
        TypeConnectedDevice = 0x10
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3
    }

    public partial class PackageManager
    {
        public const string FeatureTelephony = "android.hardware.telephony";

        /// <summary>The stand-in phone is a phone: it can place calls.</summary>
        public virtual bool HasSystemFeature(string featureName) => featureName == FeatureTelephony;
    }
}
