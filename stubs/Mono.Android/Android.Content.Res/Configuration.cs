// Stand-in for Android.Content.Res.Configuration and the Resources members the app head uses (Android host API):
// the device configuration and display metrics, one set for the process.
namespace Android.Content.Res
{
    public class Configuration : Java.Lang.Object
    {
        public float FontScale { get; set; } = 1;
    }

    public partial class Resources
    {
        private static readonly Configuration SharedConfiguration = new();
        private static readonly Android.Util.DisplayMetrics SharedMetrics = new();

        public Configuration Configuration => SharedConfiguration;

        public Android.Util.DisplayMetrics DisplayMetrics => SharedMetrics;
    }
}
