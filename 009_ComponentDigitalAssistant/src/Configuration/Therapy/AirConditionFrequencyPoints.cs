namespace Component.DigitalAssistant.Configuration.Therapy;

/// <summary>
/// Audiogram frequencies (Hz) as the assistant backend names them.
/// </summary>
public enum AirConditionFrequencyPoints
{
    F125,
    F250,
    F500,
    F750,
    F1000,
    F1500,
    F2000,
    F3000,
    F4000,
    F6000,
    F8000
}
