// Stand-in for Android.Content.PM.PackageManager (Android host API): the installed app's package info and its launch intent.
namespace Android.Content.PM
{
    public partial class PackageManager
    {
        public virtual PackageInfo GetPackageInfo(string packageName, int flags) => new PackageInfo { PackageName = packageName };

        /// <summary>The intent that opens the app's launcher activity (the one its manifest marks MainLauncher).</summary>
        public virtual Intent GetLaunchIntentForPackage(string packageName)
        {
            var launcher = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a =>
                {
                    try { return a.GetTypes(); }
                    catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
                })
                .FirstOrDefault(t => t.GetCustomAttributes(typeof(Android.App.ActivityAttribute), false) is [Android.App.ActivityAttribute { MainLauncher: true }]);
            return launcher == null ? null : new Intent(Android.App.Application.Context, launcher).SetAction(Intent.ActionMain);
        }
    }

    public class PackageInfo
    {
        public string PackageName { get; set; }

        public string VersionName { get; set; } = "1.0.0";
    }
}
