/*
 * Contract that hands out every key-value table so callers can process them together.
 */
using System.Collections.Generic;

namespace DRALADEX.Core.Services.TableOperations
{
    public interface ITableFactory
    {
        IEnumerable<KeyValueTable> GetTables();
    }
}
