using Android.Content;
using Backends;
using Component.CloudProMobile.BleHearingAidAccess.Contracts;
using Component.CloudProMobile.CloudProgrammer.Contracts;
using Component.CloudProMobile.SignalRClient.Contracts;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using DRALADEX.Core.Models;
using DRALADEX.Core.ViewModels.DirectRemoteFitting;
using DRALADEX.Maui;
using DRALADEX.Maui.Models;
using Newtonsoft.Json;
using VideoCall.Core.Models;

namespace DRALADEX.Core.HearingSystem.Tests;

public class RemoteFittingTests : IDisposable
{
    // The fitting software's relay, named by the push's payload; it acknowledges each registration.
    private readonly FittingHub _hub = new();

    public RemoteFittingTests() =>
        _hub.Invoked += (method, _) => { if (method == "RegisterClientWithNotification") _hub.Raise("AckRegister", "registered"); };

    public void Dispose()
    {
        StartedApp.Get<IRemoteFittingService>().StopRemoteFitting();
        _hub.Dispose();
    }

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
        var answers = _hub.Calls.Count(call => call.Method == "ConfirmationRequestAnswer");
        _hub.Raise("ConfirmationRequestReceived", "cxx", new ConfirmationRequestDto { SessionId = session, MessageId = Guid.NewGuid(), HcpName = "Dr A", Timeout = timeout });
        await Pairing.Until(() => StartedApp.App.Screen.Dialog?.Message?.Contains("Dr A") == true);
        if (tap != null)
            StartedApp.App.Run("tap " + tap);
        await Pairing.Until(() => _hub.Calls.Count(call => call.Method == "ConfirmationRequestAnswer") > answers);
        return _hub.Answer<ConfirmationRequestAnswerDto>("ConfirmationRequestAnswer").Result;
    }

    [Fact]
    public async Task ATappedRemoteFittingNotificationStartsTheSessionThatTheUserConfirms_AndItsStateAndEndAreShown()
    {
        var host = StartedApp.Get<IRemoteFittingService>();
        var page = StartedApp.Get<DirectRemoteFittingViewModel>();
        var ended = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        EventHandler<bool> onEnd = (_, end) => ended.TrySetResult(end);
        host.EndRemoteFittingEvent += onEnd;

        TapFittingNotification();
        await Pairing.Until(() => _hub.Calls.Any(call => call.Method == "RegisterClientWithNotification"));
        var session = Guid.NewGuid();
        Assert.Equal(ConfirmationResult.Yes, await Confirmation(session, 30, "Yes"));
        Assert.Equal("Your audiologist is fitting your hearing aids.", page.State);

        _hub.Raise("SignalReceived", "cxx", new CloudProSignalDto { SessionId = session, MessageId = Guid.NewGuid(), SignalToExecute = CloudProSignal.EndFittingSession });

        Assert.True(await ended.Task.WaitAsync(TimeSpan.FromSeconds(60)));
        Assert.Equal("The remote fitting has ended.", page.State);
        host.EndRemoteFittingEvent -= onEnd;
    }

    [Fact]
    public async Task TheUsersNoAndNoAnswerWithinTheTimeoutReachTheRelay()
    {
        TapFittingNotification();
        await Pairing.Until(() => _hub.Calls.Any(call => call.Method == "RegisterClientWithNotification"));

        Assert.Equal(ConfirmationResult.TimeoutExceeded, await Confirmation(Guid.NewGuid(), 1, null));
        StartedApp.App.Run("tap No");
        Assert.Equal(ConfirmationResult.No, await Confirmation(Guid.NewGuid(), 30, "No"));
    }

    [Fact]
    public async Task ASessionThatCannotBeSetUpStopsTheProgrammerAndTellsTheUser()
    {
        _hub.Token = "another token";

        TapFittingNotification();

        await Pairing.Until(() => StartedApp.App.Screen.Dialog?.Message?.Contains("could not be set up") == true);
        StartedApp.App.Run("tap Ok");
        Assert.Null(StartedApp.Get<IBleHearingAidAccess>().Left);
    }

    [Fact]
    public async Task ARequestWithoutARelayIsIgnored()
    {
        var host = StartedApp.Get<IRemoteFittingService>();

        // A call's push names no relay, and the trigger hub calls back without a request when it connects.
        await host.RegisterRemoteFittingTrigger("{\"ChannelToken\":\"token\"}");
        host.RemoteFittingRequestReceived(null!);

        await Task.Delay(500);
        Assert.Null(StartedApp.App.Screen.Dialog);
    }
}
