/*
 * Contract for requesting notification permission and for the alerts shown when it is refused.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Permission
{
    public interface INotificationPermissionService
    {
        Task RequestNotificationPermission();

        Task DisplayNotificationPermissionNotGrantedAlert();

        Task DisplayUserToEnableNotificationPermissionInSettingsAlert();
    }
}
