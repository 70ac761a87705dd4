/*
 * Thin repository over the foundation configuration table, serving as key-value storage for
 * FoundationConfigurationManager.
 */
using DRALADEX.Core.Services.TableOperations;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB
{
    /// <summary>
    /// The foundation configuration table of the app database.
    /// </summary>
    public class FoundationConfigurationRepository : IFoundationConfigurationRepository
    {
        private readonly FoundationConfigurationTable _table;

        public FoundationConfigurationRepository(FoundationConfigurationTable table)
        {
            _table = table;
        }

        /// <summary>
        /// Both calls go straight to the table with no caching, so each read sees the latest write.
        /// </summary>
        public string Get(string key) => _table.Get(key);

        public void Set(string key, string value) => _table.Set(key, value);
    }
}
