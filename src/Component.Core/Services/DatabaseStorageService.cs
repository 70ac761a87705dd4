using Component.Contracts;
using SQLite;

namespace Component.Core.Services
{
    /// <summary>
    /// Keeps each entity type in its own table of the app's SQLite database, through the async
    /// connection that the app registers.
    /// </summary>
    public class DatabaseStorageService : IDatabaseStorageService
    {
        private readonly SQLiteAsyncConnection _connection;

        public DatabaseStorageService(SQLiteAsyncConnection connection)
        {
            _connection = connection;
        }

        public void CreateTable<T>() where T : new() => _connection.CreateTableAsync<T>().GetAwaiter().GetResult();

        public Task<List<T>> GetEntries<T>() where T : new() => _connection.Table<T>().ToListAsync();

        public Task<int> SaveEntry<T>(T entry) => _connection.InsertOrReplaceAsync(entry, typeof(T));

        public Task<int> DeleteAllEntries<T>() => _connection.DeleteAllAsync<T>();
    }
}
