using RENBEVIA.Foundation.Locator.Basic;

namespace RENBEVIA.Foundation.Bluetooth.DigitalAssistant;

/// <summary>
/// Entry point of the hearing aids' assistant feature, called at start beside the other Bluetooth features.
/// </summary>
public static class DigitalAssistantBase
{
    /// <summary>
    /// No FAPI module for the assistant is in the tree, so there is no extension factory to register: the hearing
    /// systems report the assistant as not supported.
    /// </summary>
    public static void Init(IBasicServiceCollection serviceCollection)
    {
    }
}
