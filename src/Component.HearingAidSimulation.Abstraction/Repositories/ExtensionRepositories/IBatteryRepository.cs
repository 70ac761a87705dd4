/*
 * A non-generic repository of battery data per side. It reads the level, rechargeability,
 * low-battery indicator, beep interval and power-on delay. It writes the level, the beep interval
 * and the delay. CanGetPowerOnDelayAsync is its only capability check, and it applies to the
 * delay.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using SystemSoundIndicator = RENBEVIA.Foundation.Shared.Abstractions.Models.SystemSoundIndicator;

namespace Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;

/// <summary>
/// Battery level, low-battery beep and power-on delay per side.
/// </summary>
public interface IBatteryRepository : IRepository
{
    Task<bool> CanGetPowerOnDelayAsync(Side side);
    Task<BatteryLevel> GetBatteryLevelAsync(Side side);
    Task<BeepInterval> GetLowBatteryBeepIntervalAsync(Side side);
    Task<Delay> GetPowerOnDelayAsync(Side side);
    Task<bool> IsRechargeableAsync(Side side);
    Task WriteLowBatteryBeepInterval(Side side, BeepInterval interval);
    Task WritePowerOnDelayAsync(Side side, Delay delay);
    /// <summary>
    /// Returns the Shared models SystemSoundIndicator, which the using alias selects.
    /// </summary>
    Task<SystemSoundIndicator> GetLowBatteryIndicatorAsync(Side side);
    Task WriteBatteryLevelAsync(Side side, BatteryLevel level);
}
