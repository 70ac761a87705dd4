using Component.DigitalAssistant.Models;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.DigitalAssistant;

/// <summary>
/// The digital-assistant feature of one hearing instrument side: its state, the context it reports
/// and the user settings the assistant may change.
/// </summary>
public interface IDigitalAssistantExtension : IExtension
{
    Task<bool> IsAvailableAsync(Side side, CancellationToken cancellationToken);
    Task<bool> IsEnabledAsync(Side side, CancellationToken cancellationToken);
    Task<Guid> GetIdAsync(Side side, CancellationToken cancellationToken);
    Task<HiTypeInformation> GetHiTypeAsync(Side side, CancellationToken cancellationToken);
    /// <summary>
    /// Marks on the device that the assistant changed its settings; true when accepted.
    /// </summary>
    Task<bool> WasChangedAsync(Side side, CancellationToken cancellationToken);
    Task<bool> ResetUserConfigurableFeatureAsync(Side side, CancellationToken cancellationToken);
    Task<bool> SetActorSettingsAsync(ActorSettings actorSettings, Side side, CancellationToken cancellationToken);
    Task<StreamingStatus> GetStreamingStatusAsync(Side side, CancellationToken cancellationToken);
    Task<DigitalAssistantContextInformationDto> GetContextInformationAsync(Side side, int programIndex = 0, CancellationToken cancellationToken = default);
}
