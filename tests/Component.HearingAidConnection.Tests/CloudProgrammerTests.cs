/*
 * Drives the cloud programmer, its remote-fitting trigger, its notifier and the BLE aid access
 * against a local SignalR hub. Each test gets its own hub that acknowledges registrations, sets up
 * a session with a request pointing at that hub, raises hub messages and checks the calls and
 * answers the hub records and the bytes written to the aids' programming characteristics. The
 * programmer comes from the app's container, so Dispose stops it before the hub goes, and tests
 * that change the shared hub connection timeout put it back in a finally block.
 */
using Component.CloudProMobile.BleHearingAidAccess.Contracts;
using Component.CloudProMobile.CloudProgrammer.Contracts;
using Component.CloudProMobile.CloudProgrammer.Services;
using Component.CloudProMobile.SignalRClient.Contracts;
using Component.CloudProMobile.SignalRClient.Services;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using FitAppBaseShared.CloudPro;
using RENBEVIA.Plugin.BLE;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using static PairedAids;
using static StartedApp;
using Side = RENBEVIA.Foundation.Shared.Abstractions.Models.Side;

namespace Component.HearingAidConnection.Tests;

/// <summary>
/// 005's cloud programmer with 043's SignalR client and 004's access to the app's paired aids, against the fitting
/// software's relay served on 127.0.0.1.
/// </summary>
public sealed class CloudProgrammerTests : IDisposable
{
    // The fitting software's relay, which acknowledges each registration as the real one does.
    private readonly Backends.FittingHub _hub = new();
    private readonly ICloudProgrammerService _programmer = Get<ICloudProgrammerService>();

    public CloudProgrammerTests()
    {
        // The app reaches the relay over the phone's network.
        App.Network(true);
        // Without this acknowledgement SetupCloudConnectionAsync waits out the hub connection
        // timeout and returns false, as the unacknowledged case below shows.
        _hub.Invoked += (method, _) => { if (method == "RegisterClientWithNotification") _hub.Raise("AckRegister", "registered"); };
    }

    public void Dispose()
    {
        // Dispose is synchronous, so the stop is waited on by blocking; it runs before the hub is
        // disposed so the client ends its session while the hub is still there.
        _programmer.StopProgrammerService().GetAwaiter().GetResult();
        _hub.Dispose();
    }

    /// <summary>
    /// A new request on each read, so a test can change RelayUrl on its copy without touching the
    /// others; ChannelToken must match the hub's Token for a connection to be accepted.
    /// </summary>
    private RemoteFittingRequest Request => new()
    {
        ConnexxId = "cxx", PatientId = "patient", ConnexxPatientId = "cxx-patient", ChannelToken = "token",
        RelayUrl = _hub.Url, HubName = "hub",
    };

    /// <summary>
    /// Answers Yes whatever the audiologist's name and timeout.
    /// </summary>
    private static readonly Func<string, int, Task<ConfirmationResult>> Confirm = (_, _) => Task.FromResult(ConfirmationResult.Yes);

    /// <summary>A session the audiologist has set up and the user has confirmed.</summary>
    private async Task<Guid> ConfirmedSession()
    {
        // The callback says Yes only for the name raised below, so a Yes answer shows the name
        // reached it.
        Assert.True(await _programmer.SetupCloudConnectionAsync(Request, (hcp, _) => Task.FromResult(hcp == "Dr A" ? ConfirmationResult.Yes : ConfirmationResult.No)));
        var session = Guid.NewGuid();
        _hub.Raise("ConfirmationRequestReceived", "cxx", new ConfirmationRequestDto { SessionId = session, MessageId = Guid.NewGuid(), HcpName = "Dr A", Timeout = 30 });
        await Eventually(() => _hub.Calls.Any(call => call.Method == "ConfirmationRequestAnswer"));
        Assert.Equal(ConfirmationResult.Yes, _hub.Answer<ConfirmationRequestAnswerDto>("ConfirmationRequestAnswer").Result);
        return session;
    }

    private async Task<IICSendFrameRequestAnswerDto> SendFrame(Guid session, int expectedLength)
    {
        // Answers are counted before raising, so the wait below sees this frame's answer and not
        // an earlier one in the same test.
        var answers = _hub.Calls.Count(call => call.Method == "IICSendFrameAnswer");
        // RequestData [7] is what must be written to the right aid's frame characteristic;
        // ExpectedAnswerLength is compared with the length of the aid's answer.
        _hub.Raise("IICSendFrameReceived", "cxx", new IICSendFrameRequestDto
        {
            SessionId = session, MessageId = Guid.NewGuid(), RequestData = [7], ExpectedAnswerLength = expectedLength, BleTransceiveTimeoutMs = 5000,
            Side = DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts.Side.Right,
        });
        await Eventually(() => _hub.Calls.Count(call => call.Method == "IICSendFrameAnswer") > answers);
        return _hub.Answer<IICSendFrameRequestAnswerDto>("IICSendFrameAnswer");
    }

