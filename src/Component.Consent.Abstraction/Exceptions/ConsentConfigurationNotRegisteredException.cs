/*
 * Thrown when a feature key has no registered consent configuration; the key appears in the
 * message.
 */
namespace Component.Consent.Abstraction.Exceptions
{
    public class ConsentConfigurationNotRegisteredException : Exception
    {
        public ConsentConfigurationNotRegisteredException(string featureKey) : base($"No consent configuration is registered for the feature {featureKey}")
        {
        }
    }
}
