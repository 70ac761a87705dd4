using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Abstractions;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.MAUI.Views;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.ViewModel;
using Microsoft.Maui.Networking;
using Plugin.LocalNotification;

namespace Component.DigitalAssistant.Tests;

[Collection(nameof(DaApp))]
public class AssistantTests(DaApp app)
{
    private const string Feature = "DigitalAssistant";

    [Fact]
    public async Task FromItsNotificationTheAssistantAsksBothConsentsThenStartsTheChat()
    {
        var consent = app.Get<IConsentService>();
        await consent.UpdateConsent(Feature, ConsentStatus.Rejected);
        await app.Ui(() => app.Get<IDigitalAssistantNavigator>().NavigateToDigitalAssistantFromNotification("DigitalAssistant_RarelyUsed_Notification"));
        var welcome = (DigitalAssistantWelcomePageViewModel)(await app.Shown<DigitalAssistantWelcomePage>()).BindingContext;

        await app.Ui(() => welcome.StartChatCommand.ExecuteAsync(null));
        var operational = (DAOperationalConsentViewModel)(await app.Shown<DAOperationalConsentPage>()).BindingContext;
        await app.Ui(() => operational.ConsentButtonClickedCommand.ExecuteAsync(null));
        Assert.Equal(ConsentStatus.Approved, await consent.GetConsentStatus(Feature));
        var dataCollection = (DADataCollectionViewModel)(await app.Shown<DADataCollectionConsentPage>()).BindingContext;
        await app.Ui(() => dataCollection.DPCPrivacyFetchSkipClickedCommand.ExecuteAsync(null));
        var acknowledgement = (DADataCollectionConsentAckPageViewModel)(await app.Shown<DADataCollectionConsentAckPage>()).BindingContext;
        await app.Ui(() => acknowledgement.StartChatAgreedButtonClickedCommand.ExecuteAsync(null));

        await app.Shown<DigitalAssistantPage>();
    }

    [Fact]
    public async Task AidsWithAnActiveAssistantAreMarkedSupportedAndTheirIdIsSyncedToTelecare()
    {
        app.Backend.Answer($"POST /api/app/digital-assistant/{DaApp.DaId}", null);
        var handler = app.Get<IDigitalAssistantComponentStateHandler>();

        await handler.SyncDaGuidToTelecare();

        Assert.True(await handler.IsDigitalAssistantSupported());
        Assert.Equal("SIV1:7/24/0", await app.Config.GetConfiguration(ConfigurationKeys.LeftHiTypeUri));
        Assert.NotEmpty(app.Backend.Received($"POST /api/app/digital-assistant/{DaApp.DaId}"));
        Assert.True(await app.Config.GetConfiguration(ConfigurationKeys.IsDaIdSyncedToPatientService));
    }

    [Fact]
    public async Task QueuedInteractionsWaitForTheNetworkAndLeaveTheQueueOnceTheBackendAccepts()
    {
        var queue = app.Get<IInteractionRepository>();
        app.Network.NetworkAccess = NetworkAccess.None;
        await app.Get<ISyncInteractionService>().AddInteraction(PendingChangesType.RevertToHcpSettings);
        Assert.Contains(queue.GetAllInteractions(), i => i.PendingChangeType == PendingChangesType.RevertToHcpSettings);

        app.Backend.Answer($"POST /api/app/digital-assistant/da-modifications/revert-to-original-settings/{DaApp.DaId}", null);
        app.Network.NetworkAccess = NetworkAccess.Internet;

        await DaApp.Eventually(() => !queue.GetAllInteractions().Any(i => i.PendingChangeType == PendingChangesType.RevertToHcpSettings));
        Assert.NotEmpty(app.Backend.Received($"POST /api/app/digital-assistant/da-modifications/revert-to-original-settings/{DaApp.DaId}"));
    }

    [Fact]
    public async Task RevokingTheAssistantConsentStartsANewSessionAndDeletesThePatientData()
    {
        await app.Get<IConsentService>().UpdateConsent(Feature, ConsentStatus.Approved);
        _ = app.Get<IDigitalAssistantConsentAdapter>();
        var session = app.Get<IChatSessionService>();
        var before = session.GetChatSessionId();
        app.Backend.Answer($"DELETE /api/app/digital-assistant/remove-data/{DaApp.DaId}", null);

        await app.Get<IConsentService>().UpdateConsent(Feature, ConsentStatus.Revoked);

        Assert.NotEqual(before, session.GetChatSessionId());
        await DaApp.Eventually(() => app.Backend.Received($"DELETE /api/app/digital-assistant/remove-data/{DaApp.DaId}").Length > 0);
    }

    [Fact]
    public async Task TheHelpPageOffersTheChatAndTheDebugPageShowsTheAidsReadout()
    {
        await app.Ui(() => app.Get<INavigationService>().NavigateAsync(DigitalAssistantNavigationPaths.DA_HELP_WIH_UI_PAGE));
        var help = (DAHelpWithUIPageViewModel)(await app.Shown<DAHelpWithUIPage>()).BindingContext;
        await DaApp.Eventually(() => help.IsStartButtonVisible);
        Assert.Equal(4, help.UiHelpInfo.Count);

        await app.Ui(() => app.Get<INavigationService>().NavigateAsync(DigitalAssistantNavigationPaths.DA_GET_CONTEXT_INFO_PAGE));
        var debug = (DigitalAssistantGetContextInformationViewModel)(await app.Shown<DigitalAssistantGetContextInformationPage>()).BindingContext;
        await app.Ui(debug.GetDigitalAssistantContextInformation);

        var row = debug.Properties.Single(p => p.PropertyName == "OwnVoiceStrength");
        Assert.Equal(("1", "1"), (row.ValueLeft, row.ValueRight));
    }

    [Fact]
    public async Task ARarelyUsedAssistantIsRemindedByANotificationAbout70SecondsAhead()
    {
        var usage = app.Get<IInternalDataCollection>();
        await usage.NotifyEvent(new InternalDataCollectionEvent { EventType = DigitalAssistantInternalDataCollectionEvents.DA_ENABLED, TimeStampUtc = DateTime.UtcNow.AddDays(-30) });
        await usage.NotifyEvent(new InternalDataCollectionEvent { EventType = DigitalAssistantInternalDataCollectionEvents.DA_USED, TimeStampUtc = DateTime.UtcNow.AddDays(-20) });

        // The usage check runs on its timer, every second on this phone (DaApp).
        await DaApp.Eventually(() => LocalNotificationCenter.Current.GetPendingNotificationList().Result.Any(n => n.NotificationId == 111));
        var notification = (await LocalNotificationCenter.Current.GetPendingNotificationList()).Single(n => n.NotificationId == 111);
        Assert.Equal("DigitalAssistant_RarelyUsed_Notification", notification.ReturningData);
        Assert.InRange((notification.Schedule.NotifyTime!.Value - DateTime.Now).TotalSeconds, 55, 70.5);
    }
}
