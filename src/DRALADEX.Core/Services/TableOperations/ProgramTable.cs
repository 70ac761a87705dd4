/*
 * Program key-value table over SQLite; KeyValueTable supplies its behavior.
 */
using SQLite;

namespace DRALADEX.Core.Services.TableOperations
{
    public class ProgramTable : KeyValueTable
    {
        public ProgramTable(SQLiteConnection connection) : base(connection)
        {
        }
    }
}
