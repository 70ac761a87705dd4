/*
 * Device info key-value table over SQLite; KeyValueTable supplies its behavior.
 */
using SQLite;

namespace DRALADEX.Core.Services.TableOperations
{
    public class DeviceInfoTable : KeyValueTable
    {
        public DeviceInfoTable(SQLiteConnection connection) : base(connection)
        {
        }
    }
}
