/*
 * Maps each app setting to a table row keyed by the property name. Strings are stored as given,
 * and enums are stored as text and parsed back with a fallback for each setting.
 */
using System;
using Component.Branding.Abstractions.Enums;
using DRALADEX.Core.Services.TableOperations;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.Services.DBManager
{
    /// <summary>
    /// Reads and writes each setting as one row of the configuration table; enums are stored by
    /// name, and a setting never written reads as its default.
    /// </summary>
    public class ConfigurationManager : IConfigurationManager
    {
        private readonly ConfigurationTable _configurationTable;

        public ConfigurationManager(ConfigurationTable configurationTable)
        {
            _configurationTable = configurationTable;
        }

        public AppRecord AppRecord
        {
            // A missing or unparsable row reads as Brivivia.
            get => GetEnum(nameof(AppRecord), AppRecord.Brivivia);
            set => _configurationTable.Set(nameof(AppRecord), value.ToString());
        }

        public BrandDisplayId BrandDisplayId
        {
            get => GetEnum(nameof(BrandDisplayId), default(BrandDisplayId));
            // Written as its number; Enum.TryParse accepts numeric text, so the value reads back
            // unchanged, and even a number outside the enum still parses.
            set => _configurationTable.Set(nameof(BrandDisplayId), ((int)value).ToString());
        }

        public string AppBrandingType
        {
            get => _configurationTable.Get(nameof(AppBrandingType)) ?? string.Empty;
            set => _configurationTable.Set(nameof(AppBrandingType), value);
        }

        public LogChannels LogChannel
        {
            // With no row, both Console and Database are on; a stored flag combination round-trips
            // through its integer text.
            get => GetEnum(nameof(LogChannel), LogChannels.Console | LogChannels.Database);
            set => _configurationTable.Set(nameof(LogChannel), ((int)value).ToString());
        }

        /// <summary>
        /// Enum.TryParse returns false for a null row, which is how a key that was never written
        /// falls back to defaultValue.
        /// </summary>
        private T GetEnum<T>(string key, T defaultValue) where T : struct, Enum
        {
            return Enum.TryParse(_configurationTable.Get(key), out T value) ? value : defaultValue;
        }
    }
}
