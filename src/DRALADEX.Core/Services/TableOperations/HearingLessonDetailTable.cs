/*
 * Hearing lesson detail key-value table over SQLite; its behavior is inherited from KeyValueTable.
 */
using SQLite;

namespace DRALADEX.Core.Services.TableOperations
{
    public class HearingLessonDetailTable : KeyValueTable
    {
        public HearingLessonDetailTable(SQLiteConnection connection) : base(connection)
        {
        }
    }
}
