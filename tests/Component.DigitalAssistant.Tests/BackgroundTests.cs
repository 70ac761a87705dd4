using System.Net;
using Component.Contracts.Models;
using Component.DigitalAssistant.Abstractions;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using NSubstitute;

namespace Component.DigitalAssistant.Tests;

public class BackgroundTests
{
    private static async Task<ManualTimer> EvaluationTimer(DaApp app)
    {
        await DaApp.Eventually(() => app.Timers.Any(t => t.Enabled && t.Interval == TimeSpan.FromDays(1).TotalMilliseconds));
        return app.Timers.Single(t => t.Interval == TimeSpan.FromDays(1).TotalMilliseconds);
    }

    [Fact]
    public async Task TheUsageCheckOnTheTimerSchedulesANotificationAbout70SecondsAheadWhenTheAssistantIsRarelyUsed()
    {
        using var app = new DaApp();
        var timer = await EvaluationTimer(app);
        app.InternalEvents.Add(DigitalAssistantInternalDataCollectionEvents.DA_ENABLED, TimeSpan.FromDays(30));
        app.InternalEvents.Add(DigitalAssistantInternalDataCollectionEvents.DA_USED, TimeSpan.FromDays(20));

        timer.Fire();

        await DaApp.Eventually(() => app.Notifications.GetPendingNotificationList().Result.Count == 1);
        var notification = (await app.Notifications.GetPendingNotificationList()).Single();
        Assert.Equal(111, notification.NotificationId);
        Assert.Equal("DigitalAssistant_RarelyUsed_Notification", notification.ReturningData);
        Assert.InRange((notification.Schedule.NotifyTime!.Value - DateTime.Now).TotalSeconds, 60, 70.5);
        // The next reminder waits twice as long, so the following check sends none.
        await DaApp.Eventually(() => app.Config.GetConfiguration(ConfigurationKeys.DigitalAssistantNotificationFrequencyDays).Result == TimeSpan.FromDays(14));
        app.Notifications.ClearAll();
        await app.Config.DeleteConfiguration(ConfigurationKeys.LatestDaUsageDataCollectionSyncDate);
        timer.Fire();
        // The check ends by reporting the usage, after any notification it would send.
        await DaApp.Eventually(() => app.Config.GetConfiguration(ConfigurationKeys.LatestDaUsageDataCollectionSyncDate).Result != default);
        Assert.Empty(await app.Notifications.GetPendingNotificationList());
    }

    [Fact]
    public async Task AnAssistantUsedOftenEnoughOrNeverGetsNoRarelyUsedNotification()
    {
        using var app = new DaApp();
        var timer = await EvaluationTimer(app);
        app.InternalEvents.Add(DigitalAssistantInternalDataCollectionEvents.DA_ENABLED, TimeSpan.FromDays(20));
        timer.Fire();
        for (var day = 1; day <= 5; day++)
            app.InternalEvents.Add(DigitalAssistantInternalDataCollectionEvents.DA_USED, TimeSpan.FromDays(day));
        timer.Fire();

        // The check ends by reporting the usage, after any notification it would send.
        await DaApp.Eventually(() => app.Config.GetConfiguration(ConfigurationKeys.LatestDaUsageDataCollectionSyncDate).Result != default);
        Assert.Empty(await app.Notifications.GetPendingNotificationList());
    }

    [Fact]
    public async Task TheNeverUsedBadgeShowsOnceAWeekAfterEnablingAndHidesOnFirstUse()
    {
        using var app = new DaApp();
        var usage = app.Get<IDigitalAssistantProActivityUsage>();
        var badge = new List<bool>();
        usage.ShouldShowNeverUsedIndicatorChangedEvent += (_, e) => badge.Add(e.ShouldShowNeverUsedIndicator);
        var timer = await EvaluationTimer(app);
        app.InternalEvents.Add(DigitalAssistantInternalDataCollectionEvents.DA_ENABLED, TimeSpan.FromDays(6));
        Assert.False(await usage.HasDaNeverBeenUsed());

        app.InternalEvents.Events.Clear();
        app.InternalEvents.Add(DigitalAssistantInternalDataCollectionEvents.DA_ENABLED, TimeSpan.FromDays(8));
        timer.Fire();
        await DaApp.Eventually(() => badge.SequenceEqual([true]));
        Assert.True(await usage.HasDaNeverBeenUsed());
        // The shown badge is kept in the usage record, so the next check (run to its end inside
        // Fire, as the record answers at once) shows it no more.
        Assert.Single(app.InternalEvents.Events, e => e.EventType == DigitalAssistantInternalDataCollectionEvents.DA_NEVER_USED_BADGE_SHOWN);
        timer.Fire();
        Assert.Equal([true], badge);

        await app.InternalEvents.NotifyEvent(new InternalDataCollectionEvent { EventType = DigitalAssistantInternalDataCollectionEvents.DA_USED, TimeStampUtc = DateTime.UtcNow });
        Assert.Equal([true, false], badge);
        Assert.False(await usage.HasDaNeverBeenUsed());
    }

