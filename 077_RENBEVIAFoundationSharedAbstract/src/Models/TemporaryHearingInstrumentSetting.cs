namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

/// <summary>
/// Off is zero and Unknown is 255; the modes lie between them.
/// </summary>
public enum TemporaryHearingInstrumentSetting
{
    Off = 0,
    SpeechFocus = 1,
    ActiveMode = 2,
    MusicMode = 3,
    RelaxMode = 4,
    ComfortMode = 5,
    PanoramaEffect = 6,
    Unknown = 255,

    // The remote control's own states: no favourite yet, off by the user, restore the program.
    NONE = 250,
    OffUser = 251,
    Restore_Settings = 252,

    // The acoustic commands' names for the relax and comfort modes.
    OceanWave = RelaxMode,
    LeisureMode = ComfortMode,

    // Other names the callers use for the values above.
    Music = MusicMode,
    Active = ActiveMode,
    Comfort = ComfortMode,
    Relax = RelaxMode,
    NotSupported = Unknown,
    Disabled = Off
}
