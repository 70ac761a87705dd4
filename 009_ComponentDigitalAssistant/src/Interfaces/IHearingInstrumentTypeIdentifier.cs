using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// Builds the type URI of each hearing instrument, which selects the dialog graph.
/// </summary>
public interface IHearingInstrumentTypeIdentifier
{
    Task<(string LeftHiTypeUri, string RightHiTypeUri)> ConstructHiTypeUriAsync(IHearingSystem hearingSystem);
}
