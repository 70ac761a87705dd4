namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Represents the high performance state.
/// </summary>
public enum HighPerformanceState
{
    /// <summary>
    /// The connection is active.
    /// </summary>
    Active,

    /// <summary>
    /// The connection is not active.
    /// </summary>
    NotActive,

    /// <summary>
    /// Unknown state
    /// </summary>
    Unknown = 255,

    // Other names the callers use for the values above.
    Enabled = Active,
    Off = NotActive,
    On = Active,
    Deactivated = NotActive,
    Activated = Active,
    Undefined = Unknown,
    ActiveState = Active
}
