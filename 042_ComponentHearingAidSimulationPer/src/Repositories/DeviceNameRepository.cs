/*
 * Stores the full and short device name of each side, plus whether the name may be written.
 * Getters fetch the side's DeviceNameEntity and return one field. Each of the two writers fetches
 * that entity, replaces one name and persists the whole entity, so changing the short name leaves
 * the full name as it was read, and the other way round.
 */
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Repositories;

internal class DeviceNameRepository : Repository<DeviceNameEntity>, IDeviceNameRepository
{
    public DeviceNameRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    /// <summary>
    /// This only reports the stored flag; the writers below store names without consulting it.
    /// </summary>
    public async Task<bool> CanWriteAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.CanWrite;
    }

    public async Task<string> GetAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.DeviceName;
    }

    public async Task<string> GetShortNameAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.DeviceShortName;
    }

    public async Task WriteDeviceNameAsync(Side side, string deviceName)
    {
        var entity = await QueryEntityAsync(side);

        entity.DeviceName = deviceName;

        await UpdateAsync(entity);
    }

    public async Task WriteDeviceShortNameAsync(Side side, string deviceShortName)
    {
        var entity = await QueryEntityAsync(side);

        entity.DeviceShortName = deviceShortName;

        await UpdateAsync(entity);
    }
}
