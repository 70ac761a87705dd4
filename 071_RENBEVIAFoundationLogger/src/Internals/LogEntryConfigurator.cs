/*
 * Keeps one display configuration per log type in memory, optionally mirrored to a configuration
 * repository. The constructor loads stored entries. CreateEntry and UpdateEntry change the list
 * and write through to the repository. ResolveConfiguration, which Log calls for every message,
 * adds a default entry for any type seen for the first time.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RENBEVIA.Foundation.Logger.Internals
{
    internal class LogEntryConfigurator : ILogEntryConfigurator
    {
        private readonly ILogConfigurationRepository _logConfigurationRepository;
        private IList<LogEntryConfiguration> _configurations;

        public LogEntryConfigurator(ILogConfigurationRepository logConfigurationRepository = null)
        {
            _logConfigurationRepository = logConfigurationRepository;
            _configurations = new List<LogEntryConfiguration>();
            LoadValues();
        }

        public IEnumerable<LogEntryConfiguration> Configurations => _configurations;

        public void CreateEntry(LogEntryConfiguration configuration)
        {
            // Contains uses LogEntryConfiguration.Equals, which compares Type only, so a second
            // entry for an existing type is dropped and not stored; loaded settings therefore
            // survive the defaults LoggerBase creates.
            if (_configurations.Contains(configuration))
            {
                return;
            }

            _configurations.Add(configuration);
            _logConfigurationRepository?.StoreConfiguration(configuration);
        }


        public LogEntryConfiguration ResolveConfiguration(string type)
        {
            if (!_configurations.Any(x => string.Equals(x.Type, type)))
            {
                CreateNewEntryWithDefaultColor(type);
            }

            // Single needs each type to occur exactly once; CreateEntry keeps types unique.
            return _configurations.Single(x => string.Equals(x.Type, type));
        }

        public void UpdateEntry(LogEntryConfiguration newConfiguration)
        {
            // Single throws when the type has no entry, so a type must be created or resolved
            // before it can be updated.
            var entry = _configurations.Single(x => string.Equals(x.Type, newConfiguration.Type));
            _configurations.Remove(entry);
            _configurations.Add(newConfiguration);

            _logConfigurationRepository?.StoreConfiguration(newConfiguration);
        }

        private void CreateNewEntryWithDefaultColor(string type)
        {
            var config = new LogEntryConfiguration(type, "008B8B", true);
            CreateEntry(config);
        }

        private void LoadValues()
        {
            var configs = _logConfigurationRepository?.GetAllConfigurations()?.ToArray();
            // A missing or empty store keeps the empty list.
            if (configs == null || !configs.Any())
            {
                return;
            }

            _configurations = configs.ToList();
        }
    }
}
