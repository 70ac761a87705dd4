/*
 * Adapts the Plugin.LocalNotification service to the app's contract types. Outgoing requests are
 * built field by field with fixed Android and iOS options. Schedules, delivered and pending lists,
 * and tapped-action events are converted with an AutoMapper mapper built from MappingProfile.
 * Tapped actions from the plugin are re-raised as LocalNotificationActionHandler events.
 */
using AutoMapper;
using Component.Contracts;
using Component.Contracts.Models;
using Plugin.LocalNotification;
using Plugin.LocalNotification.AndroidOption;
using Plugin.LocalNotification.EventArgs;
using Plugin.LocalNotification.iOSOption;
using EventArgs = Plugin.LocalNotification.EventArgs;
using LocalNotificationActionEventArgs = Component.Contracts.Models.LocalNotificationActionEventArgs;

namespace Component.Core.MAUI.Services;

/// <inheritdoc />
public class PluginLocalNotificationService : ILocalNotificationService
{
    private readonly INotificationService _notificationService;
    private readonly IMapper _mapper;

    /// <summary>
    /// Small Android icon resource used when a request gives no AppIcon.
    /// </summary>
    private const string DefaultAppIconName = "appicon";

    /// <inheritdoc />
    public event EventHandler<LocalNotificationActionEventArgs>? LocalNotificationActionHandler;

    /// <summary>
    /// Initializes a new instance of the <see cref="PluginLocalNotificationService"/> class.
    /// </summary>
    public PluginLocalNotificationService(INotificationService notificationService)
    {
        _notificationService = notificationService;

        // The mapper is built per instance from a single profile, and every Map call in this class
        // depends on that profile's mappings.
        var config = new MapperConfiguration(cfg => { cfg.AddProfile(new MappingProfile()); });
        _mapper = config.CreateMapper();

        // Subscribed once here; each tap the plugin reports is mapped and re-raised by
        // OnNotificationAction.
        _notificationService.NotificationActionTapped += OnNotificationAction;
    }

    private void OnNotificationAction(NotificationActionEventArgs e)
    {
        // Because of the null-conditional invoke, the mapped args are not built when there are no
        // subscribers.
        LocalNotificationActionHandler?.Invoke(this, _mapper.Map<LocalNotificationActionEventArgs>(e));
    }

    /// <inheritdoc />
    public Task<bool> EnableLocalPushNotifications()
    {
        return _notificationService.RequestNotificationPermission();
    }

    /// <inheritdoc />
    public async Task<bool> ShowNotification(LocalNotificationRequest? notificationRequest)
    {
        // A null request returns false without reaching the plugin.
        if (notificationRequest == null)
        {
            return false;
        }

        // The category is cast by numeric value, so both enums must keep matching values. Nested
        // initializers such as IconSmallName = { ... } set properties on objects that
        // AndroidOptions already creates rather than replacing them.
        var request = new NotificationRequest
        {
            CategoryType = (Plugin.LocalNotification.NotificationCategoryType)notificationRequest.Category,
            Title = notificationRequest.Title,
            Description = notificationRequest.Body,
            ReturningData = notificationRequest.ReturningData,
            NotificationId = notificationRequest.NotificationId,
            Schedule = _mapper.Map<NotificationRequestSchedule>(notificationRequest.Schedule),
            Android = new AndroidOptions
            {
                IconSmallName = { ResourceName = notificationRequest.AppIcon ?? DefaultAppIconName },
                IconLargeName = { ResourceName = notificationRequest.FeatureIconName },
                Color =
                {
                    Argb = notificationRequest.TextColor.ToArgb()
                },
                LaunchAppWhenTapped = true,
                Priority = AndroidPriority.Max
            },
            iOS = new iOSOptions
            {
                ApplyBadgeValue = false,
                RelevanceScore = 1.0,
                Priority = iOSPriority.TimeSensitive,
            },
        };

        // The result is the plugin's own success flag.
        return await _notificationService.Show(request);
    }

    /// <inheritdoc />
    public bool ClearNotifications(int[] notificationIds)
    {
        return _notificationService.Clear(notificationIds);
    }

    /// <inheritdoc />
    public bool ClearAllNotifications()
    {
        return _notificationService.ClearAll();
    }

    /// <inheritdoc />
    public async Task<IList<LocalNotificationRequest>> GetAllDeliveredNotifications()
    {
        // Plugin requests are mapped back to contract requests; an empty plugin list yields an
        // empty list.
        var notificationRequests = await _notificationService.GetDeliveredNotificationList();

        return _mapper.Map<IList<LocalNotificationRequest>>(notificationRequests);
    }

    /// <inheritdoc />
    public async Task<IList<LocalNotificationRequest>> GetAllPendingNotifications()
    {
        var notificationRequests = await _notificationService.GetPendingNotificationList();

        return _mapper.Map<IList<LocalNotificationRequest>>(notificationRequests);
    }
}
