using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.Permission.Abstractions.Manager;
using Microsoft.Maui.ApplicationModel;
using AndroidPermission = Android.Content.PM.Permission;
using PermissionStatus = Component.Permission.Abstractions.Enums.PermissionStatus;

namespace Component.Permission.Maui.Android
{
    /// <summary>
    /// Runtime permissions through Android's permission API: Granted once the phone has granted each of them; otherwise
    /// Denied when the phone asks to explain them (the user refused before), else RequestNeeded. A request asks through
    /// the activity in front and ends with the phone's answer, which the activity hands on to OnRequestPermissionsResult.
    /// </summary>
    public abstract class PermissionManager : IPermissionManager
    {
        private static readonly ConcurrentDictionary<int, TaskCompletionSource> PendingRequests = new();
        private static int _lastRequestCode;
        private readonly string[] _permissions;

        protected PermissionManager(params string[] permissions) => _permissions = permissions;

        public Task<(PermissionStatus permissionStatus, bool shouldShowRationale)> CheckPermissionStatus() => Task.FromResult(Status());

        public async Task<(PermissionStatus permissionStatus, bool shouldShowRationale)> RequestPermission()
        {
            if (Status().permissionStatus != PermissionStatus.Granted)
            {
                var activity = await Platform.WaitForActivityAsync();
                var requestCode = Interlocked.Increment(ref _lastRequestCode);
                var answered = PendingRequests[requestCode] = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
                activity.RunOnUiThread(() => activity.RequestPermissions(_permissions, requestCode));
                await answered.Task;
            }

            var (status, shouldShowRationale) = Status();
            return (status == PermissionStatus.Granted ? status : PermissionStatus.Denied, shouldShowRationale);
        }

        /// <summary>The phone's answer to a request, handed on by the activity's OnRequestPermissionsResult.</summary>
        public static void OnRequestPermissionsResult(int requestCode)
        {
            if (PendingRequests.TryRemove(requestCode, out var answered))
                answered.SetResult();
        }

        private (PermissionStatus permissionStatus, bool shouldShowRationale) Status()
        {
            if (_permissions.All(permission => global::Android.App.Application.Context.CheckSelfPermission(permission) == AndroidPermission.Granted))
                return (PermissionStatus.Granted, false);

            var shouldShowRationale = _permissions.Any(permission => Platform.CurrentActivity?.ShouldShowRequestPermissionRationale(permission) == true);
            return (shouldShowRationale ? PermissionStatus.Denied : PermissionStatus.RequestNeeded, shouldShowRationale);
        }
    }
}
