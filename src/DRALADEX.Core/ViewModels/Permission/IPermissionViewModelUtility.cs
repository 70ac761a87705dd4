using System.Threading.Tasks;
using Component.Permission.Abstractions.Enums;

namespace DRALADEX.Core.ViewModels.Permission
{
    public interface IPermissionViewModelUtility
    {
        /// <summary>
        /// Asks the phone for the permission. When it is denied and <paramref name="showPermissionPage"/>
        /// is set, the permission page sends the user to the phone's settings; the permission is read
        /// again once <paramref name="settingsReturned"/> completes on their return.
        /// </summary>
        Task<Component.Permission.Abstractions.Models.Permission> RequestPermission(PermissionType permissionType, bool showPermissionPage, TaskCompletionSource<bool> settingsReturned);
    }
}
