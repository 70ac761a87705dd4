/*
 * Runs the digital assistant flows in one shared DaApp: consent pages, the chat, syncing with the
 * backend, settings on both aids, queued interactions and the reminder notification. Tests resolve
 * services with app.Get, run UI commands through app.Ui and wait for a page with app.Shown.
 * Because the app is shared, each test first sets the consent state it depends on. Backend effects
 * are checked by counting the requests stored for app.DaId before and after an action.
 */
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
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
using Plugin.LocalNotification;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant;

namespace Component.DigitalAssistant.Tests;

/// <summary>
/// Joins the DaApp collection, so all tests here use one app instance.
/// </summary>
[Collection(nameof(DaApp))]
public class AssistantTests(DaApp app)
{
    private const string Feature = "DigitalAssistant";

    /// <summary>How many of the assistant's requests of that kind (removals, synced ids, reverts) the stand-in holds.</summary>
    private int Held(string name) => app.Stored(name).Count(r => (string?)r["Id"] == app.DaId.ToString());

    [Fact]
    public async Task FromItsNotificationTheAssistantAsksTheOperationalConsentThenStartsTheChat()
    {
        var consent = app.Get<IConsentService>();
        await consent.UpdateConsent(Feature, ConsentStatus.NotGiven);
        // Opens the assistant as its rarely-used notification would.
        await app.Ui(() => app.Get<IDigitalAssistantNavigator>().NavigateToDigitalAssistantFromNotification("DigitalAssistant_RarelyUsed_Notification"));
        var welcome = (DigitalAssistantWelcomePageViewModel)(await app.Shown<DigitalAssistantWelcomePage>()).BindingContext;
        // Opening it is a use of the assistant, which its usage check counts.
        Assert.Contains(await app.Get<IInternalDataCollection>().GetEvents(e => e.EventType == "DigitalAssistant_Used"), e => e.TimeStampUtc > DateTime.UtcNow.AddMinutes(-5));

        await app.Ui(() => welcome.StartChatCommand.ExecuteAsync(null));
        var operational = (DAOperationalConsentViewModel)(await app.Shown<DAOperationalConsentPage>()).BindingContext;
        await app.Ui(() => operational.ConsentButtonClickedCommand.ExecuteAsync(null));

        // Agreeing on the operational consent page stores Approved.
        Assert.Equal(ConsentStatus.Approved, await consent.GetConsentStatus(Feature));
        // No patient id on this phone, so data collection is not allowed and the chat opens at once.
        await app.Shown<DigitalAssistantPage>();
    }

    /// <summary>
    /// Opens the operational consent page directly and returns its view model.
    /// </summary>
    private async Task<DAOperationalConsentViewModel> OperationalConsentPage()
    {
        await app.Ui(() => app.Get<INavigationService>().NavigateAsync(DigitalAssistantNavigationPaths.DA_OP_CONSENT_PAGE));
        return (DAOperationalConsentViewModel)(await app.Shown<DAOperationalConsentPage>()).BindingContext;
    }

    [Fact]
    public async Task DecliningTheOperationalConsentOnlyWarnsOfflineAndOnlineRejectsItDeletesThePatientDataAndGoesHome()
    {
        var consent = app.Get<IConsentService>();
        await consent.UpdateConsent(Feature, ConsentStatus.NotGiven);
        var operational = await OperationalConsentPage();
        // The removal count is taken after UseStandIn(true), so the later comparison sees only new
        // removals.
        app.UseStandIn(true);
        var deletions = Held("assistant-removals");

        app.Phone.Network(false);
        try
        {
            app.Phone.Looper.Invoke(() => operational.CancelButtonClickedCommand.Execute(null));
            await DaApp.Eventually(() => app.Phone.Screen.Dialog != null);
            // Offline, declining only raises a dialog; tapping its first button leaves the consent
            // at NotGiven.
            app.Phone.Run($"tap {app.Phone.Screen.Dialog.ButtonTexts.First()}");
            Assert.Equal(ConsentStatus.NotGiven, await consent.GetConsentStatus(Feature));
        }
        finally
        {
            // Restored in finally so that a failed assertion does not leave the shared app
            // offline.
            app.Phone.Network(true);
        }
        await app.Ui(() => operational.CancelButtonClickedCommand.ExecuteAsync(null));

        // Online, declining stores Rejected, adds a removal request and returns to the home page.
        Assert.Equal(ConsentStatus.Rejected, await consent.GetConsentStatus(Feature));
        await DaApp.Eventually(() => Held("assistant-removals") > deletions);
        await app.Shown<DRALADEX.Maui.Views.Home.HomePage>();
    }

