/*
 * Drives the app's remote fitting from both ends: a FittingHub plays the relay and records each
 * call the app makes to it, while the app is reached through a tapped fitting notification, its
 * services and the phone's screen. Confirmation raises the audiologist's request on the hub and
 * waits for the app's answer. The first test instead runs a whole session through the backend's
 * fitting commands with paired aids. Tests share the started app, so a changed pairing type is put
 * back and the programmer stopped before a test ends.
 */
using Android.Content;
using Backends;
using Component.CloudProMobile.BleHearingAidAccess.Contracts;
using Component.CloudProMobile.CloudProgrammer.Contracts;
using Component.CloudProMobile.SignalRClient.Contracts;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts.Models;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using DRALADEX.Core.Models;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using Side = RENBEVIA.Foundation.Shared.Abstractions.Models.Side;
using DRALADEX.Core.ViewModels.DirectRemoteFitting;
using DRALADEX.Maui;
using DRALADEX.Maui.Models;
using Newtonsoft.Json;
using VideoCall.Core.Models;

namespace DRALADEX.Core.HearingSystem.Tests;

/// <summary>
/// xUnit builds a new instance for each test and disposes it afterwards, so every test gets a fresh
/// hub with no recorded calls.
/// </summary>
public class RemoteFittingTests : IDisposable
{
    // The fitting software's relay, named by the push's payload; it acknowledges each registration.
    private readonly FittingHub _hub = new();

    public RemoteFittingTests()
    {
        // The app reaches the relay over the phone's network.
        StartedApp.App.Network(true);
        // The handler is attached before any notification is tapped, so the app's first
        // registration is already answered.
        _hub.Invoked += (method, _) => { if (method == "RegisterClientWithNotification") _hub.Raise("AckRegister", "registered"); };
    }

    public void Dispose() => _hub.Dispose();

    /// <summary>The phone's tap on the fitting notification hands its intent, with the audiologist's request, to the running app.</summary>
    private void TapFittingNotification() => StartedApp.App.Looper.Invoke(() => Android.App.Application.Context.StartActivity(
        new Intent(Android.App.Application.Context, typeof(MainActivity)).AddFlags(ActivityFlags.NewTask)
            .SetAction(IntentActions.PushNotificationIntentAction)
            .PutExtra(NotificationPayload.PushNotificationTypeKey, nameof(PushNotificationType.RemoteFittingNotification))
            .PutExtra(NotificationPayload.PayloadKey, JsonConvert.SerializeObject(new RemoteFittingRequest
            {
                ConnexxId = "cxx", PatientId = "patient", ConnexxPatientId = "cxx-patient", ChannelToken = "token", RelayUrl = _hub.Url, HubName = "hub",
            }))));

    /// <summary>The audiologist asks for the user's confirmation; the user's answer once it reached the relay.</summary>
    private async Task<ConfirmationResult> Confirmation(Guid session, int timeout, string? tap)
    {
        // Answers already recorded are counted first, so the wait below needs a new one; otherwise
        // a second confirmation in the same test would return at once.
        var answers = _hub.Calls.Count(call => call.Method == "ConfirmationRequestAnswer");
        _hub.Raise("ConfirmationRequestReceived", "cxx", new ConfirmationRequestDto { SessionId = session, MessageId = Guid.NewGuid(), HcpName = "Dr A", Timeout = timeout });
        await Pairing.Until(() => StartedApp.App.Screen.Dialog?.Message?.Contains("Dr A") == true);
        // With no tap the dialog is left alone, and only the timeout can produce an answer.
        if (tap != null)
            StartedApp.App.Run("tap " + tap);
        await Pairing.Until(() => _hub.Calls.Count(call => call.Method == "ConfirmationRequestAnswer") > answers);
        return _hub.Answer<ConfirmationRequestAnswerDto>("ConfirmationRequestAnswer").Result;
    }

