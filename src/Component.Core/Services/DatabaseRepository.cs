using System.Linq.Expressions;
using Component.Contracts;
using Component.Contracts.Models;
using SQLite;

namespace Component.Core.Services
{
    /// <summary>
    /// Keeps each entity type in its own table of the app's SQLite database, through the async
    /// connection that the app registers; the table is made on first use.
    /// </summary>
    public class DatabaseRepository : IRepository
    {
        private readonly SQLiteAsyncConnection _connection;

        public DatabaseRepository(SQLiteAsyncConnection connection)
        {
            _connection = connection;
        }

        public async Task<IEnumerable<T>> Get<T, TKey>(Expression<Func<T, bool>> predicate) where T : class, IEntity<TKey>, new()
        {
            await _connection.CreateTableAsync<T>();
            return await _connection.Table<T>().Where(predicate).ToListAsync();
        }

        public async Task Upsert<T, TKey>(T entity) where T : class, IEntity<TKey>, new()
        {
            await _connection.CreateTableAsync<T>();
            await _connection.InsertOrReplaceAsync(entity, typeof(T));
        }

        public async Task Delete<T, TKey>(Expression<Func<T, bool>> predicate) where T : class, IEntity<TKey>, new()
        {
            await _connection.CreateTableAsync<T>();
            await _connection.Table<T>().DeleteAsync(predicate);
        }
    }
}
