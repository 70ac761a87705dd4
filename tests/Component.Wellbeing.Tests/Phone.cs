using System.Collections.Concurrent;
using System.Timers;
using Component.CloudProMobile.SignalRClient.Services;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.MAUI.Services;
using Component.HearingAidConnection.Services;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.AspNet.SignalR.Client.Hubs;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Extensions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using ITimer = Component.Contracts.ITimer;

// The phone and the fake aid that 013's readout tests use (formerly shared with the hearing-aid connection tests).
namespace Component.HearingAidConnection.Tests;

/// <summary>
/// The app's services as the parts' Startups join them (016, 005 with 004 and 043, 013), with the
/// phone's radio, screens, clock and the fitting hub replaced by the fakes below.
/// </summary>
internal sealed class Phone : INavigationService, IAppPermissions, IUiThreadService, ITimerFactory, IDateTimeProvider, IAdapter
{
    public readonly FakeDiscovery Discovery = new();
    public readonly FakeHub Hub = new();
    public readonly List<string> Roots = new();
    public readonly List<ManualTimer> Timers = new();
    public bool BluetoothThrows;
    public readonly ServiceProvider Services;

    public Phone()
    {
        var services = new ServiceCollection().AddLogging();
        HearingAidConnection.Startup.ConfigureServices(services);
        CloudProMobile.CloudProgrammer.Startup.ConfigureServices(services);
        FitPacketReadout.Startup.ConfigureServices(services);
        services.AddSingleton<IConfigurationService>(new ConfigurationService(new InMemoryPreferences()));
        services.AddSingleton<IDiscovery>(Discovery);
        services.AddSingleton<IHubConnectionWrapperFactory>(Hub);
        services.AddSingleton<INavigationService>(this).AddSingleton<IAppPermissions>(this).AddSingleton<IUiThreadService>(this)
            .AddSingleton<ITimerFactory>(this).AddSingleton<IDateTimeProvider>(this).AddSingleton<IAdapter>(this);
        Services = services.BuildServiceProvider();
    }

    public T Get<T>() where T : notnull => Services.GetRequiredService<T>();

    public IConfigurationService Config => Get<IConfigurationService>();

    public RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem Selected
    {
        set => Get<IInternalHearingSystemProvider>().BleHearingSystem = value;
    }

    public static async Task Eventually(Func<bool> condition)
    {
        for (var i = 0; i < 100 && !condition(); i++) await Task.Delay(50);
        Assert.True(condition());
    }

    public Task SetRootView(string viewPath, INavigationParameters? parameters = null) { lock (Roots) Roots.Add(viewPath); return Task.CompletedTask; }
    public Task NavigateAsync(string viewPath, INavigationParameters? parameters = null) => throw new NotSupportedException();
    public Task GoBackAsync() => throw new NotSupportedException();
    public Task PopToRootAsync() => throw new NotSupportedException();
    public Task<bool> EnsureBluetoothPermissionAsync() => Task.FromResult(true);
    public Task ExecuteOnUiThread(Action action) { action(); return Task.CompletedTask; }
    public ITimer GetTimer() { var timer = new ManualTimer(); Timers.Add(timer); return timer; }
    public DateTime Now => new(2024, 5, 1, 10, 0, 0);
    public DateTime UtcNow => new(2024, 5, 1, 8, 0, 0, DateTimeKind.Utc);
    public event EventHandler<AdapterState>? AdapterStateChanged { add { } remove { } }
    public bool BluetoothAvailable => true;
    public bool BluetoothIsOn => true;
    public ValueTask<bool> IsBluetoothTurnedOnAsync(CancellationToken cancellationToken = default) =>
        BluetoothThrows ? throw new BluetoothDisabledException() : new(true);
}

internal sealed class ManualTimer : ITimer
{
    public event ElapsedEventHandler? Elapsed;
    public double Interval { get; set; }
    public bool AutoReset { get; set; }
    public bool Enabled { get; set; }
    public void Start() => Enabled = true;
    public void Stop() => Enabled = false;
    public void Fire() => Elapsed?.Invoke(this, new ElapsedEventArgs(DateTime.Now));
}

internal sealed class FakeDiscovery : IDiscovery
{
    public readonly List<IDiscoveryResult> Results = new();
    public readonly HashSet<Guid> Gone = new();
    public RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem? Bonded;
    public Dictionary<Side, Guid>? AskedFor;
    public bool IsDiscovering { get; private set; }

    public async Task DiscoverHearingSystemsAsync(Action<IDiscoveryResult> onDiscoveryResultChanged, CancellationToken cancellationToken)
    {
        IsDiscovering = true;
        try
        {
            Results.ForEach(onDiscoveryResultChanged);
            await Task.Delay(Timeout.Infinite, cancellationToken);
        }
        finally
        {
            IsDiscovering = false;
        }
    }

    public Task<bool> IsAvailableAsync(Guid guid, CancellationToken cancellationToken) => Task.FromResult(!Gone.Contains(guid));

