/*
 * Fb4H calculation details key-value table over SQLite; it inherits everything from KeyValueTable.
 */
using SQLite;

namespace DRALADEX.Core.Services.TableOperations
{
    public class Fb4HCalculationDetailsTable : KeyValueTable
    {
        public Fb4HCalculationDetailsTable(SQLiteConnection connection) : base(connection)
        {
        }
    }
}
