/*
 * Posts the remote fitting notification under a fixed id and takes it down again after a timeout.
 * ShowNotification does nothing while a video call activity is running. Otherwise it builds the
 * notification, registers the channel on API 26 and later, posts it and starts a one-shot
 * 30-second timer. CancelNotification and the timer callback share the cancelled flag: an explicit
 * cancel sets it, so the callback that fires later returns without acting. Tapping the
 * notification opens MainActivity with the payload and the fitting type as extras.
 */
using System.Timers;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using AndroidX.Core.App;
using Component.AudioVideoCall.Droid.Views;
using Component.CloudProMobile.CloudProgrammer.Contracts;
using Component.Contracts;
using DRALADEX.Core.Localization;
using VideoCall.Core.Models;
using RENBEVIA.Foundation.Locator.Basic;
using Log = RENBEVIA.Foundation.Logger.Log;

namespace DRALADEX.Maui.Services.PushNotification;

internal class FittingNotifier : INotifier
{
    private const string ChannelName = "Fitting";
    /// <summary>
    /// Id 3 differs from the text notifiers' id 2, so a fitting notification and a chat or lesson
    /// notification can be shown side by side. The id is also put into the tap intent as an extra.
    /// </summary>
    public const int FittingNotificationId = 3;
    private readonly NotificationManager _notificationManager;

    private readonly Context _appContext = RTApplication.AppInstance;
    private readonly IRemoteFittingService _remoteFittingService;

    /// <summary>
    /// "DRALADEX" is the same channel id that TextNotifier uses. Android keeps the first settings
    /// created for a channel id, so whichever notifier creates it first sets its name and
    /// importance.
    /// </summary>
    private readonly string ChannelID = "DRALADEX";
    private readonly ILocalizationService _localizationService;
    private System.Timers.Timer _notificationTimer;
    private const int NOTIFICATION_TIMEOUT = 30 * 1000; //30 seconds
    /// <summary>
    /// False from StartTimer until CancelNotification runs. The timer callback checks it so that it
    /// does not cancel a notification a second time.
    /// </summary>
    bool _isNotificationCancelled;

    public FittingNotifier()
    {
        _localizationService = BasicLocator.CurrentBasic.Resolve<ILocalizationService>();
        _notificationManager = (NotificationManager)Android.App.Application.Context
            .GetSystemService(Context.NotificationService);
        _remoteFittingService = BasicLocator.CurrentBasic.Resolve<IRemoteFittingService>();
    }

    public void ShowNotification(string payload)
    {
        Log.Message("Received CxxRemoteFitting Notification");
        // A running call takes precedence: while the call activity is open, no fitting
        // notification is posted and no timer is started.
        if (VideoCallActivity.IsRunning)
        {
            Log.Message("Video/Audio call is already in progress so CxxRemoteFitting Notification explicit handle not required");
            return;
        }

        var title = _localizationService.GetLocalizedString(LocalizationKeys.DirectRemoteFittingPushNotificationTitle);
        var message = _localizationService.GetLocalizedString(LocalizationKeys.DirectRemoteFittingPushNotificationBody);
        var intent = CreatePendingIntent(payload);

        var builder = new NotificationCompat.Builder(Android.App.Application.Context);

        builder.SetContentTitle(title)
            .SetContentText(message)
            .SetSmallIcon(Resource.Drawable.next)
            .SetPriority(NotificationCompat.PriorityHigh)
            .SetCategory(Notification.CategoryMessage)
            .SetAutoCancel(true)
            .SetVisibility(NotificationCompat.VisibilityPrivate)
            .SetVibrate(new long[] { 100, 200, 300, 400, 500, 400, 300, 200, 400 })
            .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
            .SetStyle(new NotificationCompat.BigTextStyle().BigText(message))
            .SetContentIntent(intent);

        // Must run before Build. On API 26 and later it sets the channel id on the builder, and a
        // notification built without an existing channel is not shown.
        CreateFittingNotificationChannel(builder);

        _notificationManager.Notify(FittingNotificationId, builder.Build());
        StartTimer();
    }

    public void CancelNotification()
    {
        _notificationManager.Cancel(FittingNotificationId);
        _isNotificationCancelled = true;
    }

    private void CreateFittingNotificationChannel(NotificationCompat.Builder notificationBuilder)
    {
        // Notification channels exist from API 26. Below that level, the builder's own priority,
        // sound and vibration settings apply instead.
        if ((int)Build.VERSION.SdkInt >= 26)
        {
            var chan1 = new NotificationChannel(ChannelID,
                ChannelName, NotificationImportance.High);
            chan1.EnableLights(true);
            chan1.LightColor = (int)Color.LightBlue;
            chan1.EnableVibration(true);
            chan1.SetVibrationPattern(new long[] { 100, 200, 300, 400, 500, 400, 300, 200, 400 });
            chan1.LockscreenVisibility = NotificationVisibility.Private;
            notificationBuilder.SetChannelId(ChannelID);
            _notificationManager.CreateNotificationChannel(chan1);
        }
    }

    private PendingIntent CreatePendingIntent(string payload)
    {
        var intent = new Intent(_appContext, typeof(MainActivity));
        intent.AddFlags(ActivityFlags.NewTask);
        intent.PutExtra(nameof(FittingNotificationId), FittingNotificationId);
        intent.PutExtra("payload", payload);
        intent.PutExtra("type", PushNotificationType.RemoteFittingNotification.ToString());
        intent.SetAction("PushNotification");

        // Request code 0 keeps this pending intent apart from the text notifier's, which uses 2.
        // OneShot lets it fire only once, and UpdateCurrent replaces the extras of a matching
        // pending intent with this payload.
        return PendingIntent.GetActivity(_appContext, 0, intent, PendingIntentFlags.OneShot | PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);
    }

    private void StartTimer()
    {
        _notificationTimer = new System.Timers.Timer(NOTIFICATION_TIMEOUT);
        _notificationTimer.Elapsed += NotificationTimerElapsed;
        _notificationTimer.AutoReset = false;
        _notificationTimer.Start();
        // Reset after Start, so an earlier cancel does not stop this notification from timing out.
        _isNotificationCancelled = false;
    }

    private void NotificationTimerElapsed(object sender, ElapsedEventArgs e)
    {
        // Unhooked and stopped first so this timer cannot call back again. System.Timers raises
        // Elapsed on a thread-pool thread, so the cancel below runs off the thread that posted the
        // notification.
        _notificationTimer.Elapsed -= NotificationTimerElapsed;
        _notificationTimer.Stop();

        if (_isNotificationCancelled)
            return;

        CancelNotification();
    }
}