    public Task<RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem> GetBondedHearingSystemsAsync(Dictionary<Side, Guid> guids, CancellationToken cancellationToken)
    {
        AskedFor = guids;
        return Task.FromResult(Bonded!);
    }

    public bool AreHearingAidsConnected() => throw new NotSupportedException();
    public Task<bool> AreHearingAidsConnectedAsync(CancellationToken cancellationToken) => throw new NotSupportedException();
    public bool IsAvailable(Guid guid) => throw new NotSupportedException();
}

internal sealed record FakeDiscoveryResult(int Id, RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem HearingSystem, bool IsComplete) : IDiscoveryResult
{
    public RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem HearingSystem { get; set; } = HearingSystem;
    public bool HasLeft => HearingSystem.HasSide(Side.Left);
    public bool HasRight => HearingSystem.HasSide(Side.Right);
    public bool IsEmpty => false;
    public string Name => "Aid";
    public string ShortName => "A";
    public string GetDescription() => $"Aid {Id}";
}

/// <summary>
/// A Bluetooth hearing system (058 is the real one) with the extensions these parts use: discovery
/// information, device state, the programming service, the operation timer and wellbeing.
/// </summary>
internal sealed class FakeHearingSystem(params Side[] sides) : RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem,
    IDiscoveryInformationExtension, IDeviceStateExtension, ITaltalinProgrammingServiceExtension, IOperationTimerExtension, IWellbeingExtension
{
    public static readonly Guid LeftId = Guid.Parse("11111111-1111-1111-1111-111111111111");
    public static readonly Guid RightId = Guid.Parse("22222222-2222-2222-2222-222222222222");
    public readonly ConcurrentQueue<string> Calls = new();
    public readonly Dictionary<Side, ConnectionStatus> Status = new();
    public BondState Bond = BondState.Bonded;
    public byte[] Response = [1, 2, 3];
    public bool HangWrites;
    public uint Otc;
    public bool DataLogging = true;
    public bool PartialPackets;
    public int FailingReads;
    public List<FitPacketDto> Buffer = new();
    public FitPacketDto Partial = Packet(0, 0);

    public static FitPacketDto Packet(uint id, uint number) => new() { FitPacketID = id, PacketNumber = number };

    public IEnumerable<Side> Sides => sides;
    public Side MasterSide => sides[0];
    public bool IsSelected => false;
    public event EventHandler<HighPerformanceStateChangedArgs>? HighPerformanceStateChange { add { } remove { } }
    public event EventHandler<SelectionStatus>? SelectionStatusChanged { add { } remove { } }
    public event EventHandler<ConnectionStatusChangedArgs>? ConnectionStatusChanged;
    public T GetExtension<T>(params object[] args) where T : IExtension => this is T extension ? extension : throw new KeyNotFoundException();
    public bool HasSide(Side side) => sides.Contains(side);
    public Task<bool> SelectAsync(CancellationToken cancellationToken = default) => Task.FromResult(true);
    public Task DeselectAsync(CancellationToken cancellationToken) => Task.CompletedTask;
    public HighPerformanceState GetHighPerformanceState(Side side) => HighPerformanceState.NotActive;
    public string ToString(Side side) => $"{side} aid";

    public Guid GetGuid(Side side) => side == Side.Left ? LeftId : RightId;
    public string GetAddress(Side side) => $"addr-{side}";
    public bool IsConfiguredBinaural(Side side) => sides.Length == 2;
    public bool IsConfiguredMonaural(Side side) => sides.Length == 1;
    public ValueTask<Brand> GetBrandAsync(Side side, CancellationToken cancellationToken) => throw new NotSupportedException();
    public Task<ulong> GetHiTypeAsync(Side side, CancellationToken cancellationToken) => throw new NotSupportedException();
    public string GetName(Side side) => throw new NotSupportedException();
    public string GetShortName(Side side) => throw new NotSupportedException();
    public string GetPartnerId(Side side) => throw new NotSupportedException();
    public string GetSerialNumber(Side side) => throw new NotSupportedException();

    public BondState GetBondState(Side side) => Bond;
    public ConnectionStatus GetConnectionStatus(Side side) => Status.GetValueOrDefault(side, ConnectionStatus.Connected);

    public void Change(Side side, ConnectionStatus status)
    {
        Status[side] = status;
        ConnectionStatusChanged?.Invoke(this, new ConnectionStatusChangedArgs(side, status));
    }

    public Task<StartResult> StartAsync(Side side, CancellationToken cancellationToken, bool withHighPerformanceMode)
    {
        Calls.Enqueue($"Start {side}");
        return Task.FromResult(new StartResult(OpenResult.Success, ""));
    }

    public Task<bool> StopAsync(Side side, CancellationToken cancellationToken)
    {
        Calls.Enqueue($"Stop {side}");
        return Task.FromResult(true);
    }

    public async Task<TaltalinProgrammingResponse> WriteAsync(Side side, TaltalinProgrammingRequest request, CancellationToken cancellationToken)
    {
        Calls.Enqueue($"Write {side} {BitConverter.ToString(request.Data)} expecting {request.ResponseLength}");
        if (HangWrites) await Task.Delay(Timeout.Infinite, cancellationToken);
        return new TaltalinProgrammingResponse(Response);
    }

    public ValueTask<uint> GetAsync(Side side, CancellationToken cancellationToken) => new(Otc);
    public ValueTask<bool> IsDataLoggingEnabledAsync(Side side, CancellationToken cancellationToken) => new(DataLogging);
    public ValueTask<bool> IsCurrentFitPacketSupported(Side side, CancellationToken cancellationToken) => new(PartialPackets);
    public ValueTask<FitPacketDto> GetCurrentPartialFitPacketAsync(Side side, CancellationToken cancellationToken) => new(Partial);

    public ValueTask<FitPacketDto> GetFitPacketAsync(uint offset, Side side, CancellationToken cancellationToken) =>
        FailingReads-- > 0 ? throw new OperationFailedException("read failed") : new(Buffer[(int)offset]);

    public ValueTask<bool> IsStepCounterSupportedAsync(Side side, CancellationToken cancellationToken) => throw new NotSupportedException();
    public ValueTask<double> GetDataLoggingResetTimeStampAsync(Side side, CancellationToken cancellationToken) => throw new NotSupportedException();
    public ValueTask<DataLoggingWellbeingDto> GetSnapshotMobilityClassesAsync(Side side, CancellationToken cancellationToken) => throw new NotSupportedException();
    public ValueTask<FitPacketDto> GetFitPacketAsync(Side side, CancellationToken cancellationToken) => throw new NotSupportedException();
    public Task<bool> SetCurrentFitPacketOffsetAsync(uint offset, Side side, CancellationToken cancellationToken) => throw new NotSupportedException();
    public ValueTask<bool> IsOwnVoiceDetectionSupportedAsync(Side side, CancellationToken cancellationToken) => throw new NotSupportedException();
    public ValueTask<bool> GetOwnVoiceDetectionEnabledAsync(Side side, CancellationToken cancellationToken) => throw new NotSupportedException();
    public ValueTask<bool> GetOwnVoiceDetectionTrainingSuccessfulAsync(Side side, CancellationToken cancellationToken) => throw new NotSupportedException();
    public ValueTask<Side> GetReadoutSide() => throw new NotSupportedException();
    public ValueTask<uint> GetOperationTimeCounter(Side side, CancellationToken cancellationToken) => throw new NotSupportedException();
    public ValueTask<uint> GetLatestFitMinuteAsync(Side side, CancellationToken cancellationToken) => throw new NotSupportedException();
}

