/*
 * Hcp information key-value table over SQLite; KeyValueTable supplies all its behavior.
 */
using SQLite;

namespace DRALADEX.Core.Services.TableOperations
{
    public class HcpInformationTable : KeyValueTable
    {
        public HcpInformationTable(SQLiteConnection connection) : base(connection)
        {
        }
    }
}
