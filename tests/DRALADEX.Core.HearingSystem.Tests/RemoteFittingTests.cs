using Component.CloudProMobile.CloudProgrammer.Contracts;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.RemoteFitting;
using VideoCall.Core.Models;

namespace DRALADEX.Core.HearingSystem.Tests;

public class RemoteFittingTests
{
    private sealed class Observer : IRemoteFittingObserver
    {
        public readonly List<string> Events = new();
        public void OnRemoteFittingStarted() => Events.Add("started");
        public Task OnRemoteFittingCompleted() { Events.Add("completed"); return Task.CompletedTask; }
    }

    [Fact]
    public async Task ATappedRemoteFittingPushStartsTheCloudSessionAndItsEndIsReported()
    {
        var app = App.Current;
        app.Get<DirectRemoteFittingService>();
        var observer = new Observer();
        app.Get<IRemoteFittingNotifier>().AddObserver(observer);
        var ended = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        app.Get<IRemoteFittingService>().EndRemoteFittingEvent += (_, end) => ended.TrySetResult(end);
        const string payload = """{"ConnexxId":"cxx","PatientId":"p","ConnexxPatientId":"cxx-p","ChannelToken":"t","RelayUrl":"http://127.0.0.1/","HubName":"hub"}""";

        app.Get<IPushNotificationService>().NotifyReceivedPushNotification(new PushNotificationData(PushNotificationType.RemoteFittingNotification, payload, true));

        await Hub.Eventually(() => app.Hub.Calls.Any(call => call.Method == "RegisterClientWithNotification"));
        var session = Guid.NewGuid();
        app.Hub.Raise("ConfirmationRequestReceived", "cxx", new ConfirmationRequestDto { SessionId = session, MessageId = Guid.NewGuid(), HcpName = "Dr A", Timeout = 30 });
        await Hub.Eventually(() => app.Hub.Calls.Any(call => call.Method == "ConfirmationRequestAnswer"));
        await Hub.Eventually(() => observer.Events.Contains("started"));

        app.Hub.Raise("SignalReceived", "cxx", new CloudProSignalDto { SessionId = session, MessageId = Guid.NewGuid(), SignalToExecute = CloudProSignal.EndFittingSession });

        Assert.True(await ended.Task.WaitAsync(TimeSpan.FromSeconds(5)));
        await Hub.Eventually(() => observer.Events.Contains("completed"));
    }
}
