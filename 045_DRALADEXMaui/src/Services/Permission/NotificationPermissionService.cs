/*
 * Asks for the notification permission on Android 13 and later. If the user still refuses, it
 * shows an explanatory dialog and then opens the app's settings page. The check, the system
 * request and the fallback dialog run in that order, each one only if the previous step did not
 * end in Granted.
 */
namespace DRALADEX.Maui.Services.Permission
{
    using Component.Localization;
    using Component.Notifications;
    using Component.Permission.Abstractions.Bluetooth;
    using Component.Permission.Abstractions.Enums;
    using global::Component.Contracts;
    using DRALADEX.Core.Localization;
    using DRALADEX.Core.Services.Notifications;
    using DRALADEX.Core.Services.Permission;
    using DRALADEX.Core.Services.Utilities;

    public class NotificationPermissionService : INotificationPermissionService
    {
        /// <summary>
        /// API level 33 is the first level with a runtime notification permission; on lower levels
        /// RequestNotificationPermission does nothing.
        /// </summary>
        private const int androidApiLevel = 33;
        private readonly INotificationHelper _notificationHelper;
        private readonly IPlatformService _platformService;
        private readonly INotificationsPermissionManager _notificationsPermissionManager;
        private readonly ILocalizationService _localizationService;

        public NotificationPermissionService(INotificationHelper notificationHelper, INotificationsPermissionManager notificationsPermissionManager, IPlatformService platformservice,ILocalizationService localizationService)
        {
            _notificationHelper = notificationHelper;
            _platformService = platformservice;
            _notificationsPermissionManager = notificationsPermissionManager;
            _localizationService = localizationService;
        }

        public async Task RequestNotificationPermission()
        {
            if ((int)global::Android.OS.Build.VERSION.SdkInt >= androidApiLevel)
            {
                // The second tuple element is discarded and only the status decides; a status of
                // Granted skips the system prompt entirely.
                var (status, _) = await _notificationsPermissionManager.CheckPermissionStatus();
                if (status is not PermissionStatus.Granted)
                {
                    var (requestResult, _) = await _notificationsPermissionManager.RequestPermission();
                    if (requestResult is not PermissionStatus.Granted)
                    {
                      // Any result other than Granted, whether denied or still undetermined, leads
                      // to the dialog and then the settings page.
                      await DisplayUserToEnableNotificationPermissionInSettingsAlert();
                    }
                }
            }
        }

        public async Task DisplayNotificationPermissionNotGrantedAlert()
        {
            // The message is filled in with the localized brand name as its format argument.
            var confirmDialogBuilder = _notificationHelper.CreateDialogBuilder()
                .WithLocalizedMessage(LocalizationKeys.NotificationPermissionRequestMsg, _localizationService.GetLocalizedString(LocalizationKeys.BrandName))
                .WithLocalizedTitle(LocalizationKeys.NotificationPermissionRequestTitle)
                .WithIconName("connexx_warning");

            await _notificationHelper.ShowConfirmDialogAndWait(confirmDialogBuilder);

        }

        public async Task DisplayUserToEnableNotificationPermissionInSettingsAlert()
        {
            await DisplayNotificationPermissionNotGrantedAlert();
            // Settings are opened only after the dialog has been confirmed and awaited.
            _platformService.OpenSettingsPage();
        }
    }
}
