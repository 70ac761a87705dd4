/*
 * Stores each side's TemporaryHearingInstrumentSetting in that side's ThisEntity through the base
 * repository. Per-program support comes from the support matrix's TempHearingAidSettingsSupported
 * flag, and CanBeEnabledAsync returns the ModeLimitations stored beside the setting.
 */
namespace Component.HearingAidSimulation.Persistency.Repositories;
using Abstraction.Entities;
using Abstraction.Repositories;
using Abstraction.Repositories.ExtensionRepositories;
using Entities;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Abstraction.Persistency;

internal class ThisRepository : Repository<ThisEntity>, IThisRepository
{
    public ThisRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    public async Task<bool> IsSupportedAsync(Side side, ProgramId programId)
    {
        var supportMatrix = await GetSupportMatrix(side, programId);
        return supportMatrix.TempHearingAidSettingsSupported;
    }

    public async Task<TemporaryHearingInstrumentSetting> GetValue(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return entity.TemporaryHearingInstrumentSetting;
    }

    public async Task UpdateAsync(Side side, TemporaryHearingInstrumentSetting value)
    {
        var entity = await QueryEntityAsync(side);
        // The setting object is assigned as it is and the whole entity is written back, so the
        // entity's other fields keep their loaded values.
        entity.TemporaryHearingInstrumentSetting = value;
        await UpdateAsync(entity);
    }

    public async Task<ModeLimitations> CanBeEnabledAsync(Side side)
    {
        // Returns the stored limitations unchanged; nothing here derives them from the current
        // setting.
        var entity = await QueryEntityAsync(side);
        return entity.CanBeEnabled;
    }
}
