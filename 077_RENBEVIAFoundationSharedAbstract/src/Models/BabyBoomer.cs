namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

/// <summary>
/// Off is zero and Unknown is 255, matching the other device-setting enums.
/// </summary>
public enum BabyBoomer
{
    Off = 0,
    Boost = 1,
    Relax = 2,

    // States the aid reports while it processes the mode.
    Cry = 3,
    Eat = 4,
    BoomerProcessing = 5,
    BoomerProcessingBinaural = 6,
    Unknown = 255,

    // Other names the callers use for the values above.
    SoundBoost = Boost,
    SoundRelax = Relax
}
