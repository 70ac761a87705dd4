/*
 * Holds the motion-sensor state of each side: whether a sensor is available, whether motion
 * information may be written, and the last motion information written. The getters return one flag
 * of the side's MotionEntity. WriteMotionInformationAsync fetches that entity, replaces
 * LastMotionInformation and persists it whole, so each write overwrites the previous information.
 */
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Repositories;

internal class MotionRepository : Repository<MotionEntity>, IMotionRepository
{
    public MotionRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    public async Task<bool> CanWriteInformationAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.CanWriteInformation;
    }

    public async Task<bool> IsMotionSensorAvailableAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.IsMotionSensorAvailable;
    }

    /// <summary>
    /// The information is stored without checking the two flags above, so any such check is left to
    /// the caller.
    /// </summary>
    public async Task WriteMotionInformationAsync(Side side, MotionInformation motionInformation)
    {
        var entity = await QueryEntityAsync(side);

        entity.LastMotionInformation = motionInformation;

        await UpdateAsync(entity);
    }
}
