using Component.CloudProMobile.BleHearingAidAccess.Contracts;
using Component.CloudProMobile.CloudProgrammer.Contracts;
using Component.CloudProMobile.CloudProgrammer.Services;
using Component.CloudProMobile.SignalRClient.Contracts;
using Component.CloudProMobile.SignalRClient.Services;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using FitAppBaseShared.CloudPro;
using Side = RENBEVIA.Foundation.Shared.Abstractions.Models.Side;

namespace Component.HearingAidConnection.Tests;

public sealed class CloudProgrammerTests : IDisposable
{
    // The fitting software's relay, which acknowledges each registration as the real one does.
    private readonly SignalRHub _hub = new();

    public CloudProgrammerTests() =>
        _hub.Invoked += (method, _) => { if (method == "RegisterClientWithNotification") _hub.Raise("AckRegister", "registered"); };

    public void Dispose() => _hub.Dispose();

    private RemoteFittingRequest Request => new()
    {
        ConnexxId = "cxx", PatientId = "patient", ConnexxPatientId = "cxx-patient", ChannelToken = "token",
        RelayUrl = _hub.Url, HubName = "hub",
    };

    /// <summary>
    /// A session the audiologist has set up and the user has confirmed, with both aids selected.
    /// </summary>
    private async Task<(Phone Phone, FakeHearingSystem Aids, ICloudProgrammerService Programmer, Guid Session)> ConfirmedSession(params Side[] sides)
    {
        var phone = new Phone();
        var aids = new FakeHearingSystem(sides);
        phone.Selected = aids;
        var programmer = phone.Get<ICloudProgrammerService>();
        Assert.True(await programmer.SetupCloudConnectionAsync(Request, (hcp, _) => Task.FromResult(hcp == "Dr A" ? ConfirmationResult.Yes : ConfirmationResult.No)));
        var session = Guid.NewGuid();
        _hub.Raise("ConfirmationRequestReceived", "cxx", new ConfirmationRequestDto { SessionId = session, MessageId = Guid.NewGuid(), HcpName = "Dr A", Timeout = 30 });
        await Phone.Eventually(() => _hub.Calls.Any(call => call.Method == "ConfirmationRequestAnswer"));
        Assert.Equal(ConfirmationResult.Yes, _hub.Answer<ConfirmationRequestAnswerDto>("ConfirmationRequestAnswer").Result);
        return (phone, aids, programmer, session);
    }

    [Fact]
    public async Task AConfirmedSessionConnectsTheAidsAndRelaysAFrameBackToTheHub()
    {
        var (_, aids, programmer, session) = await ConfirmedSession(Side.Left, Side.Right);
        var (method, args) = _hub.Calls.First();
        Assert.Equal(("RegisterClientWithNotification", "cxx", "patient"), (method, (string)args[0]!, (string)args[1]!));

        _hub.Raise("ConnectToHearingAidsReceived", "cxx", new ConnectToHearingAidsRequestDto { SessionId = session, MessageId = Guid.NewGuid(), ConnectionRetries = 1, ConnectionTimeout = 1000 });
        await Phone.Eventually(() => _hub.Calls.Any(call => call.Method == "ConnectToHearingAidsAnswer"));
        var connected = _hub.Answer<ConnectToHearingAidsRequestAnswerDto>("ConnectToHearingAidsAnswer");
        Assert.Equal((true, true, CloudProErrorCode.None), (connected.LeftHiConnected, connected.RightHiConnected, connected.ErrorCode));

        _hub.Raise("IICSendFrameReceived", "cxx", new IICSendFrameRequestDto
        {
            SessionId = session, MessageId = Guid.NewGuid(), RequestData = [7], ExpectedAnswerLength = 2, BleTransceiveTimeoutMs = 1000,
            Side = DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts.Side.Right,
        });
        await Phone.Eventually(() => _hub.Calls.Any(call => call.Method == "IICSendFrameAnswer"));

        Assert.Equal([1, 2], _hub.Answer<IICSendFrameRequestAnswerDto>("IICSendFrameAnswer").AnswerData);
        Assert.Contains("Write Right 07 expecting 2", aids.Calls);
        await programmer.StopProgrammerService();
    }

