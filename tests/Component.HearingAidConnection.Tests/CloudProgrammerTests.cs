using Component.CloudProMobile.BleHearingAidAccess.Contracts;
using Component.CloudProMobile.CloudProgrammer.Contracts;
using Component.CloudProMobile.SignalRClient.Contracts;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using FitAppBaseShared.CloudPro;
using Side = RENBEVIA.Foundation.Shared.Abstractions.Models.Side;

namespace Component.HearingAidConnection.Tests;

public class CloudProgrammerTests
{
    private static readonly RemoteFittingRequest Request = new()
    {
        ConnexxId = "cxx", PatientId = "patient", ConnexxPatientId = "cxx-patient", ChannelToken = "token",
        RelayUrl = "http://relay.invalid/", HubName = "hub",
    };

    /// <summary>
    /// A session the audiologist has set up and the user has confirmed, with both aids selected.
    /// </summary>
    private static async Task<(Phone Phone, FakeHearingSystem Aids, ICloudProgrammerService Programmer, Guid Session)> ConfirmedSession(params Side[] sides)
    {
        var phone = new Phone();
        var aids = new FakeHearingSystem(sides);
        phone.Selected = aids;
        var programmer = phone.Get<ICloudProgrammerService>();
        Assert.True(await programmer.SetupCloudConnectionAsync(Request, (hcp, _) => Task.FromResult(hcp == "Dr A" ? ConfirmationResult.Yes : ConfirmationResult.No)));
        var session = Guid.NewGuid();
        phone.Hub.Raise("ConfirmationRequestReceived", "cxx", new ConfirmationRequestDto { SessionId = session, MessageId = Guid.NewGuid(), HcpName = "Dr A", Timeout = 30 });
        await Phone.Eventually(() => phone.Hub.Calls.Any(call => call.Method == "ConfirmationRequestAnswer"));
        Assert.Equal(ConfirmationResult.Yes, phone.Hub.Answer<ConfirmationRequestAnswerDto>("ConfirmationRequestAnswer").Result);
        return (phone, aids, programmer, session);
    }

    [Fact]
    public async Task AConfirmedSessionConnectsTheAidsAndRelaysAFrameBackToTheHub()
    {
        var (phone, aids, programmer, session) = await ConfirmedSession(Side.Left, Side.Right);
        Assert.Equal(("RegisterClientWithNotification", "cxx"), (phone.Hub.Calls.First().Method, phone.Hub.Calls.First().Args[0]));

        phone.Hub.Raise("ConnectToHearingAidsReceived", "cxx", new ConnectToHearingAidsRequestDto { SessionId = session, MessageId = Guid.NewGuid(), ConnectionRetries = 1, ConnectionTimeout = 1000 });
        await Phone.Eventually(() => phone.Hub.Calls.Any(call => call.Method == "ConnectToHearingAidsAnswer"));
        var connected = phone.Hub.Answer<ConnectToHearingAidsRequestAnswerDto>("ConnectToHearingAidsAnswer");
        Assert.Equal((true, true, CloudProErrorCode.None), (connected.LeftHiConnected, connected.RightHiConnected, connected.ErrorCode));

        phone.Hub.Raise("IICSendFrameReceived", "cxx", new IICSendFrameRequestDto
        {
            SessionId = session, MessageId = Guid.NewGuid(), RequestData = [7], ExpectedAnswerLength = 2, BleTransceiveTimeoutMs = 1000,
            Side = DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts.Side.Right,
        });
        await Phone.Eventually(() => phone.Hub.Calls.Any(call => call.Method == "IICSendFrameAnswer"));

        Assert.Equal([1, 2], phone.Hub.Answer<IICSendFrameRequestAnswerDto>("IICSendFrameAnswer").AnswerData);
        Assert.Contains("Write Right 07 expecting 2", aids.Calls);
        await programmer.StopProgrammerService();
    }

    [Fact]
    public async Task EndingTheSessionStopsProgrammingAndAnAcknowledgementReachesTheHub()
    {
        var (phone, aids, programmer, session) = await ConfirmedSession(Side.Left, Side.Right);
        var ended = false;
        programmer.EndRemoteFitting += (_, end) => ended = end;

        phone.Hub.Raise("SignalReceived", "cxx", new CloudProSignalDto { SessionId = session, MessageId = Guid.NewGuid(), SignalToExecute = CloudProSignal.EndFittingSession });
        await Phone.Eventually(() => ended && aids.Calls.Contains("Stop Left") && aids.Calls.Contains("Stop Right"));

        programmer.SendRemoteFittingRequestAcknowledgement(CloudProSignal.AcceptRemoteFittingRequest);
        var (method, args) = phone.Hub.Calls.Last();
        Assert.Equal(("SendSignal", "cxx", "cxx-patient"), (method, args[0], args[1]));
        Assert.Equal(CloudProSignal.AcceptRemoteFittingRequest, ((CloudProSignalDto)args[2]).SignalToExecute);

        await programmer.StopProgrammerService();
        Assert.Null(phone.Get<IBleHearingAidAccess>().Left);
    }

    [Fact]
    public async Task FramesOutsideTheConfirmedSessionAreIgnoredAndAMissingAidIsReported()
    {
        var (phone, _, programmer, session) = await ConfirmedSession(Side.Right);
        IICSendFrameRequestDto Frame(Guid sessionId) => new()
        {
            SessionId = sessionId, MessageId = Guid.NewGuid(), RequestData = [7], ExpectedAnswerLength = 1, BleTransceiveTimeoutMs = 1000,
            Side = DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts.Side.Left,
        };

        phone.Hub.Raise("IICSendFrameReceived", "cxx", Frame(Guid.NewGuid()));
        phone.Hub.Raise("IICSendFrameReceived", "cxx", Frame(session));
        await Phone.Eventually(() => phone.Hub.Calls.Any(call => call.Method == "IICSendFrameAnswer"));

        Assert.Single(phone.Hub.Calls, call => call.Method == "IICSendFrameAnswer");
        var answer = phone.Hub.Answer<IICSendFrameRequestAnswerDto>("IICSendFrameAnswer");
        Assert.Equal((CloudProErrorCode.HearingAidNotConnected, 0), (answer.ErrorCode, answer.AnswerData.Length));
        await programmer.StopProgrammerService();

        Assert.False(await new Phone().Get<ICloudProgrammerService>().SetupCloudConnectionAsync(Request, null!));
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
