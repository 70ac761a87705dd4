using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Locator.Basic;

namespace RENBEVIA.Foundation.Bluetooth.DigitalAssistant;

/// <summary>
/// Entry point of the hearing aids' assistant feature, called at start beside the other Bluetooth features.
/// </summary>
public static class DigitalAssistantBase
{
    public static void Init(IBasicServiceCollection serviceCollection)
    {
        serviceCollection.RegisterSingleton<IExtensionFactory<IDigitalAssistantExtension>, DigitalAssistantExtensionFactory>();
    }
}
