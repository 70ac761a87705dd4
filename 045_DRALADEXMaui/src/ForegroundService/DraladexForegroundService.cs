/*
 * Runs a connected-device foreground service that keeps the app alive in the background behind a
 * persistent status bar notification. A start command creates the notification channel, builds the
 * notification and promotes the service to the foreground, while a start command with the stop
 * action removes it again and stops the service. Binding hands clients a ForegroundBinder that
 * exposes this instance, and removing the app's task sets a static flag on App. The logger,
 * localization service and notification manager are obtained when the service is constructed.
 */
namespace DRALADEX.Maui.ForegroundService
{
    using Android.App;
    using Android.Content;
    using Android.Graphics;
    using Android.Media;
    using Android.Net;
    using Android.OS;
    using Android.Runtime;
    using global::Component.Contracts;
    using global::Component.Contracts.Logger;
    using DryIoc;
    using Microsoft.Extensions.Logging;
    using DRALADEX.Core;
    using DRALADEX.Core.Localization;

    /// <summary>
    ///     Service that ensures that the RTApp is not stopped when it is moved to the background.
    /// </summary>
    /// <remarks>
    ///     Use this service to achieve an icon in the notification bar, to display any changes to the user, and to achieve a longer life for your app.
    /// </remarks>
#pragma warning disable CA1416
    [Service(ForegroundServiceType = global::Android.Content.PM.ForegroundService.TypeConnectedDevice)]
    public class DraladexForegroundService : Service
    {
        /// <summary>
        /// Channel id shared by the channel created in OnStartCommand and the notification builder,
        /// so both must stay equal.
        /// </summary>
        private const string RtAppChannelId = "RtApp_Channel_0";
        /// <summary>
        /// Extra key put on the notification's tap intent, with IntentIdentifier as its value.
        /// </summary>
        internal static readonly string IntentIdentifierKey = "Intent_Identifier_Key";
        public static readonly int ServiceId = 1337;
        /// <summary>
        /// Request code of the tap pending intent; with UpdateCurrent a rebuilt notification
        /// replaces the extras of the existing pending intent instead of creating another one.
        /// </summary>
        public static readonly int PendingIntentId = 1338;

        private readonly ILogger<DraladexForegroundService> _logger;
        private readonly ILocalizationService _localizationService;
        private readonly NotificationManager _notificationManager;
        private readonly Context _context = Android.App.Application.Context;

        private Notification _notification;

        public static string IntentIdentifier => "START_FROM_NOTIFICATION";

        public IBinder Binder { get; private set; }

        public DraladexForegroundService()
            : base()
        {
            // App.Container must already be built when Android constructs the service, because the
            // dependencies are resolved here rather than passed in.
            _logger = App.Container.Resolve<ILogger<DraladexForegroundService>>();
            _localizationService = App.Container.Resolve<ILocalizationService>();
            _notificationManager = (NotificationManager)_context.GetSystemService(NotificationService);
        }

        public override IBinder OnBind(Intent intent)
        {
            _logger.LogTrace("Bound the foreground service");
            Binder = new ForegroundBinder(this);
            return Binder;
        }

        public override void OnCreate()
        {
            _logger.LogTrace("Created the foreground service");
            base.OnCreate();
        }

        public override void OnDestroy()
        {
            _logger.LogTrace("Destroyed the foreground service");
            base.OnDestroy();
        }

        public override void OnTaskRemoved(Intent rootIntent)
        {
            _logger.LogTrace("Removed the foreground service task");
            // Records in a static flag that the user removed the app's task while the service was
            // running.
            App.IsTaskRemovedFromForgroundService = true;
            base.OnTaskRemoved(rootIntent);
        }

        public override void OnRebind(Intent intent)
        {
            _logger.LogTrace("Rebound the service with intent {0}", intent);
            base.OnRebind(intent);
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // Android passes a null intent when it restarts a sticky service after killing it; the
            // service then keeps running without posting a new notification.
            if (intent == null)
            {
                _logger.LogTrace("OnStartCommand: Intent is null");
                return StartCommandResult.Sticky;
            }

            // The stop action takes the service out of the foreground, removing its notification,
            // and then stops it; Sticky is still returned.
            if (intent.Action == "ACTION_STOP_SERVICE")
            {
                _logger.LogTrace("Stopped the foreground service");
                StopForeground(true);
                StopSelf();
                return StartCommandResult.Sticky;
            }

            string channelName = _localizationService.GetLocalizedString(LocalizationKeys.ForegroundServiceChannelName);

            var notificationChannel = new NotificationChannel(
                RtAppChannelId,
                channelName,
                NotificationImportance.Default);
            _logger.LogTrace("Created notification channel {0} for the foreground service", channelName);

            // A null sound and no badge keep the persistent notification silent and unobtrusive.
            notificationChannel.SetSound(null, null);
            notificationChannel.SetShowBadge(false);
            // If the manager is missing, the channel is not created, but the notification is still
            // built and posted on this channel id.
            if (_notificationManager == null)
            {
                _logger.LogError("Could not create the notification channel, because the notification manager is null");
            }
            else
            {
                _notificationManager.CreateNotificationChannel(notificationChannel);
            }

            CreateNotification();

            // The type passed here matches the connected-device type declared in the Service
            // attribute.
            StartForeground(ServiceId, _notification, global::Android.Content.PM.ForegroundService.TypeConnectedDevice);
            _logger.LogTrace("Started the foreground service");

            return StartCommandResult.Sticky;
        }

        private void CreateNotification()
        {
            string title = _localizationService.GetLocalizedString(LocalizationKeys.ForegroundServiceStatusText);
            string tapMessage = _localizationService.GetLocalizedString(LocalizationKeys.FgsTapMessageAccessText);
            string detailMessage = _localizationService.GetLocalizedString(LocalizationKeys.ForegroundServiceDetailText);

            // Create an intent that's executed when the notification is tapped.
            var intent = new Intent(this, typeof(MainActivity));
            intent.PutExtra(IntentIdentifierKey, IntentIdentifier);
            var pendingIntent = PendingIntent.GetActivity(this, PendingIntentId, intent, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);

            // Drawable resources are looked up by name at run time rather than through generated
            // resource ids.
            var smallIconId = Application.Context.Resources.GetIdentifier("foregroundservicestatusbar", "drawable", Application.Context.PackageName);
            // The empty big title set first is replaced by the later SetBigContentTitle(title), so
            // the expanded view shows the same title as the collapsed one; tapping opens
            // MainActivity through the pending intent.
            var builder = new Notification.Builder(_context, RtAppChannelId)
                .SetContentTitle(title)
                .SetContentText(tapMessage)
                .SetStyle(new Notification.BigTextStyle().SetBigContentTitle(string.Empty)?.BigText(detailMessage)?.SetBigContentTitle(title))
                .SetAutoCancel(false)
                .SetNumber(0)
                .SetSmallIcon(smallIconId)
                .SetOnlyAlertOnce(true)
                .SetContentIntent(pendingIntent);

            var largeIconId = Application.Context.Resources.GetIdentifier("foregroundservicenotification", "drawable", Application.Context.PackageName);
            // The large icon is decoded from the resource and scaled to 80 by 80 pixels with
            // filtering.
            var largeIcon = Bitmap.CreateScaledBitmap(BitmapFactory.DecodeResource(Application.Context.Resources, largeIconId), 80, 80, true);
            builder.SetLargeIcon(largeIcon);

            _notification = builder.Build();
        }
    }

#pragma warning restore CA1416
}
