using RENBEVIA.Foundation.Bluetooth.HearingAsAService.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Locator.Basic;

namespace RENBEVIA.Foundation.Bluetooth.HearingAsAService
{
    /// <summary>
    /// The entry point for the Hearing-as-a-Service plugin extension.
    /// </summary>
    public static class HearingAsAService
    {
        /// <summary>
        /// Initializes the Hearing-as-a-Service plugin.
        /// </summary>
        /// <param name="serviceCollection">The service registration container to include the plugin adapter in.</param>
        public static void Init(IBasicServiceCollection serviceCollection)
        {
            // Registered as a singleton, so every resolve of
            // IExtensionFactory<IHearingAsAServiceExtension> returns the same factory instance.
            // Call Init once during startup, before anything resolves the factory.
            serviceCollection.RegisterSingleton<IExtensionFactory<IHearingAsAServiceExtension>, HearingAsAServiceExtensionFactory>();
        }
    }
}