/// <summary>
/// The fitting software's SignalR hub: it acknowledges the app's registration, records what the app
/// sends and delivers hub messages to the app through SignalR's own subscriptions.
/// </summary>
internal sealed class FakeHub : IHubConnectionWrapperFactory, IHubConnectionWrapper, IHubProxy
{
    private readonly HubProxy _events = new(new HubConnection("http://localhost/"), "hub");
    private Action<StateChange>? _stateChanged;
    public readonly ConcurrentQueue<(string Method, object[] Args)> Calls = new();

    public IHubConnectionWrapper CreateHubConnectionWrapper(string url) => this;
    public Task Start() { _stateChanged?.Invoke(new StateChange(ConnectionState.Disconnected, ConnectionState.Connected)); return Task.CompletedTask; }
    public void Stop() { }
    public event Action<StateChange>? StateChanged { add { } remove { } }
    public event Action<Exception>? Error { add { } remove { } }
    public IHubProxy CreateHubProxy(string hubName) => this;
    public void AddHeader(string key, string value) { }
    public void SubscribeToStateChanged(Action<StateChange> handler) => _stateChanged += handler;
    public void UnsubscribeFromStateChanged(Action<StateChange> handler) => _stateChanged -= handler;
    public void SubscribeToError(Action<Exception> handler) { }
    public void UnsubscribeFromError(Action<Exception> handler) { }
    public TimeSpan HubConnectionDeadlockErrorTimeout { get; set; }

    public void Raise(string method, params object[] args) =>
        _events.InvokeEvent(method, args.Select(arg => JToken.FromObject(arg, JsonSerializer)).ToList());

    public T Answer<T>(string method) => (T)Calls.Last(call => call.Method == method).Args[^1];

    public Task Invoke(string method, params object[] args)
    {
        Calls.Enqueue((method, args));
        if (method == "RegisterClientWithNotification") Raise("AckRegister", "registered");
        return Task.CompletedTask;
    }

    public Subscription Subscribe(string eventName) => _events.Subscribe(eventName);
    public JsonSerializer JsonSerializer => _events.JsonSerializer;
    public JToken this[string name] { get => _events[name]; set => _events[name] = value; }
    public Task<T> Invoke<T>(string method, params object[] args) => throw new NotSupportedException();
    public Task Invoke<T>(string method, Action<T> onProgress, params object[] args) => throw new NotSupportedException();
    public Task<TResult> Invoke<TResult, TProgress>(string method, Action<TProgress> onProgress, params object[] args) => throw new NotSupportedException();
}
