/*
 * Builds a map from each feature name to the consent configuration that supports it, by scanning
 * this assembly for IConsentConfiguration types in the configurations namespace and creating one
 * instance of each; the map is rebuilt on every read.
 */
using Component.Consent.Abstraction.Models;

namespace Component.Consent.Util;

public static class ConfigurationsUtil
{
    public static IDictionary<string, IConsentConfiguration> AllConfigurations
    {
        get
        {
            Dictionary<string, IConsentConfiguration> configurations = [];

            IEnumerable<Type> configurationTypes = typeof(ConfigurationsUtil).Assembly.GetTypes()
                .Where(type =>
                    type.Namespace == "Component.Consent.Configurations" &&
                    typeof(IConsentConfiguration).IsAssignableFrom(type));

            foreach (var type in configurationTypes)
            {
                var configurationInstance = (IConsentConfiguration?)Activator.CreateInstance(type);

                // Dictionary.Add throws if two configurations list the same feature.
                Array.ForEach(configurationInstance!.FeaturesSupported, x => configurations.Add(x, configurationInstance));
            }

            return configurations;
        }
    }
}
