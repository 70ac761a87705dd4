/*
 * Chat information key-value table on a SQLite connection; all behavior comes from KeyValueTable.
 */
using SQLite;

namespace DRALADEX.Core.Services.TableOperations
{
    public class ChatInformationTable : KeyValueTable
    {
        public ChatInformationTable(SQLiteConnection connection) : base(connection)
        {
        }
    }
}
