/*
 * Android-side checks and prompts needed before Bluetooth hearing-aid discovery: location
 * permission, location services, Google Play Services availability, and the related alert dialogs.
 * From Android 12 (API 31, S) onward, location permission and location services are treated as
 * satisfied. Location settings are queried through the Google location API client manager. Its
 * result event, the MainActivity's resolution result event, and timeout or cancellation callbacks
 * all race to complete shared TaskCompletionSource fields. The awaiting method then unsubscribes
 * and disconnects. Because those sources are fields, only one location query or request should be
 * in flight at a time.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.OS;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Extensions;
using Component.Contracts;
using Component.Permission.Abstractions.Enums;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Utilities;
using RENBEVIA.Foundation.Logger;
using DRALADEX.Core.Interfaces;
using DRALADEX.Core.Localization;
using DRALADEX.Core.ViewModels.Permission;
using DRALADEX.Core.ViewModels.Utilities;
using DRALADEX.Maui.ApplicationLayer.Managers;
using DRALADEX.Maui.ApplicationLayer.Uitilities;
using Microsoft.Maui.ApplicationModel;
using Android.App;
using PermissionStatus = Microsoft.Maui.ApplicationModel.PermissionStatus;
using IPermissionViewModelUtility = DRALADEX.Core.ViewModels.Permission.IPermissionViewModelUtility;
using Log = RENBEVIA.Foundation.Logger.Log;


using Environment = System.Environment;

namespace DRALADEX.Maui.Platform.Android.ApplicationLayer.Bluetooth
{
    public class BluetoothDiscoveryService : IBluetoothDiscoveryService, IGooglePlayServicesAvailability
    {
        /// <summary>
        /// Request code used when the location-settings resolution dialog is started, so that the
        /// activity result can be matched to it.
        /// </summary>
        public const int EnableLocationRequestCode = 1;
        /// <summary>
        /// Milliseconds, which is 30 seconds, to wait for the user to answer the resolution dialog.
        /// </summary>
        private const int UserResponseTimeout = 30000;

        private readonly IGoogleLocationApiClientManager _googleLocationApiClientManager;
        private readonly IPlatformUtility _platformUtility;
        private readonly INotificationHelper _notificationHelper;
        private readonly ILocalizationService _localizationService;
        private readonly IAppCenterTracker _appCenterTracker;
        private readonly IBrandingService _brandingService;
        private readonly IPermissionViewModelUtility _permissionViewModelUtility;
        /// <summary>
        /// Completed by LocationStatusResultChanged with the activity result of the resolution
        /// dialog.
        /// </summary>
        private TaskCompletionSource<Result> _getUserResultTaskCompletionSource;
        /// <summary>
        /// Completed by the status-check handler or by the 5-second fallback in
        /// IsLocationAlreadyEnabled.
        /// </summary>
        private TaskCompletionSource<bool> _getLocationEnabledStatusTaskCompletionSource;
        /// <summary>
        /// Completed by the request handler, by WaitForUserResponse, or by the cancellation
        /// callback.
        /// </summary>
        private TaskCompletionSource<bool> _requestLocationEnabledStatusTaskCompletionSource;

        private const string IconNameForShowImageDialog = "illustration_open_hearing_aids";
        private const string IconNameForShowImageDialogInVibe = "Illustration_Open_hearing_aids_vibe";
        /// <summary>
        /// Set once a permission request comes back Denied, and never reset here.
        /// </summary>
        public bool UserRequestedNotToAskForLocationPermissionsAgain { get; private set; }
        public bool ShouldShowRebootHearingSystemNotification { get; set; } = true;

        /// <summary>
        /// Written only by IsLocationAlreadyEnabled.
        /// </summary>
        private bool LocationIsEnabled { get; set; }

        public BluetoothDiscoveryService(IGoogleLocationApiClientManager googleLocationApiClientManager,
                                         IPlatformUtility platformUtility,
                                         INotificationHelper notificationHelper,
                                         ILocalizationService localizationService,
                                         IAppCenterTracker appCenterTracker,
                                         IBrandingService brandingService,
                                         IPermissionViewModelUtility permissionViewModelUtility)
        {
            _googleLocationApiClientManager = googleLocationApiClientManager;
            _platformUtility = platformUtility;
            _appCenterTracker = appCenterTracker;
            _notificationHelper = notificationHelper;
            _localizationService = localizationService;
            _brandingService = brandingService;
            _permissionViewModelUtility = permissionViewModelUtility;
        }

        public async Task<bool> IsLocationPermissionGranted(CancellationToken cancellationToken)
        {
            // From Android 12 onward, BLE scanning uses the Bluetooth runtime permissions instead
            // of location, so this check is skipped.
            if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.S)
            {
                return true;
            }

            if (await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>() != PermissionStatus.Granted)
            {
                // The caller's token is not forwarded; the request runs with
                // CancellationToken.None.
                await RequestLocationPermission(CancellationToken.None);
            }

            // Status is read again after the request, so the answer reflects what the user chose,
            // not the request's return value.
            return await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>() == PermissionStatus.Granted;
        }

        public async Task<Component.Permission.Abstractions.Enums.PermissionStatus> RequestLocationPermission(CancellationToken cancellationToken)
        {
            try
            {
                // The last argument is a fresh completion source that this method never observes.
                var permission = await _permissionViewModelUtility.RequestPermission(PermissionType.Location, false, new TaskCompletionSource<bool>());
                if (permission.Status == Component.Permission.Abstractions.Enums.PermissionStatus.Denied)
                {
                    // Only Denied sets the flag. Other non-granted statuses leave it unchanged.
                    UserRequestedNotToAskForLocationPermissionsAgain = true;
                }

                return permission.Status;
            }
            catch (Exception exception)
            {
                RENBEVIA.Foundation.Logger.Log.Exception(exception);
                // Failures are logged and mapped to Unknown instead of being thrown to the caller.
                return Component.Permission.Abstractions.Enums.PermissionStatus.Unknown;
            }
        }

        public async Task DisplayLocationPermissionNotGrantedAlert()
        {
            var dialog = _notificationHelper.CreateDialogBuilder()
                                            .WithLocalizedMessage(LocalizationKeys.LocationPermissionNotGranted)
                                            .WithLocalizedTitle(LocalizationKeys.LocationPermissionNotGrantedTitle)
                                            .WithIconName("connexx_warning")
                                            .Build();
            // ShowConfirmDialog is used here rather than the AndWait variant that the settings
            // alert below uses.
            await _notificationHelper.ShowConfirmDialog(dialog);
        }

        public async Task DisplayUserToEnableLocationPermissionInSettingsAlert()
        {
            var dialog = _notificationHelper.CreateDialogBuilder()
                                            .WithLocalizedMessage(LocalizationKeys.LocationPermissionDoNotAskAgain)
                                            .WithLocalizedTitle(LocalizationKeys.LocationPermissionDoNotAskAgainTitle)
                                            .WithIconName("connexx_warning")
                                            .Build();

            // Waits for the dialog to close before opening settings, so the settings screen does
            // not appear under the alert.
            await _notificationHelper.ShowConfirmDialogAndWait(dialog);
            _platformUtility.GotoPlatformSettings();
        }

        public async Task<bool> IsLocationServiceEnabled(CancellationToken cancellationToken)
        {
            if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.S)
            {
                return true;
            }

            // Devices without Play Services cannot be queried, so location is assumed on and the
            // caller is not blocked.
            if (!IsGooglePlayServicesAvailable())
            {
                Log.Message("Device does not support Google Play Services, just assume all preconditions are fulfilled");
                return true;
            }

            return await IsLocationAlreadyEnabled(cancellationToken);
        }

        public async Task<bool> RequestToEnableLocationServices(CancellationToken cancellationToken)
        {
            try
            {
                // Created before subscribing, so a result event that arrives right after
                // connecting has a source to complete.
                _requestLocationEnabledStatusTaskCompletionSource = new TaskCompletionSource<bool>();

                // Cancellation resolves the request as false through the shared cancelled
                // callback.
                CancellationTokenRegistration registration = cancellationToken.Register(OnGetLocationEnabledStatusCancelled());
                _googleLocationApiClientManager.LocationStatusResultEventHandler += OnLocationRequestResultReceived;
                _googleLocationApiClientManager.ConnectToLocationStatusApi();

                // Completes with true on Success, false on failure or cancellation, or later,
                // after the resolution dialog, through WaitForUserResponse.
                bool result = await _requestLocationEnabledStatusTaskCompletionSource.Task;

                registration.Dispose();

                // Disconnects and unsubscribes only after a result, so the handler stays attached
                // while the resolution dialog is open.
                _googleLocationApiClientManager.DisconnectToLocationStatusApi();
                _googleLocationApiClientManager.LocationStatusResultEventHandler -= OnLocationRequestResultReceived;

                Log.Message(LocationIsEnabled ? "Location is enabled." : "Location is not enabled.");

                return result;
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                return false;
            }
        }

        private void OnLocationRequestResultReceived(object sender, CustomEventArguments args)
        {
            // Events without a settings result are ignored, and the wait continues until another
            // event or cancellation.
            if (args?.LocationSettingsResult == null)
            {
                return;
            }

            Statuses locationSettingsResultStatus = args.LocationSettingsResult.Status;

            switch (locationSettingsResultStatus.StatusCode)
            {
                case LocationSettingsStatusCodes.Success:
                    _requestLocationEnabledStatusTaskCompletionSource?.TrySetResult(true);
                    break;

                case LocationSettingsStatusCodes.ResolutionRequired:
                    // Shows the system dialog that lets the user turn location on. Its outcome
                    // arrives through MainActivity, not through this event.
                    locationSettingsResultStatus.StartResolutionForResult(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity, EnableLocationRequestCode);

                    // Runs the wait off the event thread. WaitForUserResponse then completes the
                    // request source with the user's choice or times out after 30 seconds.
                    Task.Run(async () =>
                    {
                        await WaitForUserResponse(new CancellationTokenSource(UserResponseTimeout).Token);
                    });
                    break;

                // The settings cannot be changed from the app, so the request reports false.
                case LocationSettingsStatusCodes.SettingsChangeUnavailable:
                    _requestLocationEnabledStatusTaskCompletionSource?.TrySetResult(false);
                    break;
                default:
                    _requestLocationEnabledStatusTaskCompletionSource?.TrySetResult(false);
                    break;
            }
        }

        public async Task DisplayLocationServicesRequiredAlert()
        {
            var dialog = _notificationHelper.CreateDialogBuilder()
                                            .WithLocalizedMessage(LocalizationKeys.EnableLocation)
                                            .WithLocalizedTitle(LocalizationKeys.EnableLocationTitle)
                                            .Build();
            await _notificationHelper.ShowConfirmDialogAndWait(dialog);
        }

        public async Task DisplayLocationServicesNotEnabledAlert()
        {
            var dialog = _notificationHelper.CreateDialogBuilder()
                                            .WithLocalizedMessage(LocalizationKeys.LocationServicesNotEnabled)
                                            .WithLocalizedTitle(LocalizationKeys.LocationServicesNotEnabledTitle)
                                            .Build();
            await _notificationHelper.ShowConfirmDialog(dialog);
        }

        public bool IsGooglePlayServicesAvailable()
        {
            // Any code other than Success, such as missing or outdated services, counts as
            // unavailable.
            int result = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(global::Android.App.Application.Context);

            bool available = result == ConnectionResult.Success;
            Log.Message(available ? "Google Api available" : $"Google Api not available: {result}");
            // Each availability check also sends an analytics event.
            TrackGooglePlayServicesEvent(available);
            return available;
        }

        private async Task<bool> IsLocationAlreadyEnabled(CancellationToken cancellationToken)
        {
            // Default registrations let the finally block dispose them safely even if setup throws
            // first.
            CancellationTokenRegistration timeoutRegistration = default;
            CancellationTokenRegistration registration = default;

            try
            {
                _getLocationEnabledStatusTaskCompletionSource = new TaskCompletionSource<bool>();
                // After 5 seconds without an answer from the location API, the status is assumed
                // enabled, as the log message states.
                var timeoutCancellationToken = new CancellationTokenSource(5000).Token;

                timeoutRegistration = timeoutCancellationToken.Register(() =>
                {
                    Log.Message("Request did not return, so we assume it is granted - be aware that this is error-prone");
                    _getLocationEnabledStatusTaskCompletionSource?.TrySetResult(true);
                });

                registration = cancellationToken.Register(OnGetLocationEnabledStatusCancelled());
                _googleLocationApiClientManager.LocationStatusResultEventHandler += OnLocationStatusResultReceived;
                _googleLocationApiClientManager.ConnectToLocationStatusApi();
                // Completes with the first of the following: the status event, the 5-second
                // fallback, or anything else that completes this shared source.
                LocationIsEnabled = await _getLocationEnabledStatusTaskCompletionSource.Task;

                _googleLocationApiClientManager.DisconnectToLocationStatusApi();
                _googleLocationApiClientManager.LocationStatusResultEventHandler -= OnLocationStatusResultReceived;
                // Cleared so that late events or the timeout callback find no source to complete.
                _getLocationEnabledStatusTaskCompletionSource = null;

                Log.Message(LocationIsEnabled ? "Location is enabled." : "Location is not enabled.");

                return LocationIsEnabled;
            }
            catch (OperationCanceledException exception)
            {
                Log.Exception(exception);
                // A cancellation is treated as enabled, the same optimistic default as the
                // timeout.
                return true;
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                // Other failures report location as not enabled.
                return false;
            }
            finally
            {
                registration.Dispose();
                timeoutRegistration.Dispose();
            }
        }

        private void OnLocationStatusResultReceived(object sender, CustomEventArguments args)
        {
            if (args?.LocationSettingsResult == null)
            {
                return;
            }

            // Only Success counts as enabled. ResolutionRequired and every other code report false
            // without showing any dialog.
            bool locationIsEnabled = args.LocationSettingsResult.Status.StatusCode == LocationSettingsStatusCodes.Success;
            _getLocationEnabledStatusTaskCompletionSource?.TrySetResult(locationIsEnabled);
        }

        /// <summary>
        /// Returns a new delegate on each call. It always completes the request source, whichever
        /// token it is registered on.
        /// </summary>
        private Action OnGetLocationEnabledStatusCancelled()
        {
            return () =>
            {
                Log.Error("Getting Location enabled status was cancelled.");
                _requestLocationEnabledStatusTaskCompletionSource?.TrySetResult(false);
            };
        }

        private async Task WaitForUserResponse(CancellationToken cancellationToken)
        {
            if (Microsoft.Maui.ApplicationModel.Platform.CurrentActivity is MainActivity activity)
            {
                // Replaced on each wait, so only the latest resolution dialog's result is
                // observed.
                _getUserResultTaskCompletionSource = new TaskCompletionSource<Result>();

                activity.OnLocationStatusResultChange += LocationStatusResultChanged;
                CancellationTokenRegistration registration = cancellationToken.Register(OnGetLocationEnabledStatusCancelled());
                // Resumes when MainActivity reports the dialog result. If the 30-second token
                // fires first, the cancelled callback completes the request as false, but this
                // await keeps waiting for a result.
                Result value = await _getUserResultTaskCompletionSource.Task;
                registration.Dispose();

                // Only Result.Ok, meaning the user accepted the dialog, turns into true.
                _requestLocationEnabledStatusTaskCompletionSource?.TrySetResult(value == Result.Ok);
            }
            else
            {
                // Without a MainActivity the user's answer cannot be received, so the request
                // fails at once.
                _requestLocationEnabledStatusTaskCompletionSource?.TrySetResult(false);
            }
        }

        private void LocationStatusResultChanged(object sender, Result e)
        {
            Log.Message($"User result is {e.ToString()}");
            _getUserResultTaskCompletionSource?.TrySetResult(e);
        }

        public async Task RequestUserToRebootHearingSystem()
        {
            // The Vibe login feature selects a different illustration. The message is the same in
            // both branches.
            if (await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.VibeLogin) == FeatureStatus.Enabled)
            {
                await _notificationHelper.ShowImageDialog(_localizationService.GetLocalizedString(LocalizationKeys.AndroidBluetoothPageRebootHi), IconNameForShowImageDialogInVibe);
            }
            else
            {
                await _notificationHelper.ShowImageDialog(_localizationService.GetLocalizedString(LocalizationKeys.AndroidBluetoothPageRebootHi), IconNameForShowImageDialog);
            }
        }

        private void TrackGooglePlayServicesEvent(bool googlePlayServiceAvailable)
        {
            var properties = new Dictionary<string, string>
            {
                { "Google Play Services", googlePlayServiceAvailable ? "Available" : "Unavailable" }
            };

            // The event name is fixed, and the single property records availability.
            _appCenterTracker.TrackEvents($"Setup Selection", properties);
        }
    }
}
