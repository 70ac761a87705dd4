/*
 * Foundation configuration key-value table over SQLite; all its behavior comes from KeyValueTable.
 */
using SQLite;

namespace DRALADEX.Core.Services.TableOperations
{
    public class FoundationConfigurationTable : KeyValueTable
    {
        public FoundationConfigurationTable(SQLiteConnection connection) : base(connection)
        {
        }
    }
}