    [Fact]
    public async Task A_confirmed_session_connects_the_aids_relays_a_frame_whose_answer_goes_back_to_the_hub_and_stopping_ends_programming()
    {
        // Each frame is answered with two bytes, so an expected length of 2 succeeds and 5 gives
        // BleCommunicationError.
        AnswerProgramming(1, 2);
        var session = await ConfirmedSession();
        // The first recorded call is the registration, with the "cxx" id and the patient id as its
        // arguments.
        var (method, args) = _hub.Calls.First();
        Assert.Equal(("RegisterClientWithNotification", "cxx", "patient"), (method, (string)args[0]!, (string)args[1]!));

        _hub.Raise("ConnectToHearingAidsReceived", "cxx", new ConnectToHearingAidsRequestDto { SessionId = session, MessageId = Guid.NewGuid(), ConnectionRetries = 2, ConnectionTimeout = 5000 });
        await Eventually(() => _hub.Calls.Any(call => call.Method == "ConnectToHearingAidsAnswer"));
        var connected = _hub.Answer<ConnectToHearingAidsRequestAnswerDto>("ConnectToHearingAidsAnswer");
        Assert.Equal((true, true, CloudProErrorCode.None), (connected.LeftHiConnected, connected.RightHiConnected, connected.ErrorCode));

        // A frame of another session is not relayed.
        _hub.Raise("IICSendFrameReceived", "cxx", new IICSendFrameRequestDto { SessionId = Guid.NewGuid(), MessageId = Guid.NewGuid(), RequestData = [9], ExpectedAnswerLength = 2, BleTransceiveTimeoutMs = 5000 });
        var frame = await SendFrame(session, 2);
        // Only one answer exists although two frames were raised, so the frame of the unknown
        // session got none.
        Assert.Single(_hub.Calls, call => call.Method == "IICSendFrameAnswer");
        Assert.Equal(CloudProErrorCode.None, frame.ErrorCode);
        Assert.Equal([1, 2], frame.AnswerData);
        Assert.Equal([7], Characteristic(Side.Right, "00000000-0000-4000-8000-000000020003").Written.Last());
        // An answer shorter than the audiologist expects is a communication error.
        Assert.Equal(CloudProErrorCode.BleCommunicationError, (await SendFrame(session, 5)).ErrorCode);

        // Stopping the programmer stops programming on both aids (control command 2).
        var control = new[] { Side.Left, Side.Right }.Select(side => Characteristic(side, "00000000-0000-4000-8000-000000020001")).ToList();
        // Stop commands written so far are counted per side, so the wait expects exactly one more
        // on each.
        var stops = control.Select(c => c.Written.Count(command => command[0] == 2)).ToList();
        await _programmer.StopProgrammerService();
        // SequenceEqual needs both sides to have gained exactly one stop command, left then right.
        await Eventually(() => control.Select(c => c.Written.Count(command => command[0] == 2)).SequenceEqual(stops.Select(n => n + 1)));
    }

    [Fact]
    public async Task Ending_the_session_stops_programming_and_an_acknowledgement_reaches_the_hub()
    {
        AnswerProgramming(1);
        var session = await ConfirmedSession();
        var ended = false;
        _programmer.EndRemoteFitting += (_, end) => ended = end;

        // EndFittingSession makes the programmer raise EndRemoteFitting with true.
        _hub.Raise("SignalReceived", "cxx", new CloudProSignalDto { SessionId = session, MessageId = Guid.NewGuid(), SignalToExecute = CloudProSignal.EndFittingSession });
        await Eventually(() => ended);

        // The acknowledgement goes out as SendSignal addressed with the "cxx" id and the request's
        // "cxx-patient" id.
        _programmer.SendRemoteFittingRequestAcknowledgement(CloudProSignal.AcceptRemoteFittingRequest);
        await Eventually(() => _hub.Calls.Any(call => call.Method == "SendSignal"));
        var args = _hub.Calls.Last(call => call.Method == "SendSignal").Args;
        Assert.Equal(("cxx", "cxx-patient"), ((string)args[0]!, (string)args[1]!));
        Assert.Equal(CloudProSignal.AcceptRemoteFittingRequest, _hub.Answer<CloudProSignalDto>("SendSignal").SignalToExecute);

        await _programmer.StopProgrammerService();
        // Stopping releases the BLE access, so its left aid is gone.
        Assert.Null(Get<IBleHearingAidAccess>().Left);
    }

