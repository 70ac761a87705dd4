/*
 * Exposes each side's sound balance as a slider. The SoundBalanceEntity stores a slider position,
 * a percentage and a maximal position, and GetValue packs the first two into a UniversalVolume
 * that is handed out as the ISoundBalance. Per-program support comes from the support matrix's
 * SoundBalanceSupported flag.
 */
namespace Component.HearingAidSimulation.Persistency.Repositories;
using Abstraction;
using Abstraction.Entities;
using Abstraction.Repositories;
using Abstraction.Repositories.ExtensionRepositories;
using Entities;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Abstraction.Persistency;

internal class SoundBalanceRepository : Repository<SoundBalanceEntity>, ISliderRepository<ISoundBalance>
{
    public SoundBalanceRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    public async Task<bool> IsSupportedAsync(Side side, ProgramId programId)
    {
        var supportMatrix = await GetSupportMatrix(side, programId);
        return supportMatrix.SoundBalanceSupported;
    }

    public async Task<ISoundBalance> GetValue(Side side)
    {
        var entity = await QueryEntityAsync(side);
        // A new object is built on each read, so changing it does not touch the stored entity
        // until it is passed to UpdateAsync.
        return new UniversalVolume(entity.SliderValue, entity.Percentage);
    }

    public async Task UpdateAsync(Side side, ISoundBalance value)
    {
        var entity = await QueryEntityAsync(side);
        // Both values are stored as given; this class only reads MaximalPosition and never writes
        // it.
        entity.SliderValue = value.SliderValue;
        entity.Percentage = value.Percentage;
        await UpdateAsync(entity);
    }

    public async Task<int> GetMaximalPositionAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return entity.MaximalPosition;
    }
}
