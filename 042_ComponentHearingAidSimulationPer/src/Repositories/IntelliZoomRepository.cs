/*
 * Stores the IntelliZoom value of each side behind the generic IRepository<IntelliZoom> interface.
 * GetValue returns the IntelliZoom field of the side's IntelliZoomEntity. Per-program support
 * comes from the IntelliZoomSupported flag of the base support matrix.
 */
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Repositories;

internal class IntelliZoomRepository : Repository<IntelliZoomEntity>, IRepository<IntelliZoom>
{
    public IntelliZoomRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    public async Task<bool> IsSupportedAsync(Side side, ProgramId programId)
    {
        var supportMatrix = await GetSupportMatrix(side, programId);

        return supportMatrix.IntelliZoomSupported;
    }

    public async Task<IntelliZoom> GetValue(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.IntelliZoom;
    }

    /// <summary>
    /// The entity is read first so that only IntelliZoom changes and the other stored fields go
    /// back as they were read.
    /// </summary>
    public async Task UpdateAsync(Side side, IntelliZoom value)
    {
        var entity = await QueryEntityAsync(side);

        entity.IntelliZoom = value;

        await UpdateAsync(entity);
    }
}