    [Fact]
    public async Task A_signal_the_app_does_not_act_on_leaves_the_session_to_end_as_before()
    {
        AnswerProgramming(1);
        var session = await ConfirmedSession();
        var ended = false;
        _programmer.EndRemoteFitting += (_, end) => ended = end;

        // A signal the app ignores; the pause lets it be handled before the end signal arrives.
        _hub.Raise("SignalReceived", "cxx", new CloudProSignalDto { SessionId = session, MessageId = Guid.NewGuid(), SignalToExecute = CloudProSignal.AcceptRemoteFittingRequest });
        await Task.Delay(200);
        _hub.Raise("SignalReceived", "cxx", new CloudProSignalDto { SessionId = session, MessageId = Guid.NewGuid(), SignalToExecute = CloudProSignal.EndFittingSession });

        await Eventually(() => ended);
    }

    [Fact]
    public async Task Both_aids_are_prepared_for_programming_while_the_phones_bluetooth_is_on()
    {
        var access = Get<IBleHearingAidAccess>();
        // Initialize takes the selected pair's left and right aids.
        access.Initialize();

        Assert.True(access.IsBinaural);
        Assert.Equal((Side.Left, Side.Right), (access.Left.Side, access.Right.Side));
        Assert.True(await access.IsBluetoothOn());
        // The radio is the app-wide stub, so its state is put back in the finally block for the
        // following tests.
        var radio = (BluetoothLE)CrossBluetoothLE.Current;
        radio.State = BluetoothState.Off;
        try
        {
            Assert.False(await access.IsBluetoothOn());
        }
        finally
        {
            radio.State = BluetoothState.On;
        }

        // Cleanup drops both sides, which also ends the binaural state.
        access.Cleanup();
        Assert.Null(access.Left);
        Assert.False(access.IsBinaural);
    }

    [Fact]
    public async Task No_session_starts_without_a_confirmation_callback_a_refused_token_or_an_unacknowledged_registration()
    {
        // A null confirmation callback is refused before the hub is contacted, so no call is
        // recorded.
        Assert.False(await _programmer.SetupCloudConnectionAsync(Request, null!));
        Assert.Empty(_hub.Calls);

        // The request's "token" no longer matches, so the hub refuses the connection before any
        // method is invoked.
        _hub.Token = "another token";
        Assert.False(await _programmer.SetupCloudConnectionAsync(Request, Confirm));
        Assert.Empty(_hub.Calls);

        // The transport connects and the app registers, but the hub never acknowledges.
        using var silent = new Backends.FittingHub();
        var options = Get<ICloudProgrammerOptionsProvider>().Options;
        var timeout = options.SignalRHubConnectionTimeout;
        // The options object is shared, so the shortened 500 ms timeout makes the missing
        // acknowledgement fail quickly and is restored below.
        options.SignalRHubConnectionTimeout = 500;
        try
        {
            var request = Request;
            request.RelayUrl = silent.Url;
            Assert.False(await _programmer.SetupCloudConnectionAsync(request, Confirm));
            // Exactly one call reached the silent hub: the registration it never acknowledges.
            Assert.Equal("RegisterClientWithNotification", Assert.Single(silent.Calls).Method);
        }
        finally
        {
            options.SignalRHubConnectionTimeout = timeout;
        }
    }

    [Fact]
    public async Task A_refused_attempt_leaves_the_next_session_its_own_time_to_register()
    {
        var options = Get<ICloudProgrammerOptionsProvider>().Options;
        var timeout = options.SignalRHubConnectionTimeout;
        // Worked timing: the refused attempt starts at 0 s, the second at about 2 s and its
        // acknowledgement comes at about 4 s; a 3 s timeout counted from the refused attempt would
        // end at 3 s, but one counted from the second attempt runs to about 5 s.
        options.SignalRHubConnectionTimeout = 3000;
        // This relay acknowledges a registration two seconds after it.
        using var slow = new Backends.FittingHub();
        // The delayed acknowledgement is started without being awaited, so the hub's handler
        // returns at once.
        slow.Invoked += (method, _) => { if (method == "RegisterClientWithNotification") Task.Delay(2000).ContinueWith(_ => slow.Raise("AckRegister", "registered")); };
        try
        {
            _hub.Token = "another token";
            Assert.False(await _programmer.SetupCloudConnectionAsync(Request, Confirm));
            await Task.Delay(2000);
            var request = Request;
            request.RelayUrl = slow.Url;

            // The refused attempt's time runs out while this one waits for its acknowledgement.
            Assert.True(await _programmer.SetupCloudConnectionAsync(request, Confirm));
        }
        finally
        {
            options.SignalRHubConnectionTimeout = timeout;
        }
    }

