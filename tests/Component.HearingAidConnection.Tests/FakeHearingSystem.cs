using System.Collections.Concurrent;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Extensions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidConnection.Tests;

/// <summary>
/// The selected aids for remote fitting and the wellbeing readout, at the hearing-system level: the
/// extensions these parts use (discovery information, device state, the programming service, the
/// operation timer and wellbeing). 058's own system over the radio stand-in serves the scan and
/// reconnect tests; its aid answers no FAPI wellbeing, and programming sessions of many systems on
/// the one process-wide radio disturb each other.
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
    public ValueTask<bool> IsCurrentFitPacketSupported(Side side, CancellationToken cancellationToken)
    {
        Calls.Enqueue("Partial packets?");
        return new(PartialPackets);
    }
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
