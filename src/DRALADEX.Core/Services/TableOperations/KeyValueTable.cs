using SQLite;

namespace DRALADEX.Core.Services.TableOperations
{
    /// <summary>
    /// One table of the app database, named after its class, that keeps one text value under each
    /// key. Values go in and out as query parameters.
    /// </summary>
    public abstract class KeyValueTable
    {
        private readonly SQLiteConnection _connection;

        protected KeyValueTable(SQLiteConnection connection)
        {
            _connection = connection;
            // The start reads the configuration before the database update runs, so a table is
            // there from its first use.
            Create();
        }

        public string TableName => GetType().Name;

        public void Create()
        {
            _connection.Execute($"CREATE TABLE IF NOT EXISTS \"{TableName}\" (\"Key\" TEXT PRIMARY KEY NOT NULL, \"Value\" TEXT)");
        }

        /// <summary>
        /// Null when nothing is stored under the key.
        /// </summary>
        public string Get(string key)
        {
            return _connection.ExecuteScalar<string>($"SELECT \"Value\" FROM \"{TableName}\" WHERE \"Key\" = ?", key);
        }

        public void Set(string key, string value)
        {
            _connection.Execute($"INSERT OR REPLACE INTO \"{TableName}\" (\"Key\", \"Value\") VALUES (?, ?)", key, value);
        }
    }
}
