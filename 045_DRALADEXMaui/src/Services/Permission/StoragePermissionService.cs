/*
 * Requests the storage permission and reports whether it was granted, using a completion source
 * created anew for each call. The request result maps to true only for Granted. When the status is
 * RequestNeeded, a confirm dialog is shown and the platform settings are opened before the caller
 * receives its false result.
 */
namespace DRALADEX.Maui.Services.Permission
{
    using Component.Localization;
    using Component.Permission.Abstractions.Enums;
    using Component.Permission.Abstractions.Models;
    using DRALADEX.Core.Localization;
    using DRALADEX.Core.Services;
    using DRALADEX.Core.Services.Notifications;
    using DRALADEX.Core.Services.Permission;
    using DRALADEX.Core.ViewModels.Permission;
    using DRALADEX.Core.ViewModels.Utilities;

    public class StoragePermissionService : IStoragePermissionService
    {
        private readonly IPermissionViewModelUtility _permissionUtility;
        private readonly INotificationHelper _notificationHelper;
        private readonly IPlatformUtility _platformUtility;
        /// <summary>
        /// Reassigned at the start of every RequestStoragePermissions call and completed in every
        /// branch of StoragePermissionRequestResult, so the awaited task never stays pending once
        /// the request returns.
        /// </summary>
        private TaskCompletionSource<bool> _storagePermissionTaskCompletionSource;

        public StoragePermissionService(IPermissionViewModelUtility permissionUtility, IPlatformUtility platformUtility, INotificationHelper notificationHelper)
        {
            _permissionUtility = permissionUtility;
            _platformUtility = platformUtility;
            _notificationHelper = notificationHelper;         
        }

        private async Task ShowCustomStoragePermissionPopup()
        {
            var dialog = _notificationHelper.CreateDialogBuilder()
                .WithLocalizedMessage(LocalizationKeys.DiscoveredDevicesStoragePermissionText)
                .WithLocalizedTitle(LocalizationKeys.Alert)
                .WithLocalizedIconName(LocalizationKeys.Ok)
                .Build();

            await _notificationHelper.ShowConfirmDialogAndWait(dialog);
            // Settings open only after the user dismisses the dialog.
            _platformUtility.GotoPlatformSettings();
        }

        private async Task StoragePermissionRequestResult(Permission permission)
        {
            if (PermissionStatus.Granted == permission.Status)
            {
                _storagePermissionTaskCompletionSource.TrySetResult(true);
            }
            else if(PermissionStatus.RequestNeeded == permission.Status)
            {
                // The result is set before the popup, but RequestStoragePermissions still returns
                // only after the popup and settings step finish, because RequestPermission awaits
                // this whole method.
                _storagePermissionTaskCompletionSource.TrySetResult(false);
                await ShowCustomStoragePermissionPopup();
            }
            else
            { 
                // Denied and any other status are reported as false without a dialog.
                _storagePermissionTaskCompletionSource.TrySetResult(false);
            }
        }

        private async Task RequestPermission()
        {
            var permission = await _permissionUtility.RequestPermission(PermissionType.Storage,false, new TaskCompletionSource<bool>());
            await StoragePermissionRequestResult(permission);
        }

        public async Task<bool> RequestStoragePermissions()
        {
            _storagePermissionTaskCompletionSource = new TaskCompletionSource<bool>();
            await RequestPermission();
            return await _storagePermissionTaskCompletionSource.Task;
        }
    }
}
