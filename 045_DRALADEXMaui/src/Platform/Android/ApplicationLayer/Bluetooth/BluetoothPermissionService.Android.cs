/*
 * Android Bluetooth runtime-permission handling for pairing. It checks the current status,
 * requests the permission when needed, and shows an alert that can lead the user to the settings
 * page. The runtime permission applies from Android 12 (API 31, S). Below that level the
 * permission is treated as granted.
 */
using System;
using System.Threading.Tasks;
using Android.OS;
using Component.Permission.Abstractions.Bluetooth;
using Component.Permission.Abstractions.Enums;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;
using PermissionStatus = Component.Permission.Abstractions.Enums.PermissionStatus;

namespace DRALADEX.Maui.Platform.Android.ApplicationLayer.Bluetooth
{
    public class BluetoothPermissionService : IBluetoothPermissionService
    {
        private readonly INotificationHelper _notificationHelper;
        private readonly IPlatformService _platformService;
        private readonly IBluetoothPermissionManager _bluetoothPermissionManager;

        public BluetoothPermissionService(INotificationHelper notificationHelper, IPlatformService platformService, IBluetoothPermissionManager bluetoothPermissionManager)
        {
            _notificationHelper = notificationHelper;
            _platformService = platformService;
            _bluetoothPermissionManager = bluetoothPermissionManager;
        }

        public async Task<bool> IsBluetoothPermissionGranted()
        {
            // Android 11 and lower have no runtime Bluetooth permission, so the check passes
            // without prompting.
            if ((int)Build.VERSION.SdkInt < (int)BuildVersionCodes.S)
            {
                return true;
            }
            
            // Item1 of the returned tuple holds the status. The remaining elements are not used
            // here.
            var permissionStatus = await _bluetoothPermissionManager.CheckPermissionStatus();
            if (permissionStatus.Item1 == PermissionStatus.Granted)
            {
                // An already granted permission skips the system prompt.
                return true;
            }

            // Shows the system permission prompt. Only a Granted result counts as success; any
            // other status returns false.
            var requestResult = await _bluetoothPermissionManager.RequestPermission();
            return requestResult.Item1 == PermissionStatus.Granted;
        }

        public async Task DisplayBluetoothPermissionNotGrantedAlert()
        {
            var dialogBuilder = _notificationHelper.CreateDialogBuilder()
                                                   .WithLocalizedMessage(LocalizationKeys.BluetoothPermissionNotGranted)
                                                   .WithLocalizedTitle(LocalizationKeys.BluetoothPermissionNotGrantedTitle)
                                                   .WithIconName("connexx_warning");

            // The builder is passed without calling Build, unlike the location alerts, and the
            // method waits until the dialog is dismissed.
            await _notificationHelper.ShowConfirmDialogAndWait(dialogBuilder);
        }

        public async Task DisplayUserToEnableBluetoothPermissionInSettingsAlert()
        {
            await DisplayBluetoothPermissionNotGrantedAlert();
            // Opens settings only after the alert has closed, because the awaited dialog method
            // waits for dismissal.
            _platformService.OpenSettingsPage();
        }
    }
}
