/*
 * Storage for LogEntryConfiguration; LogEntryConfigurator loads all at construction and stores
 * each created or updated entry.
 */
using System.Collections.Generic;

namespace RENBEVIA.Foundation.Logger.Internals
{
    internal interface ILogConfigurationRepository
    {
        void ClearAllConfigurations();
        IEnumerable<LogEntryConfiguration> GetAllConfigurations();
        void StoreConfiguration(LogEntryConfiguration configuration);
    }
}
