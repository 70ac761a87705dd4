// Stand-in for Android.OS.Build (Android host API): the device's make, model and OS release.
namespace Android.OS
{
    public static class Build
    {
        public static string Manufacturer { get; set; } = "Generic";

        public static string Model { get; set; } = Environment.MachineName;

        public static class VERSION
        {
            public static string Release { get; set; } = Environment.OSVersion.Version.ToString();
        }
    }
}
