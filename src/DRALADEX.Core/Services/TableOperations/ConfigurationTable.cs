/*
 * Configuration key-value table over SQLite; all its behavior comes from KeyValueTable.
 */
using SQLite;

namespace DRALADEX.Core.Services.TableOperations
{
    public class ConfigurationTable : KeyValueTable
    {
        public ConfigurationTable(SQLiteConnection connection) : base(connection)
        {
        }
    }
}