    [Fact]
    public async Task TheOperationalConsentTextIsFetchedAgainOnRetryAndSkippingItIsRecorded()
    {
        var consent = app.Get<IConsentService>();
        await consent.UpdateConsent(Feature, ConsentStatus.NotGiven);
        var operational = await OperationalConsentPage();
        // Clearing the text forces the retry command to fetch it again.
        app.Phone.Looper.Invoke(() => operational.OperationalConsentLegalText = null);

        await app.Ui(() => operational.DPCPrivacyFetchRetryClickedCommand.ExecuteAsync(null));
        Assert.False(string.IsNullOrEmpty(operational.OperationalConsentLegalText));
        Assert.True(operational.IsLegalTextAvailable);

        await app.Ui(() => operational.DPCPrivacyFetchSkipClickedCommand.ExecuteAsync(null));
        // Skipping stores Skipped and returns to the home page.
        Assert.Equal(ConsentStatus.Skipped, await consent.GetConsentStatus(Feature));
        await app.Shown<DRALADEX.Maui.Views.Home.HomePage>();
    }

    [Fact]
    public async Task AgreeingToTheServedPrivacyTextIsAcknowledgedAndStartsTheChat()
    {
        var consent = app.Get<IConsentService>();
        // Serves one English privacy text for DigitalAssistant.
        app.Backend.Answer("GET /api/DataCollection/LegalText/DigitalAssistant", new DataCollectionTextResponse
            { LegalTexts = [new LegalTextElement { Language = "en", Title = "Privacy", Text = "Policy text", Version = "1" }] });
        await app.Ui(() => app.Get<INavigationService>().NavigateAsync(DigitalAssistantNavigationPaths.DA_DC_CONSENT_PAGE));
        var dataCollection = (DADataCollectionViewModel)(await app.Shown<DADataCollectionConsentPage>()).BindingContext;
        // Waits until the text is loaded, before agreeing.
        await DaApp.Eventually(() => dataCollection.IsLegalTextAvailable);

        await app.Ui(() => dataCollection.DataCollectionConsentAgreedButtonClickedCommand.ExecuteAsync(null));
        // Agreeing stores Accepted as the data collection consent and opens the acknowledgement
        // page, whose command starts the chat.
        Assert.Equal(ConsentStatus.Accepted, await consent.GetDataCollectionConsentStatus(Feature));
        var acknowledgement = (DADataCollectionConsentAckPageViewModel)(await app.Shown<DADataCollectionConsentAckPage>()).BindingContext;
        await app.Ui(() => acknowledgement.StartChatAgreedButtonClickedCommand.ExecuteAsync(null));

        await app.Shown<DigitalAssistantPage>();
    }

    [Fact]
    public async Task AidsWithAnActiveAssistantAreMarkedSupportedAndTheirIdIsSyncedToTelecare()
    {
        app.UseStandIn(true);
        var handler = app.Get<IDigitalAssistantComponentStateHandler>();

        await handler.SyncDaGuidToTelecare();

        Assert.True(await handler.IsDigitalAssistantSupported());
        // The sync also stores the left aid's type URI as given, adds an assistant id request and
        // sets the synced flag.
        Assert.Equal("SIV1:7/24/0", await app.Config.GetConfiguration(ConfigurationKeys.LeftHiTypeUri));
        Assert.True(Held("assistant-ids") > 0);
        Assert.True(await app.Config.GetConfiguration(ConfigurationKeys.IsDaIdSyncedToPatientService));
    }

    [Fact]
    public async Task ActorSettingsReachBothAidsAndAreReadBackUntilTheResetRestoresTheirFitting()
    {
        var manager = app.Get<IDigitalAssistantManager>();
        // Music offset of -4 for Band02 only.
        var offsets = new ClassBasedFrequencyOffset { Music = new Dictionary<ClassBasedFrequencyOffsetBands, int> { [ClassBasedFrequencyOffsetBands.Band02] = -4 } };

        Assert.True(await manager.SetDigitalAssistantActorSettingsAsync(new ActorSettings { OwnVoiceStrength = "3", CBFS_GainOffsets = offsets }));
        Assert.True(await manager.SetDigitalAssistantWasChangedAsync());

        // Both aids hold 3 at the checked key after the set.
        Assert.All(app.Aids, aid => Assert.Equal([3u], aid.Fapi.Values[(62u, 2u, 0)]));
        var context = (await manager.GetDigitalAssistantContextInformationAsync()).Object;
        foreach (var side in new[] { context.LeftHearingSystemValue, context.RightHearingSystemValue })
            Assert.Equal(("3", 0, -4, true), (side.OwnVoiceStrength, side.CbfsGainOffsetsMusic[ClassBasedFrequencyBands.Band01],
                side.CbfsGainOffsetsMusic[ClassBasedFrequencyBands.Band02], side.DigitalAssistantWasChanged));

        Assert.True(await manager.ResetUserConfigurableFeaturesToDefaultAsync());
        // The reset puts 1 back at that key on both aids.
        Assert.All(app.Aids, aid => Assert.Equal([1u], aid.Fapi.Values[(62u, 2u, 0)]));
    }

