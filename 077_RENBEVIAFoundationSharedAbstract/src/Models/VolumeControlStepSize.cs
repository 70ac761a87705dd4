namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

/// <summary>
/// Each member is one step of 8 dB above the previous; Unknown is 255.
/// </summary>
public enum VolumeControlStepSize
{
    Step0dB = 0,
    Step8dB = 1,
    Step16dB = 2,
    Step24dB = 3,
    Step32dB = 4,
    Unknown = 255,

    // No volume control: a step of 0 dB.
    None = Step0dB,

    // Other names the callers use for the values above.
    Undefined = None,
    UnknownOrNotSet = Unknown
}
