/*
 * Implements the shared platform contract on Android. Some answers come straight from Build,
 * system services and system settings. Others are delegated to injected helpers: Play Services
 * availability to DraladexDroidUtility, settings navigation to IPlatformUtility, error text to
 * localization, and token state to INotificationTokens.
 */
using System;
using Android.App;
using Android.OS;
using Android.Text.Format;
using Android.Util;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels.Utilities;
using Component.Contracts;
using Java.Util;

namespace DRALADEX.Maui.Services.Utilities
{
    public class AndroidPlatformService : PlatformServices
    {
        private readonly DraladexDroidUtility _draladexDroidUtility;
        private readonly INotificationTokens _notificationTokens;
        private readonly IPlatformUtility _platformUtility;
        private readonly ILocalizationService _localizationService;

        public AndroidPlatformService(DraladexDroidUtility draladexDroidUtility, INotificationTokens notificationTokens,
            IPlatformUtility platformUtility, ILocalizationService localizationService)
        {
            _draladexDroidUtility = draladexDroidUtility;
            _notificationTokens = notificationTokens;
            _platformUtility = platformUtility;
            _localizationService = localizationService;
        }

        public override void OpenSettingsPage()
        {
            _platformUtility.GotoPlatformSettings();
        }

        public override string GetDeviceName()
        {
            // Manufacturer and model joined by one space; for example, manufacturer "M" and model
            // "A1" give "M A1".
            return Build.Manufacturer + " " + Build.Model;
        }

        public override int GetApiVersion()
        {
            // Build.VERSION.Sdk holds the API level as a string, so "34" becomes 34; a non-numeric
            // value would throw FormatException.
            return Convert.ToInt16(Build.VERSION.Sdk);
        }

        public override void ClearBadgeCount()
        {

        }

        /// <summary>
        /// Cancels every notification this app has posted, whether chat, lesson or fitting. If the
        /// service lookup does not return a NotificationManager, the null-conditional turns this
        /// into a no-op.
        /// </summary>
        public override void ClearAllAppNotifications()
        {
            (Application.Context
                .ApplicationContext
                .GetSystemService(Android.Content.Context.NotificationService) as NotificationManager)?.CancelAll();
        }

        public override void ClearAppNotification(string attributeName, string attributeValue)
        {

        }

        public override bool IsTimeTwentyFourHourFormat()
        {
            return DateFormat.Is24HourFormat(Application.Context);
        }

        public override Result<bool> CanGenerateDeviceToken()
        {
            var result = _draladexDroidUtility.IsPlayServicesAvailable();
            // The message is empty on success and holds the localized Play Services error
            // otherwise, so the Result carries text only on failure.
            var message = result ? string.Empty : _localizationService.GetLocalizedString(LocalizationKeys.GooglePlayServicesErrorMessage);

            return new Result<bool>(result, message);
        }

        public override void GenerateTokens(bool isDeviceTokenResetRequired)
        {

        }

        public override bool AreTokensGenerated()
        {
            // Only null counts as missing, so any non-null token, even an empty string, reports
            // true.
            return _notificationTokens.DeviceToken != null;
        }
    }
}
