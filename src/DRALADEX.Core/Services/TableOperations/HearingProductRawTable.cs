/*
 * Raw hearing product key-value table over SQLite; its behavior comes from KeyValueTable.
 */
using SQLite;

namespace DRALADEX.Core.Services.TableOperations
{
    public class HearingProductRawTable : KeyValueTable
    {
        public HearingProductRawTable(SQLiteConnection connection) : base(connection)
        {
        }
    }
}