    [Fact]
    public async Task QueuedInteractionsWaitForTheNetworkAndLeaveTheQueueOnceTheBackendAccepts()
    {
        var queue = app.Get<IInteractionRepository>();
        app.Phone.Network(false);
        // Queued while offline, the revert stays in the repository.
        await app.Get<ISyncInteractionService>().AddInteraction(PendingChangesType.RevertToHcpSettings);
        Assert.Contains(queue.GetAllInteractions(), i => i.PendingChangeType == PendingChangesType.RevertToHcpSettings);

        app.UseStandIn(true);
        var reverts = Held("assistant-reverts");
        app.Phone.Network(true);

        // Once online, the revert leaves the queue and a new revert request is stored.
        await DaApp.Eventually(() => !queue.GetAllInteractions().Any(i => i.PendingChangeType == PendingChangesType.RevertToHcpSettings));
        Assert.True(Held("assistant-reverts") > reverts);
    }

    [Fact]
    public async Task RevokingTheAssistantConsentStartsANewSessionAndDeletesThePatientData()
    {
        await app.Get<IConsentService>().UpdateConsent(Feature, ConsentStatus.Approved);
        // Resolved only so that it is created before the consent is revoked.
        _ = app.Get<IDigitalAssistantConsentAdapter>();
        var session = app.Get<IChatSessionService>();
        var before = session.GetChatSessionId();
        app.UseStandIn(true);
        var deletions = Held("assistant-removals");

        await app.Get<IConsentService>().UpdateConsent(Feature, ConsentStatus.Revoked);

        // Revoking gives a new chat session id and later a new removal request.
        Assert.NotEqual(before, session.GetChatSessionId());
        await DaApp.Eventually(() => Held("assistant-removals") > deletions);
    }

    [Fact]
    public async Task TheHelpPageOffersTheChatAndTheDebugPageShowsTheAidsReadout()
    {
        await app.Ui(() => app.Get<INavigationService>().NavigateAsync(DigitalAssistantNavigationPaths.DA_HELP_WIH_UI_PAGE));
        var help = (DAHelpWithUIPageViewModel)(await app.Shown<DAHelpWithUIPage>()).BindingContext;
        await DaApp.Eventually(() => help.IsStartButtonVisible);
        // The help page lists four entries.
        Assert.Equal(4, help.UiHelpInfo.Count);

        await app.Ui(() => app.Get<INavigationService>().NavigateAsync(DigitalAssistantNavigationPaths.DA_GET_CONTEXT_INFO_PAGE));
        var debug = (DigitalAssistantGetContextInformationViewModel)(await app.Shown<DigitalAssistantGetContextInformationPage>()).BindingContext;
        await app.Ui(debug.GetDigitalAssistantContextInformation);

        var row = debug.Properties.Single(p => p.PropertyName == "OwnVoiceStrength");
        // The OwnVoiceStrength row shows 1 on both sides.
        Assert.Equal(("1", "1"), (row.ValueLeft, row.ValueRight));
    }

    [Fact]
    public async Task ARarelyUsedAssistantIsRemindedByANotificationAbout70SecondsAhead()
    {
        // Enabled 300 days ago and used once since (DaApp); the usage check runs every second on this phone.
        static async Task<NotificationRequest> Reminder() => (await LocalNotificationCenter.Current.GetPendingNotificationList())
            .Concat(await LocalNotificationCenter.Current.GetDeliveredNotificationList()).FirstOrDefault(n => n.NotificationId == 111);

        await DaApp.Eventually(() => Reminder().Result != null);
        var notification = await Reminder();
        Assert.Equal("DigitalAssistant_RarelyUsed_Notification", notification.ReturningData);
        // Scheduled no more than 70.5 seconds ahead; the lower bound of -600 also accepts one that
        // is already due.
        Assert.InRange((notification.Schedule.NotifyTime!.Value - DateTime.Now).TotalSeconds, -600, 70.5);
        // The next reminder waits twice as long.
        Assert.Equal(TimeSpan.FromDays(14), await app.Config.GetConfiguration(ConfigurationKeys.DigitalAssistantNotificationFrequencyDays));
    }

    [Fact]
    public async Task AProblemTheAssistantCouldNotSolveIsSentToTheHcpsChat()
    {
        // The Telecare backend setting names the start program's backend stand-in.
        app.Phone.Looper.Invoke(() => app.Get<IDigitalAssistantNavigator>().NavigateToChatServiceAndSendMessageToHcp("My own voice sounds too loud"));

        await app.Shown<Component.Telecare.Chat.Maui.Views.AudiologistView>();
        // The chat store receives the message with origin APP.
        await DaApp.Eventually(() => app.Stored("chat").Any(m => (string?)m["Message"] == "My own voice sounds too loud" && (string?)m["MessageOrigin"] == "APP"));
    }
}
