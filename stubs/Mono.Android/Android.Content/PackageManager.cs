// Stand-in for Android.Content.PM.PackageManager (Android host API): the installed app's package info.
namespace Android.Content.PM
{
    public partial class PackageManager
    {
        public virtual PackageInfo GetPackageInfo(string packageName, int flags) => new PackageInfo { PackageName = packageName };
    }

    public class PackageInfo
    {
        public string PackageName { get; set; }

        public string VersionName { get; set; } = "1.0.0";
    }
}
