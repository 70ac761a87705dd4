namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Delay's value.
/// </summary>
public enum Delay
{
    /// <summary>
    /// Unknown value.
    /// </summary>
    Unknown = 255,

    /// <summary>
    /// No delay.
    /// </summary>
    NoDelay = 0,

    /// <summary>
    /// 6 seconds.
    /// </summary>
    Seconds6 = 1,

    /// <summary>
    /// 12 seconds.
    /// </summary>
    Seconds12 = 2,

    /// <summary>
    /// 18 seconds.
    /// </summary>
    Seconds18 = 3,

    // Other names the callers use for the values above.
    None = NoDelay,
    OneS = Seconds6,
    TwoS = Seconds12,
    ThreeS = Seconds18,
    Deactivated = NoDelay
}
