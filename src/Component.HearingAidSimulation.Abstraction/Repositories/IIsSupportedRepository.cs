using Component.HearingAidSimulation.Abstraction.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories;

/// <summary>
/// The support matrix rows, one per hearing system, side and program.
/// </summary>
public interface IIsSupportedRepository : IRepository
{
    Task<IsSupportedEntity> Get(int hearingSystem, Side side, ProgramId program);

    Task Update(IsSupportedEntity entity);
}
