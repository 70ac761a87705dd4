/*
 * Gives feature repositories shared access to the database rows of one hearing system. Every query
 * filters on that system's id and the requested side, and a missing row becomes an
 * EntityNotFoundException rather than a null result. Support matrices come from the separate
 * IIsSupportedRepository for the same system.
 */
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories;

/// <summary>
/// Base of the feature repositories: each reads and writes the one row of its entity for a side
/// of its hearing system.
/// </summary>
public abstract class Repository<TEntity> : IRepository where TEntity : SideEntity, new()
{
    private readonly IDatabaseFacade _database;
    /// <summary>
    /// Fixed at construction, so one repository instance only ever reads rows of this one hearing
    /// system.
    /// </summary>
    private readonly HearingSystemEntity _hearingSystem;
    private readonly IIsSupportedRepository _isSupportedRepository;

    protected Repository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
    {
        _database = database;
        _hearingSystem = hearingSystem;
        _isSupportedRepository = isSupportedRepository;
    }

    /// <summary>
    /// The async and sync queries share the same filter and the same not-found check, so derived
    /// classes may use either one.
    /// </summary>
    protected async Task<TEntity> QueryEntityAsync(Side side)
        => EnsureFound(await _database.FirstOrDefaultAsync<TEntity>(x => x.HearingSystem == _hearingSystem.Id && x.Side == side), side);

    protected TEntity QueryEntity(Side side)
        => EnsureFound(_database.FirstOrDefault<TEntity>(x => x.HearingSystem == _hearingSystem.Id && x.Side == side), side);

    protected async Task<SupportMatrixEntity> GetSupportMatrix(Side side, ProgramId programId)
        => await _isSupportedRepository.Get(_hearingSystem.Id, side, programId);

    public virtual Task UpdateAsync(object value) => _database.UpdateAsync(value);

    protected void Update(object value) => _database.Update(value);

    public Task InsertAsync(object value) => _database.InsertAsync(value);

    /// <summary>
    /// For hearing system 3 the message names the entity type, id 3 and the side both as its number
    /// and as its name.
    /// </summary>
    private TEntity EnsureFound(TEntity entity, Side side)
    {
        if (entity == null)
        {
            throw new EntityNotFoundException($"Could not find Entity '{typeof(TEntity).FullName}' for hearing system id {_hearingSystem.Id} " +
                                              $"and side = {(int)side} ({side})");
        }

        return entity;
    }
}
