/*
 * Implements IDatabaseFacade by forwarding each call to sqlite-net. The Task methods go to the
 * asynchronous connection, while FirstOrDefault and Update go to the synchronous one. Both
 * connections are supplied by the caller, who decides which file they open and how long they live.
 */
using System.Linq.Expressions;
using Component.HearingAidSimulation.Abstraction.Persistency;
using SQLite;

namespace Component.HearingAidSimulation.Persistency.Core;

/// <summary>
/// The simulation's database over a synchronous and an asynchronous connection to one file.
/// </summary>
public class DatabaseFacade : IDatabaseFacade
{
    private readonly SQLiteConnection _syncConnection;
    private readonly SQLiteAsyncConnection _asyncConnection;

    public DatabaseFacade(SQLiteConnection syncConnection, SQLiteAsyncConnection asyncConnection)
    {
        _syncConnection = syncConnection;
        _asyncConnection = asyncConnection;
    }

    /// <summary>
    /// sqlite-net creates the table for the mapped type if it does not exist yet.
    /// </summary>
    public Task CreateTableAsync(Type entityType) => _asyncConnection.CreateTablesAsync(CreateFlags.None, entityType);

    public Task<List<T>> AllAsync<T>() where T : new() => _asyncConnection.Table<T>().ToListAsync();

    public Task<T> FirstOrDefaultAsync<T>(Expression<Func<T, bool>> predicate) where T : new()
        => _asyncConnection.Table<T>().FirstOrDefaultAsync(predicate);

    public T FirstOrDefault<T>(Expression<Func<T, bool>> predicate) where T : new()
        => _syncConnection.Table<T>().FirstOrDefault(predicate);

    public Task<int> CountAsync<T>(Expression<Func<T, bool>> predicate) where T : new()
        => _asyncConnection.Table<T>().CountAsync(predicate);

    public Task InsertAsync(object entity) => _asyncConnection.InsertAsync(entity);

    public Task UpdateAsync(object entity) => _asyncConnection.UpdateAsync(entity);

    public void Update(object entity) => _syncConnection.Update(entity);
}
