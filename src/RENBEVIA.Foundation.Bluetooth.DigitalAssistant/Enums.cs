namespace RENBEVIA.Foundation.Bluetooth.DigitalAssistant;

/// <summary>
/// The four bands of the level meter. The assistant maps these values by number.
/// </summary>
public enum FourBandLevel
{
    Band1,
    Band2,
    Band3,
    Band4
}

/// <summary>
/// Bands of the class-based frequency offsets; None is the default.
/// </summary>
public enum ClassBasedFrequencyBands
{
    None,
    Band01,
    Band02,
    Band03,
    Band04,
    Band05,
    Band06,
    Band07,
    Band08
}

/// <summary>
/// Audiogram frequencies of the air-conduction thresholds, in Hz.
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

/// <summary>
/// The source the signal routing streams from.
/// </summary>
public enum ActiveStreamedSource
{
    None,
    Telephone,
    Tv,
    Audio,
    Unknown
}
