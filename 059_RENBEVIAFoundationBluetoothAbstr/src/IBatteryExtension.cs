using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Battery state of each aid, as read and as the aids report it, and the battery settings the user
/// can change: how often a low battery beeps and how long an aid waits after it is switched on.
/// </summary>
public interface IBatteryExtension : IExtension
{
    /// <summary>An aid reported its battery level.</summary>
    event EventHandler<BatteryLevelChangedArgs> BatteryLevelChanged;

    ValueTask<BatteryLevel> GetBatteryLevelAsync(Side side, CancellationToken cancellationToken = default);

    ValueTask<BeepInterval> GetLowBatteryBeepIntervalAsync(Side side, CancellationToken cancellationToken);

    Task<bool> WriteLowBatteryBeepIntervalAsync(BeepInterval beepInterval, CancellationToken cancellationToken, ReceiverSide receiverSide);

    ValueTask<Delay> GetPowerOnDelayAsync(Side side, CancellationToken cancellationToken);

    Task<bool> WritePowerOnDelayAsync(Delay powerOnDelay, CancellationToken cancellationToken, ReceiverSide receiverSide);
}
