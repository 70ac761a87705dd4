/*
 * Activates features by key: RegisterProvider records a provider type per key, and Activate later
 * resolves that type from the application's service provider and calls its Activate. The map is
 * static, so every instance shares registrations, and a key must be registered before Activate is
 * called for it, otherwise an error is logged and nothing runs.
 */
using Component.Consent.Abstraction.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
namespace Component.Consent.Services
{
    internal class FeatureActivationAdapter : IFeatureActivationAdapter
    {
        private static IDictionary<string, Type> providers = new Dictionary<string, Type>();
        private readonly ILogger<FeatureActivationAdapter> _logger;
        public FeatureActivationAdapter(ILogger<FeatureActivationAdapter> logger)
        {
            _logger = logger;
        }
        public async Task Activate(string featurekey, bool isRequestFromConsentSwitch)
        {
            if (providers == null || !providers.ContainsKey(featurekey))
            {                
                _logger.LogError("No service is registered for the feturekey - " + featurekey);
                return;
            }
            // A resolved object that does not implement IFeatureActivationProvider is skipped
            // without any log.
            if(Startup.ServiceProvider.GetRequiredService(providers[featurekey]) is IFeatureActivationProvider featurectivationProvider)
                await featurectivationProvider.Activate(isRequestFromConsentSwitch);
        }

        public void RegisterProvider<T>(string featurekey) where T : class
        {
            // A repeated key is ignored, so the first registered type wins.
            if (!providers.ContainsKey(featurekey))
                providers.Add(featurekey, typeof(T));
        }
    }
}
