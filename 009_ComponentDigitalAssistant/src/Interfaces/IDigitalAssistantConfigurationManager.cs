using Component.DigitalAssistant.Structs;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// The connected hearing system and the assistant id it carries.
/// </summary>
public interface IDigitalAssistantConfigurationManager
{
    bool IsConnected { get; }
    IHearingSystem HearingSystem { get; }
    Task<Maybe<Guid>> GetDigitalAssistantGuidAsync();
}
