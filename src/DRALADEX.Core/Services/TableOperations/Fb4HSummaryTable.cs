/*
 * Fb4H summary key-value table over SQLite; its behavior comes from KeyValueTable.
 */
using SQLite;

namespace DRALADEX.Core.Services.TableOperations
{
    public class Fb4HSummaryTable : KeyValueTable
    {
        public Fb4HSummaryTable(SQLiteConnection connection) : base(connection)
        {
        }
    }
}
