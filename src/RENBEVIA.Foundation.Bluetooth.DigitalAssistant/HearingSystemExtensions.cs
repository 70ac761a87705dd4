using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace RENBEVIA.Foundation.Bluetooth.DigitalAssistant;

public static class HearingSystemExtensions
{
    /// <summary>
    /// Resolves the digital-assistant extension registered for the hearing system.
    /// </summary>
    public static IDigitalAssistantExtension DigitalAssistant(this IHearingSystem hearingSystem) =>
        hearingSystem.GetExtension<IDigitalAssistantExtension>();
}
