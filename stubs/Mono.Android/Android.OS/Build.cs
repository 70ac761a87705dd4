// Stand-in for Android.OS.Build (Android host API): the device's make, model and OS release.
namespace Android.OS
{
    public static partial class Build
    {
        public static string Manufacturer { get; set; } = "Generic";

        public static string Model { get; set; } = System.Environment.MachineName;

        public static partial class VERSION
        {
            public static string Release { get; set; } = System.Environment.OSVersion.Version.ToString();

            /// <summary>The API level; the stand-in reports Android 14.</summary>
            public static BuildVersionCodes SdkInt { get; set; } = (BuildVersionCodes)34;
        }
    }
}
