using System.Threading.Tasks;
using Component.Permission.Abstractions.Enums;

namespace Component.Permission.Abstractions.Manager
{
    /// <summary>
    /// One runtime permission of the phone: its status and the request for it. The second value
    /// tells whether the phone asks to explain the permission before requesting it again.
    /// </summary>
    public interface IPermissionManager
    {
        Task<(PermissionStatus permissionStatus, bool shouldShowRationale)> CheckPermissionStatus();

        Task<(PermissionStatus permissionStatus, bool shouldShowRationale)> RequestPermission();
    }
}