    [Fact]
    public async Task TheAudiologistsSessionThatTheUserConfirmsRelaysAFrameToTheAids_AndItsStateAndEndAreShown()
    {
        // A Telecare user with paired aids: the push of the start program's backend stand-in reaches the app.
        await Pairing.AtHome();
        // The pairing type is kept so the finally block can restore it; the consent given here is
        // not withdrawn.
        var pairing = StartedApp.Get<IFoundationConfigurationManager>();
        var paired = pairing.PairingType;
        await StartedApp.Get<IConsentService>().UpdateConsent("Telecare", ConsentStatus.Consented);
        pairing.PairingType = PairingType.TelecareWithRemoteControl;
        var page = StartedApp.Get<DirectRemoteFittingViewModel>();
        var backend = StartedApp.App.Backend;
        // The aids of an earlier session may still be leaving programming (seconds for an aid that never began): they
        // are free once their programming opens and closes again.
        var programming = StartedApp.Get<IBleHearingSystemProvider>().BleHearingSystem.TaltalinProgrammingService();
        foreach (var side in new[] { Side.Left, Side.Right })
        {
            await programming.StartAsync(side, default, false);
            await programming.StopAsync(side, default);
        }

        try
        {
            backend.Run("fitting start");
            var shade = StartedApp.App.ShowNotifications();
            // The shade line holding the title reads like "[notification 2] ...". Splitting the
            // text before "]" at spaces leaves the number last, so the command becomes "open 2".
            StartedApp.App.Run("open " + shade.Split('\n').First(line => line.Contains("DirectRemoteFittingPushNotificationTitle")).Split(']')[0].Split(' ').Last());
            await Pairing.Until(() => StartedApp.App.Screen.Dialog?.Message?.Contains("Dr Ana Berg") == true);
            StartedApp.App.Run("tap Yes");
            // Polls the backend's status until it reports both aids connected.
            await Pairing.Until(() => backend.Run("fitting") == "aids connected: left True, right True");
            Assert.Equal("Your audiologist is fitting your hearing aids.", page.State);

            // The backend sends bytes 0x0A 0x0B to the right aid and reports that aid's answer as
            // hyphenated hex.
            Assert.Equal("answer from the right aid: 0A-0B", backend.Run("fitting frame right 0a0b"));

            backend.Run("fitting end");
            await Pairing.Until(() => page.State == "The remote fitting has ended.");
        }
        finally
        {
            pairing.PairingType = paired;
        }
    }

    [Fact]
    public async Task TheUsersNoAndNoAnswerWithinTheTimeoutReachTheRelay()
    {
        TapFittingNotification();
        await Pairing.Until(() => _hub.Calls.Any(call => call.Method == "RegisterClientWithNotification"));

        Assert.Equal(ConfirmationResult.TimeoutExceeded, await Confirmation(Guid.NewGuid(), 1, null));
        // Closes the first request's dialog, which the next Confirmation would otherwise already
        // find when it waits for a dialog naming Dr A.
        StartedApp.App.Run("tap No");
        Assert.Equal(ConfirmationResult.No, await Confirmation(Guid.NewGuid(), 30, "No"));
        // Leaves the programmer stopped, because the app keeps running for later tests.
        await StartedApp.Get<ICloudProgrammerService>().StopProgrammerService();
    }

    [Fact]
    public async Task ASessionThatCannotBeSetUpStopsTheProgrammerAndTellsTheUser()
    {
        // The hub's token no longer matches the request's ChannelToken, so the session cannot be
        // set up.
        _hub.Token = "another token";

        TapFittingNotification();

        await Pairing.Until(() => StartedApp.App.Screen.Dialog?.Message?.Contains("could not be set up") == true);
        StartedApp.App.Run("tap Ok");
        // No left aid is reachable through the programmer once it has been stopped.
        Assert.Null(StartedApp.Get<IBleHearingAidAccess>().Left);
    }

    [Fact]
    public async Task ARequestWithoutARelayIsIgnored()
    {
        var host = StartedApp.Get<IRemoteFittingService>();

        // A call's push names no relay, and the trigger hub calls back without a request when it connects.
        await host.RegisterRemoteFittingTrigger("{\"ChannelToken\":\"token\"}");
        // The null request stands for the hub's callback without a request; the test fails if it
        // throws.
        host.RemoteFittingRequestReceived(null!);

        await Task.Delay(500);
        // After half a second no remote fitting dialog is on screen; another dialog, or none,
        // passes.
        Assert.NotEqual("Remote fitting", StartedApp.App.Screen.Dialog?.Title);
    }
}
