/*
 * Keeps the simulated battery state of each side: charge level, low-battery beep interval and
 * indicator, power-on delay, and whether the battery is rechargeable. Each getter fetches the
 * side's BatteryEntity through the inherited QueryEntityAsync and returns one field. Each writer
 * fetches the same entity, replaces one field and passes the whole entity to UpdateAsync, so
 * fields it does not touch are written back as they were read.
 */
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using SystemSoundIndicator = RENBEVIA.Foundation.Shared.Abstractions.Models.SystemSoundIndicator;

namespace Component.HearingAidSimulation.Persistency.Repositories;

internal class BatteryRepository : Repository<BatteryEntity>, IBatteryRepository
{
    public BatteryRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    public async Task<bool> CanGetPowerOnDelayAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.CanGetPowerOnDelay;
    }

    /// <summary>
    /// The entity holds the level as a plain value, and a new BatteryLevel is built from it on
    /// every read. For example, writing a level whose Percentage is 40 stores 40, and the next read
    /// returns new BatteryLevel(40).
    /// </summary>
    public async Task<BatteryLevel> GetBatteryLevelAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return new BatteryLevel(entity.BatteryLevel);
    }

    public async Task<BeepInterval> GetLowBatteryBeepIntervalAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.BeepInterval;
    }

    public async Task<Delay> GetPowerOnDelayAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.PowerOnDelay;
    }

    public async Task<bool> IsRechargeableAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.IsRechargeable;
    }

    public async Task WriteLowBatteryBeepInterval(Side side, BeepInterval interval)
    {
        var entity = await QueryEntityAsync(side);

        entity.BeepInterval = interval;

        await UpdateAsync(entity);
    }

    public async Task WritePowerOnDelayAsync(Side side, Delay delay)
    {
        var entity = await QueryEntityAsync(side);

        entity.PowerOnDelay = delay;

        await UpdateAsync(entity);
    }

    public async Task<SystemSoundIndicator> GetLowBatteryIndicatorAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.LowBatteryIndicator;
    }

    public async Task WriteBatteryLevelAsync(Side side, BatteryLevel level)
    {
        var entity = await QueryEntityAsync(side);

        // Only Percentage is stored, so nothing else carried by the passed BatteryLevel is kept.
        entity.BatteryLevel = level.Percentage;

        await UpdateAsync(entity);
    }
}
