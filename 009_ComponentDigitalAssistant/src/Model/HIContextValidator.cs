using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Model;

/// <summary>
/// Decides whether a hearing-instrument readout is complete enough to send to the ML backend.
/// </summary>
public static class HIContextValidator
{
    /// <summary>
    /// The backend needs the settings it may change, the assistant id they belong to and the
    /// acoustic and device context; a readout missing any of them is not sent.
    /// </summary>
    public static bool CheckHiContextHasValidData(ContextInformation hiContext) =>
        hiContext?.HiSettingsContext?.ActorSettings != null
        && Guid.TryParse(hiContext.HiSettingsContext.DigitalAssistantStatus?.DigitalAssistantGUID, out var digitalAssistantId)
        && digitalAssistantId != Guid.Empty
        && hiContext.AcousticalContextCurrent != null
        && hiContext.DeviceInformationContext != null;
}
