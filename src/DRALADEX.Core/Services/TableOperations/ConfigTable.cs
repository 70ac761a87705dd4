/*
 * Config key-value table over SQLite; KeyValueTable supplies all its behavior.
 */
using SQLite;

namespace DRALADEX.Core.Services.TableOperations
{
    public class ConfigTable : KeyValueTable
    {
        public ConfigTable(SQLiteConnection connection) : base(connection)
        {
        }
    }
}
