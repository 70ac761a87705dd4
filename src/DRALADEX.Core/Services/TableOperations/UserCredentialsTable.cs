/*
 * User credentials key-value table over SQLite; KeyValueTable supplies all its behavior.
 */
using SQLite;

namespace DRALADEX.Core.Services.TableOperations
{
    public class UserCredentialsTable : KeyValueTable
    {
        public UserCredentialsTable(SQLiteConnection connection) : base(connection)
        {
        }
    }
}
