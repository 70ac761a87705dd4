namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Represent the NELE state.
/// </summary>
public enum NeleState
{
    /// <summary>
    /// NELE ON.
    /// </summary>
    On = 1,

    /// <summary>
    /// NELE OFF
    /// </summary>
    Off = 0,

    /// <summary>
    /// Unknown state.
    /// </summary>
    Unknown = 255,

    // Other names the callers use for the values above.
    Inactive = Off,
    Active = On
}
