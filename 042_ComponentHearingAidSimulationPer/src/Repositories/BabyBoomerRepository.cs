/*
 * Stores the baby-boomer setting for each side of a simulated hearing system and reports whether
 * that setting is available. Every member works through the base Repository<BabyBoomerEntity>.
 * Reads fetch the side's entity with QueryEntityAsync and return one field. The write changes one
 * field of that entity and passes it back to UpdateAsync. Per-program support is read from
 * GetSupportMatrix.
 */
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Repositories;

internal class BabyBoomerRepository : Repository<BabyBoomerEntity>, IBabyBoomerRepository
{
    public BabyBoomerRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    /// <summary>
    /// The answer depends on both side and program, because it comes from the shared support matrix
    /// and not from the entity that the single-argument overload below reads.
    /// </summary>
    public async Task<bool> IsSupportedAsync(Side side, ProgramId programId)
    {
        var supportMatrix = await GetSupportMatrix(side, programId);
        return supportMatrix.BabyBoomerSupported;
    }

    public async Task<BabyBoomer> GetValue(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.BabyBoomer;
    }

    /// <summary>
    /// The entity is fetched first so that only BabyBoomer changes, and the rest of the stored
    /// entity is written back as it was read.
    /// </summary>
    public async Task UpdateAsync(Side side, BabyBoomer value)
    {
        var entity = await QueryEntityAsync(side);

        entity.BabyBoomer = value;

        await UpdateAsync(entity);
    }

    public async Task<bool> CanGetAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.CanGet;
    }

    /// <summary>
    /// This flag is per side only and is taken from the entity, unlike the program-level overload
    /// above.
    /// </summary>
    public async Task<bool> IsSupportedAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.IsSupported;
    }

    public async Task<RENBEVIA.Foundation.Bluetooth.Abstractions.Models.ModeLimitations> CanBeEnabledAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.CanBeEnabled;
    }
}
