using System.Linq.Expressions;

namespace Component.HearingAidSimulation.Abstraction.Persistency;

/// <summary>
/// The simulation's database: one SQLite file with a table per entity type.
/// </summary>
public interface IDatabaseFacade
{
    Task CreateTableAsync(Type entityType);

    Task<List<T>> AllAsync<T>() where T : new();

    Task<T> FirstOrDefaultAsync<T>(Expression<Func<T, bool>> predicate) where T : new();

    T FirstOrDefault<T>(Expression<Func<T, bool>> predicate) where T : new();

    Task<int> CountAsync<T>(Expression<Func<T, bool>> predicate) where T : new();

    Task InsertAsync(object entity);

    Task UpdateAsync(object entity);

    void Update(object entity);
}
