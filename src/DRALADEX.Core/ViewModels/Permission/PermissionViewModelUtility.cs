/*
 * Requests a permission through the manager registered for its type. When the permission is denied
 * and the caller allows it, the code falls back to the settings page. That fallback navigates to
 * the permission page with the type and the caller's completion source. It then waits until
 * PermissionViewModel completes the source on the user's return, checks the status again and
 * leaves the page. The result pairs the type with the final status.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Core.Navigation;
using Component.Permission.Abstractions.Bluetooth;
using Component.Permission.Abstractions.Enums;
using Component.Permission.Abstractions.Manager;
using Component.Permission.Maui.Android;
using DRALADEX.Navigation.Contracts;
using PermissionStatus = Component.Permission.Abstractions.Enums.PermissionStatus;

namespace DRALADEX.Core.ViewModels.Permission
{
    public class PermissionViewModelUtility : IPermissionViewModelUtility
    {
        private readonly INavigationService _navigationService;
        /// <summary>
        /// Fixed map from type to manager. Bluetooth and notifications are injected, and location
        /// and storage are built here from Android permission names. A type missing from the map
        /// makes the indexer throw KeyNotFoundException.
        /// </summary>
        private readonly IReadOnlyDictionary<PermissionType, IPermissionManager> _permissionManagers;

        public PermissionViewModelUtility(
            INavigationService navigationService,
            IBluetoothPermissionManager bluetoothPermissionManager,
            INotificationsPermissionManager notificationsPermissionManager)
        {
            _navigationService = navigationService;
            _permissionManagers = new Dictionary<PermissionType, IPermissionManager>
            {
                [PermissionType.Bluetooth] = bluetoothPermissionManager,
                [PermissionType.Notifications] = notificationsPermissionManager,
                [PermissionType.Location] = new LocationPermissionManager(),
                [PermissionType.Storage] = new StoragePermissionManager()
            };
        }

        public async Task<Component.Permission.Abstractions.Models.Permission> RequestPermission(PermissionType permissionType, bool showPermissionPage, TaskCompletionSource<bool> settingsReturned)
        {
            var permissionManager = _permissionManagers[permissionType];
            // Only the status of the returned pair is used.
            var (status, _) = await permissionManager.RequestPermission();

            // Any other status, or a denial with showPermissionPage false, returns the first
            // result directly.
            if (status == PermissionStatus.Denied && showPermissionPage)
            {
                await _navigationService.NavigateAsync(DraladexViewPaths.PermissionPage, new NavigationParameters
                {
                    { PermissionViewModel.PermissionTypeKey, permissionType },
                    { PermissionViewModel.SettingsReturnedKey, settingsReturned }
                });
                // Waits until the user returns from settings. settingsReturned must be non-null
                // here, and if it never completes, this call never returns.
                await settingsReturned.Task;
                (status, _) = await permissionManager.CheckPermissionStatus();
                // Leaves the permission page opened above.
                await _navigationService.GoBackAsync();
            }

            return new Component.Permission.Abstractions.Models.Permission { Type = permissionType, Status = status };
        }

        /// <summary>
        /// Manager for fine location, built on the shared PermissionManager from the Android
        /// permission name.
        /// </summary>
        private sealed class LocationPermissionManager() : PermissionManager(global::Android.Manifest.Permission.AccessFineLocation)
        {
        }

        private sealed class StoragePermissionManager() : PermissionManager(global::Android.Manifest.Permission.WriteExternalStorage)
        {
        }
    }
}