    [Fact]
    public async Task QueuedInteractionsWaitForTheInternetAndLeaveTheQueueOnceTheBackendAccepts()
    {
        using var app = new DaApp();
        app.Internet.IsInternetConnected().Returns(false);
        var sync = app.Get<ISyncInteractionService>();
        var queue = app.Get<IInteractionRepository>();

        await sync.AddInteraction(PendingChangesType.DeletePatientData);
        await sync.AddInteraction(PendingChangesType.DeletePatientData);
        await sync.AddInteraction(PendingChangesType.RevertToHcpSettings);
        Assert.Equal([PendingChangesType.DeletePatientData, PendingChangesType.RevertToHcpSettings], queue.GetAllInteractions().Select(i => i.PendingChangeType));
        Assert.Empty(app.Backend.Requests);

        // Online again: the revert is accepted, the deletion fails and stays queued for the next try.
        app.Internet.IsInternetConnected().Returns(true);
        app.Backend.Answers[$"POST /api/app/digital-assistant/da-modifications/revert-to-original-settings/{DaApp.DaId}"] = (HttpStatusCode.OK, null);
        app.Internet.InternetConnectivityChanged += Raise.Event<EventHandler<InternetConnectivityState>>(app.Internet, InternetConnectivityState.Connected);
        await DaApp.Eventually(() => queue.GetAllInteractions().Count() == 1);
        Assert.Equal(PendingChangesType.DeletePatientData, queue.GetAllInteractions().Single().PendingChangeType);
        Assert.True(app.Backend.Received($"DELETE /api/app/digital-assistant/remove-data/{DaApp.DaId}"));

        app.Backend.Answers[$"DELETE /api/app/digital-assistant/remove-data/{DaApp.DaId}"] = (HttpStatusCode.OK, null);
        app.Timers.Single(t => t.Interval == TimeSpan.FromHours(1).TotalMilliseconds).Fire();
        await DaApp.Eventually(() => !queue.GetAllInteractions().Any());
    }

    [Fact]
    public async Task ADeviceWithAnActiveAssistantIsMarkedSupportedAndItsIdIsSyncedToTelecare()
    {
        using var app = new DaApp();
        app.Pairing.GetPairingType().Returns(PairingType.Telecare);
        app.Backend.Answers[$"POST /api/app/digital-assistant/{DaApp.DaId}"] = (HttpStatusCode.OK, null);
        var handler = app.Get<IDigitalAssistantComponentStateHandler>();
        var support = new List<bool>();
        handler.NotifyDigitalAssistantSupport += (_, e) => support.Add(e.IsDigitalAssistantSupported);

        await handler.UpdateDigitalAssistantInfo();

        Assert.Equal([true], support);
        Assert.True(await handler.IsDigitalAssistantSupported());
        Assert.Equal("SIV1:7/22/FF", await app.Config.GetConfiguration(ConfigurationKeys.LeftHiTypeUri));
        Assert.Single(app.InternalEvents.Events, e => e.EventType == DigitalAssistantInternalDataCollectionEvents.DA_ENABLED);
        Assert.True(app.Backend.Received($"POST /api/app/digital-assistant/{DaApp.DaId}"));
        Assert.True(await app.Config.GetConfiguration(ConfigurationKeys.IsDaIdSyncedToPatientService));
    }

    [Fact]
    public async Task AssistantSupportIsWithdrawnWithoutFapiAndKeptWhileASideIsDisconnected()
    {
        using var app = new DaApp();
        var handler = app.Get<IDigitalAssistantComponentStateHandler>();
        await handler.UpdateDigitalAssistantInfo();
        var support = new List<bool>();
        handler.NotifyDigitalAssistantSupport += (_, e) => support.Add(e.IsDigitalAssistantSupported);

        app.Aids.State.GetConnectionStatus(RENBEVIA.Foundation.Shared.Abstractions.Models.Side.Right).Returns(RENBEVIA.Foundation.Bluetooth.Abstractions.Models.ConnectionStatus.Disconnected);
        app.Aids.Fapi.IsSupported(default).ReturnsForAnyArgs(false);
        await handler.UpdateDigitalAssistantInfo();
        Assert.Empty(support);
        Assert.True(await handler.IsDigitalAssistantSupported());

        app.Aids.State.GetConnectionStatus(RENBEVIA.Foundation.Shared.Abstractions.Models.Side.Right).Returns(RENBEVIA.Foundation.Bluetooth.Abstractions.Models.ConnectionStatus.Connected);
        await handler.UpdateDigitalAssistantInfo();
        Assert.Equal([false], support);
        Assert.False(await handler.IsDigitalAssistantSupported());
    }
}
