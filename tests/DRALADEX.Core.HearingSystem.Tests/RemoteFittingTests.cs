using Android.Content;
using Component.CloudProMobile.CloudProgrammer.Contracts;
using Component.CloudProMobile.SignalRClient.Contracts;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using DRALADEX.Core.Models;
using DRALADEX.Maui;
using DRALADEX.Maui.Models;
using Newtonsoft.Json;
using VideoCall.Core.Models;

namespace DRALADEX.Core.HearingSystem.Tests;

public class RemoteFittingTests
{
    [Fact]
    public async Task ATappedRemoteFittingNotificationStartsTheSessionOnTheAudiologistsHub_AndItsEndIsReported()
    {
        // The fitting software's relay, named by the push's payload; it acknowledges each registration.
        using var hub = new Backends.FittingHub();
        hub.Invoked += (method, _) => { if (method == "RegisterClientWithNotification") hub.Raise("AckRegister", "registered"); };
        var host = StartedApp.Get<IRemoteFittingService>();
        var ended = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        EventHandler<bool> onEnd = (_, end) => ended.TrySetResult(end);
        host.EndRemoteFittingEvent += onEnd;
        var payload = JsonConvert.SerializeObject(new RemoteFittingRequest
        {
            ConnexxId = "cxx", PatientId = "patient", ConnexxPatientId = "cxx-patient", ChannelToken = "token", RelayUrl = hub.Url, HubName = "hub",
        });

        // The phone's tap on the fitting notification hands its intent to the running app.
        StartedApp.App.Looper.Invoke(() => Android.App.Application.Context.StartActivity(
            new Intent(Android.App.Application.Context, typeof(MainActivity)).AddFlags(ActivityFlags.NewTask)
                .SetAction(IntentActions.PushNotificationIntentAction)
                .PutExtra(NotificationPayload.PushNotificationTypeKey, nameof(PushNotificationType.RemoteFittingNotification))
                .PutExtra(NotificationPayload.PayloadKey, payload)));

        await Pairing.Until(() => hub.Calls.Any(call => call.Method == "RegisterClientWithNotification"));
        var session = Guid.NewGuid();
        hub.Raise("ConfirmationRequestReceived", "cxx", new ConfirmationRequestDto { SessionId = session, MessageId = Guid.NewGuid(), HcpName = "Dr A", Timeout = 30 });
        await Pairing.Until(() => hub.Calls.Any(call => call.Method == "ConfirmationRequestAnswer"));
        Assert.Equal(ConfirmationResult.Yes, hub.Answer<ConfirmationRequestAnswerDto>("ConfirmationRequestAnswer").Result);

        hub.Raise("SignalReceived", "cxx", new CloudProSignalDto { SessionId = session, MessageId = Guid.NewGuid(), SignalToExecute = CloudProSignal.EndFittingSession });

        Assert.True(await ended.Task.WaitAsync(TimeSpan.FromSeconds(60)));
        host.EndRemoteFittingEvent -= onEnd;
    }
}