    [Fact]
    public async Task EndingTheSessionStopsProgrammingAndAnAcknowledgementReachesTheHub()
    {
        var (phone, aids, programmer, session) = await ConfirmedSession(Side.Left, Side.Right);
        var ended = false;
        programmer.EndRemoteFitting += (_, end) => ended = end;

        _hub.Raise("SignalReceived", "cxx", new CloudProSignalDto { SessionId = session, MessageId = Guid.NewGuid(), SignalToExecute = CloudProSignal.EndFittingSession });
        await Phone.Eventually(() => ended && aids.Calls.Contains("Stop Left") && aids.Calls.Contains("Stop Right"));

        programmer.SendRemoteFittingRequestAcknowledgement(CloudProSignal.AcceptRemoteFittingRequest);
        await Phone.Eventually(() => _hub.Calls.Any(call => call.Method == "SendSignal"));
        var args = _hub.Calls.Last(call => call.Method == "SendSignal").Args;
        Assert.Equal(("cxx", "cxx-patient"), ((string)args[0]!, (string)args[1]!));
        Assert.Equal(CloudProSignal.AcceptRemoteFittingRequest, _hub.Answer<CloudProSignalDto>("SendSignal").SignalToExecute);

        await programmer.StopProgrammerService();
        Assert.Null(phone.Get<IBleHearingAidAccess>().Left);
    }

    [Fact]
    public async Task FramesOutsideTheConfirmedSessionAreIgnoredAndAMissingAidIsReported()
    {
        var (_, _, programmer, session) = await ConfirmedSession(Side.Right);
        IICSendFrameRequestDto Frame(Guid sessionId) => new()
        {
            SessionId = sessionId, MessageId = Guid.NewGuid(), RequestData = [7], ExpectedAnswerLength = 1, BleTransceiveTimeoutMs = 1000,
            Side = DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts.Side.Left,
        };

        _hub.Raise("IICSendFrameReceived", "cxx", Frame(Guid.NewGuid()));
        _hub.Raise("IICSendFrameReceived", "cxx", Frame(session));
        await Phone.Eventually(() => _hub.Calls.Any(call => call.Method == "IICSendFrameAnswer"));

        Assert.Single(_hub.Calls, call => call.Method == "IICSendFrameAnswer");
        var answer = _hub.Answer<IICSendFrameRequestAnswerDto>("IICSendFrameAnswer");
        Assert.Equal((CloudProErrorCode.HearingAidNotConnected, 0), (answer.ErrorCode, answer.AnswerData.Length));
        await programmer.StopProgrammerService();
    }

    [Fact]
    public async Task NoSessionStartsWithoutAConfirmationCallbackARefusedTokenOrAnUnacknowledgedRegistration()
    {
        var programmer = new Phone().Get<ICloudProgrammerService>();
        Func<string, int, Task<ConfirmationResult>> confirm = (_, _) => Task.FromResult(ConfirmationResult.Yes);
        Assert.False(await programmer.SetupCloudConnectionAsync(Request, null!));
        Assert.Empty(_hub.Calls);

        _hub.Token = "another token";
        Assert.False(await programmer.SetupCloudConnectionAsync(Request, confirm));
        Assert.Empty(_hub.Calls);

        // The transport connects and the app registers, but the hub never acknowledges.
        using var silent = new SignalRHub();
        var phone = new Phone();
        phone.Get<ICloudProgrammerOptionsProvider>().Options.SignalRHubConnectionTimeout = 500;
        var request = Request;
        request.RelayUrl = silent.Url;
        programmer = phone.Get<ICloudProgrammerService>();
        Assert.False(await programmer.SetupCloudConnectionAsync(request, confirm));
        Assert.Equal("RegisterClientWithNotification", Assert.Single(silent.Calls).Method);
        await programmer.StopProgrammerService();
    }

    [Fact]
    public async Task TheTriggerHubHandsOnTheAudiologistsRequest()
    {
        var trigger = new Phone().Get<IRFRequestTriggerService>();
        var requests = new List<RemoteFittingRequest?>();

        Assert.True(await trigger.Connect("cxx", _hub.Url, "token", "trigger", request => { lock (requests) requests.Add(request); }));
        _hub.Raise("RequestRemoteFitting", Request);
        await Phone.Eventually(() => requests.Count == 2);
        trigger.Disconnect();

        // A connect with a Connexx id first calls back with no request.
        Assert.Null(requests[0]);
        Assert.Equal((_hub.Url, "cxx-patient"), (requests[1]!.RelayUrl, requests[1]!.ConnexxPatientId));
    }

    private sealed class Observer : IRemoteFittingObserver
    {
        public readonly List<string> Events = new();
        public void OnRemoteFittingStarted() => Events.Add("started");
        public Task OnRemoteFittingCompleted() { Events.Add("completed"); return Task.CompletedTask; }
    }

    [Fact]
    public async Task ObserversHearStartAndCompletionOnceAndNothingAfterRemoval()
    {
        var notifier = new Phone().Get<IRemoteFittingNotifier>();
        var observer = new Observer();
        notifier.AddObserver(observer);
        notifier.AddObserver(observer);
        notifier.AddObserver(null!);

        notifier.StartRemoteFitting();
        await notifier.StopRemoteFitting();
        notifier.RemoveObserver(observer);
        notifier.StartRemoteFitting();

        Assert.Equal(["started", "completed"], observer.Events);
    }
}
