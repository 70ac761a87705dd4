/*
 * Daily satisfaction key-value table over SQLite; its behavior is inherited from KeyValueTable.
 */
using SQLite;

namespace DRALADEX.Core.Services.TableOperations
{
    public class DailySatisfactionTable : KeyValueTable
    {
        public DailySatisfactionTable(SQLiteConnection connection) : base(connection)
        {
        }
    }
}
