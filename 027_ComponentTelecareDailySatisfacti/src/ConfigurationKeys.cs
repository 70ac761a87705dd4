/*
 * Holds a private helper that builds a typed ConfigurationKey for this service's name, passing
 * default(T) as the third argument.
 */
using Component.Contracts.Models;

namespace Component.Telecare.DailySatisfaction
{
    public static class ConfigurationKeys
    {
        private const string ServiceName = "Telecare.DailySatisfaction";

        private static ConfigurationKey<T> CreateConfigurationKey<T>(string configName)
        {
            return new ConfigurationKey<T>(ServiceName, configName, default(T));
        }
    }
}
