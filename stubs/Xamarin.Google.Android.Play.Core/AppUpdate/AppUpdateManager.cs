// Stand-in for Play Core's app updates (Xamarin.Google.Android.Play.Core.AppUpdate): no store is on this phone, so
// the update info says that no update is available.
using Android.Gms.Tasks;
using Task = Android.Gms.Tasks.Task;
using TaskCompletionSource = Android.Gms.Tasks.TaskCompletionSource;

namespace Xamarin.Google.Android.Play.Core.AppUpdate
{
    public interface IAppUpdateManager
    {
        Task GetAppUpdateInfo();
    }

    public static class AppUpdateManagerFactory
    {
        /// <summary>
        /// The context is ignored and no store is asked, unlike Play Core, which queries the Play
        /// Store. The task returned here is already complete, with version code 0 and no update
        /// available.
        /// </summary>
        public static IAppUpdateManager Create(global::Android.Content.Context context) => new StorelessAppUpdateManager();

        private sealed class StorelessAppUpdateManager : Java.Lang.Object, IAppUpdateManager
        {
            public Task GetAppUpdateInfo()
            {
                var source = new TaskCompletionSource();
                source.SetResult(new AppUpdateInfo(0, UpdateAvailability.UpdateNotAvailable));
                return source.Task;
            }
        }
    }

    public class AppUpdateInfo : Java.Lang.Object
    {
        private readonly int _availableVersionCode;
        private readonly int _updateAvailability;

        internal AppUpdateInfo(int availableVersionCode, int updateAvailability)
        {
            _availableVersionCode = availableVersionCode;
            _updateAvailability = updateAvailability;
        }

        public int AvailableVersionCode() => _availableVersionCode;

        public int UpdateAvailability() => _updateAvailability;
    }

    public static class UpdateAvailability
    {
        public const int Unknown = 0;
        public const int UpdateNotAvailable = 1;
        public const int UpdateAvailable = 2;
        public const int DeveloperTriggeredUpdateInProgress = 3;
    }
}
