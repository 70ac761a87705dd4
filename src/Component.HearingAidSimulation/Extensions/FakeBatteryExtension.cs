/*
 * Implements the battery extension for a simulated hearing system by passing reads and writes on
 * to the battery repository, one side at a time. Sides expands writes addressed to both sides into
 * one write per side, left first. Those writes report success once every write has finished. The
 * cancellation tokens are accepted but not passed on.
 */
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Extensions;

/// <summary>
/// Battery of a simulated hearing system, read from and written to its rows.
/// </summary>
public class FakeBatteryExtension : IBatteryExtension
{
    private readonly IBatteryRepository _repository;

    public FakeBatteryExtension(IBatteryRepository repository)
    {
        _repository = repository;
    }

    public event EventHandler<BatteryLevelChangedArgs> BatteryLevelChanged;

    public async ValueTask<BatteryLevel> GetBatteryLevelAsync(Side side, CancellationToken cancellationToken = default)
        => await _repository.GetBatteryLevelAsync(side);

    public async ValueTask<BeepInterval> GetLowBatteryBeepIntervalAsync(Side side, CancellationToken cancellationToken)
        => await _repository.GetLowBatteryBeepIntervalAsync(side);

    /// <summary>
    /// For ReceiverSide.Both the interval is written to Left and then to Right; an exception from
    /// the first write propagates and leaves the right side unchanged.
    /// </summary>
    public async Task<bool> WriteLowBatteryBeepIntervalAsync(BeepInterval beepInterval, CancellationToken cancellationToken, ReceiverSide receiverSide)
    {
        foreach (var side in Sides(receiverSide))
            await _repository.WriteLowBatteryBeepInterval(side, beepInterval);
        return true;
    }

    public async ValueTask<Delay> GetPowerOnDelayAsync(Side side, CancellationToken cancellationToken)
        => await _repository.GetPowerOnDelayAsync(side);

    public async Task<bool> WritePowerOnDelayAsync(Delay powerOnDelay, CancellationToken cancellationToken, ReceiverSide receiverSide)
    {
        foreach (var side in Sides(receiverSide))
            await _repository.WritePowerOnDelayAsync(side, powerOnDelay);
        return true;
    }

    /// <summary>
    /// Writes only to the single side that ToSide gives for the receiver side, with the percentage
    /// wrapped in a BatteryLevel as given.
    /// </summary>
    public Task SetBatteryPercentage(ReceiverSide receiverSide, int percentage)
        => _repository.WriteBatteryLevelAsync(receiverSide.ToSide(), new BatteryLevel(percentage));

    private static Side[] Sides(ReceiverSide receiverSide) => receiverSide == ReceiverSide.Both ? [Side.Left, Side.Right] : [receiverSide.ToSide()];
}
