/*
 * Keeps the mask mode of each side together with the rules around it: whether it can be read,
 * under which limitations it can be enabled, and whether channel gain can be modified. GetValue
 * and UpdateAsync read and replace the MaskMode field of the side's MaskModeEntity, and the write
 * persists the whole entity. IsSupportedAsync takes its answer from the MaskModeSupported flag of
 * the per-program support matrix.
 */
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Repositories;

internal class MaskModeRepository : Repository<MaskModeEntity>, IMaskModeRepository
{
    public MaskModeRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    public async Task<bool> IsSupportedAsync(Side side, ProgramId programId)
    {
        var supportMatrix = await GetSupportMatrix(side, programId);
        return supportMatrix.MaskModeSupported;
    }

    public async Task<MaskMode> GetValue(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return entity.MaskMode;
    }

    public async Task UpdateAsync(Side side, MaskMode value)
    {
        var entity = await QueryEntityAsync(side);
        entity.MaskMode = value;
        await UpdateAsync(entity);
    }

    public async Task<ModeLimitations> CanBeEnabledAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.CanBeEnabled;
    }

    public async Task<bool> CanGetAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.CanGet;
    }

    /// <summary>
    /// This flag is read from the side's MaskModeEntity, not from the per-program support matrix
    /// that IsSupportedAsync uses.
    /// </summary>
    public async Task<bool> IsChannelGainModificationSupportedAsync(Side side, ProgramId programId)
    {
        var entity = await QueryEntityAsync(side);

        return entity.IsChannelGainModificationSupported;
    }
}
