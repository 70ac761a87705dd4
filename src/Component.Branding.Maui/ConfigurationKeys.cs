using Component.Contracts.Models;

namespace Component.Branding
{
    /// <summary>
    /// Configuration keys of the branding: the sub-brand in force, whose change reloads the
    /// brand's telecare resources.
    /// </summary>
    public static class ConfigurationKeys
    {
        private const string ServiceName = "Branding";

        public static readonly ConfigurationKey<string> SubBrandKey = new(ServiceName, nameof(SubBrandKey), null);
    }
}
