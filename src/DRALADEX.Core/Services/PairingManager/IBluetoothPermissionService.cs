using System.Threading.Tasks;

namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// The phone's Bluetooth permission (the platform asks the user).
    /// </summary>
    public interface IBluetoothPermissionService
    {
        Task<bool> IsBluetoothPermissionGranted();

        Task DisplayBluetoothPermissionNotGrantedAlert();

        Task DisplayUserToEnableBluetoothPermissionInSettingsAlert();
    }
}
