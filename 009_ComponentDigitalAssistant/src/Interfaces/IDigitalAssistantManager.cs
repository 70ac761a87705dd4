/*
 * Asynchronous calls to the hearing instruments for the assistant. They read the per-side context
 * information, the fit packet, availability, enabled state, id and streaming source, and they
 * write actor settings or resets. Results come wrapped in Maybe, with the context information as a
 * HearingSystemValue per side.
 */
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Structs;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;

namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// Hearing-instrument operations of the assistant; a failed device call gives a non-valid result.
/// </summary>
public interface IDigitalAssistantManager
{
    Task<Maybe<HearingSystemValue<DigitalAssistantContextInformationDto>>> GetDigitalAssistantContextInformationAsync(int timeout = 30000);
    Task<Maybe<DigitalAssistantFitPacketDto>> GetDigitalAssistantFitPacketInformationAsync();
    Task<Maybe<bool>> IsDigitalAssistantAvailableAsync();
    Task<Maybe<bool>> IsDigitalAssistantEnabledAsync();
    Task<Maybe<Guid>> GetDigitalAssistantIdAsync();
    Task<Maybe<bool>> SetDigitalAssistantWasChangedAsync();
    Task<Maybe<bool>> ResetUserConfigurableFeaturesToDefaultAsync(int timeout = 30000);
    Task<Maybe<bool>> SetDigitalAssistantActorSettingsAsync(ActorSettings actorSettings, int timeout = 30000);
    Task<Maybe<StreamingSource>> GetStreamingSourceAsync();
    /// <summary>
    /// Unlike the other calls, this one returns no Maybe, so its caller gets no result value.
    /// </summary>
    Task ResetHearingProgramToDefaultAsync(int timeout = 30000);
    Task<(string HiTypeUri, string EhiUri)> ConstructHiTypeUriAsync();
}
