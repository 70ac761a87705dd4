using System.Threading.Tasks;
using Component.Permission.Abstractions.Manager;
using PermissionStatus = Component.Permission.Abstractions.Enums.PermissionStatus;

namespace Component.Permission.Maui.Android
{
    /// <summary>
    /// A runtime permission through MAUI's permission API. A permission never asked for reads as
    /// RequestNeeded; restricted and disabled read as Denied.
    /// </summary>
    public abstract class PermissionManager<TPermission> : IPermissionManager
        where TPermission : Permissions.BasePermission, new()
    {
        public async Task<(PermissionStatus permissionStatus, bool shouldShowRationale)> CheckPermissionStatus()
        {
            var status = await Permissions.CheckStatusAsync<TPermission>();
            return (ToPermissionStatus(status), Permissions.ShouldShowRationale<TPermission>());
        }

        public async Task<(PermissionStatus permissionStatus, bool shouldShowRationale)> RequestPermission()
        {
            var status = await MainThread.InvokeOnMainThreadAsync(() => Permissions.RequestAsync<TPermission>());
            return (ToPermissionStatus(status), Permissions.ShouldShowRationale<TPermission>());
        }

        private static PermissionStatus ToPermissionStatus(Microsoft.Maui.ApplicationModel.PermissionStatus status) => status switch
        {
            Microsoft.Maui.ApplicationModel.PermissionStatus.Granted => PermissionStatus.Granted,
            Microsoft.Maui.ApplicationModel.PermissionStatus.Limited => PermissionStatus.Granted,
            Microsoft.Maui.ApplicationModel.PermissionStatus.Unknown => PermissionStatus.RequestNeeded,
            _ => PermissionStatus.Denied
        };
    }
}
