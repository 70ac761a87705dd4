namespace Component.DigitalAssistant.Configuration.DigitalAssistant;

/// <summary>
/// Bands of the four-band level meter as the assistant backend names them.
/// </summary>
public enum FourBandLevelMeter
{
    Band1,
    Band2,
    Band3,
    Band4
}