    [Fact]
    public async Task A_relay_address_the_client_cannot_take_leaves_the_next_session_free_to_connect()
    {
        var request = Request;
        // A relay address with a query, which the client cannot use; the plain address afterwards
        // must still connect, so the failed attempt leaves nothing behind.
        request.RelayUrl = _hub.Url + "?query";
        Assert.False(await _programmer.SetupCloudConnectionAsync(request, Confirm));

        Assert.True(await _programmer.SetupCloudConnectionAsync(Request, Confirm));
    }

    [Fact]
    public async Task Stopping_while_a_lost_connection_waits_to_connect_again_keeps_it_stopped()
    {
        // With the network off the setup fails and the client waits to connect again; stopping
        // during that wait, then 3 s with the network back, must bring no call to the hub.
        App.Network(false);
        Assert.False(await _programmer.SetupCloudConnectionAsync(Request, Confirm));
        // The client waits SignalRReconnectTimeout (2 s) before it connects again.
        await _programmer.StopProgrammerService();
        App.Network(true);
        await Task.Delay(3000);

        Assert.Empty(_hub.Calls);
    }

    [Fact]
    public async Task The_trigger_hub_hands_on_the_audiologists_request()
    {
        var trigger = Get<IRFRequestTriggerService>();
        var requests = new List<RemoteFittingRequest?>();

        // Requests are collected under a lock because the callback may run on other threads.
        Assert.True(await trigger.Connect("cxx", _hub.Url, "token", "trigger", request => { lock (requests) requests.Add(request); }));
        _hub.Raise("RequestRemoteFitting", Request);
        // Two entries: the null from connecting with the "cxx" id and the raised request.
        await Eventually(() => requests.Count == 2);
        trigger.Disconnect();

        // A connect with a Connexx id first calls back with no request.
        Assert.Null(requests[0]);
        // The raised request's relay address and "cxx-patient" id come through unchanged.
        Assert.Equal((_hub.Url, "cxx-patient"), (requests[1]!.RelayUrl, requests[1]!.ConnexxPatientId));
    }

    [Fact]
    public async Task The_trigger_hub_hands_on_a_request_once_after_the_connection_came_back()
    {
        var trigger = Get<IRFRequestTriggerService>();
        var requests = new List<RemoteFittingRequest?>();

        Assert.True(await trigger.Connect("cxx", _hub.Url, "token", "trigger", request => { lock (requests) requests.Add(request); }));
        // The client connects again after its reconnect delay (2 s), which calls back with no request once more.
        _hub.Drop();
        await Eventually(() => requests.Count == 2);
        _hub.Raise("RequestRemoteFitting", Request);
        await Eventually(() => requests.Count > 2);
        // The extra half second gives a duplicate delivery time to show up before the single
        // check.
        await Task.Delay(500);
        trigger.Disconnect();

        Assert.Single(requests, request => request != null);
    }

    /// <summary>
    /// Records start and completion in the order the notifier calls them.
    /// </summary>
    private sealed class Observer : IRemoteFittingObserver
    {
        public readonly List<string> Events = new();
        public void OnRemoteFittingStarted() => Events.Add("started");
        public Task OnRemoteFittingCompleted() { Events.Add("completed"); return Task.CompletedTask; }
    }

    [Fact]
    public async Task Observers_hear_start_and_completion_once_and_nothing_after_removal()
    {
        var notifier = Get<IRemoteFittingNotifier>();
        var observer = new Observer();
        notifier.AddObserver(observer);
        // The same observer is added twice and a null observer once; the final check expects a
        // single start and a single completion, so neither may add calls.
        notifier.AddObserver(observer);
        notifier.AddObserver(null!);

        notifier.StartRemoteFitting();
        await notifier.StopRemoteFitting();
        notifier.RemoveObserver(observer);
        // After removal this start must not reach the observer.
        notifier.StartRemoteFitting();

        Assert.Equal(["started", "completed"], observer.Events);
    }
}
