/*
 * Per-type display settings keyed by the type string. ResolveConfiguration adds a default entry
 * for an unknown type instead of failing.
 */
using System.Collections.Generic;

namespace RENBEVIA.Foundation.Logger
{
    public interface ILogEntryConfigurator
    {
        IEnumerable<LogEntryConfiguration> Configurations { get; }
        void CreateEntry(LogEntryConfiguration configuration);
        LogEntryConfiguration ResolveConfiguration(string type);
        void UpdateEntry(LogEntryConfiguration newConfiguration);
    }
}
