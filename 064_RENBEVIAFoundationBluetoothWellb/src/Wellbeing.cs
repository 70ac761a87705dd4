/*
 * Registers the wellbeing extension factory with the service container.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Extensions;
using RENBEVIA.Foundation.Locator.Basic;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing
{
    public static class Wellbeing
    {
        public static void Init(IBasicServiceCollection serviceCollection)
        {
            // Registered as a singleton, so callers resolving this interface share one factory and
            // its per-hearing-system cache.
            serviceCollection.RegisterSingleton<IExtensionFactory<IWellbeingExtension>, WellbeingExtensionFactory>();
        }
    }
}
