/*
 * Drives the page shown after a denied permission request. Navigation passes in the permission
 * type and a completion source. The settings command registers this view model with the shared
 * holder and then opens the platform settings. PermissionCallback, called on the user's return,
 * clears the holder and completes the source, which releases whoever awaits it. The holder has to
 * be set before leaving for settings, or the return cannot be routed back to this instance.
 */
using System.Threading.Tasks;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.Permission.Abstractions.Enums;
using DRALADEX.Core.ViewModels.Utilities;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.Permission
{
    /// <summary>
    /// Shown for a permission the phone no longer asks for: sends the user to the app's page in the
    /// phone's settings and reports their return.
    /// </summary>
    public class PermissionViewModel : PropertyChangedHandlerBase, INavigableTo
    {
        public const string PermissionTypeKey = "PermissionType";
        public const string SettingsReturnedKey = "SettingsReturned";

        private readonly IPermissionIntentViewModelHolder _permissionIntentViewModelHolder;
        /// <summary>
        /// Supplied by the caller through navigation, and completing it signals the return from
        /// settings. It stays null until a navigation passes one.
        /// </summary>
        private TaskCompletionSource<bool> _settingsReturned;
        private PermissionType _permissionType;

        public PermissionViewModel(IPlatformUtility platformUtility, IPermissionIntentViewModelHolder permissionIntentViewModelHolder)
        {
            _permissionIntentViewModelHolder = permissionIntentViewModelHolder;
            GoToSettingsCommand = new AsyncCommand(_ =>
            {
                // Registers this instance as the target of the return callback before the settings
                // screen opens.
                _permissionIntentViewModelHolder.CurrentCallbackHandler = this;
                platformUtility.GotoPlatformSettings();
                return Task.CompletedTask;
            });
        }

        public PermissionType PermissionType
        {
            get => _permissionType;
            private set => SetValue(ref _permissionType, value);
        }

        public IAsyncCommand GoToSettingsCommand { get; }

        public Task OnNavigatedTo(INavigationParameters parameters)
        {
            // Each key is read on its own, so a missing key keeps the previous value, and null
            // parameters change nothing.
            if (parameters != null && parameters.TryGetValue(PermissionTypeKey, out PermissionType permissionType))
            {
                PermissionType = permissionType;
            }

            if (parameters != null && parameters.TryGetValue(SettingsReturnedKey, out TaskCompletionSource<bool> settingsReturned))
            {
                _settingsReturned = settingsReturned;
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Called when the user comes back from the phone's settings.
        /// </summary>
        public void PermissionCallback()
        {
            // Clearing the holder first keeps a later return from being routed here again.
            // TrySetResult makes a repeated callback harmless, and a missing source is skipped.
            _permissionIntentViewModelHolder.CurrentCallbackHandler = null;
            _settingsReturned?.TrySetResult(true);
        }
    }
}
