/*
 * Defines the configuration key under which the unique patient id is stored between calls.
 */
using Component.Contracts.Models;

namespace Apps.Component.DataCollection.Configurations
{
    public static class ConfigurationKeys
    {
        public static readonly ConfigurationKey<string> UniquePatientId = new ConfigurationKey<string>("DataCollection", "UniquePatientId");
    }
}
