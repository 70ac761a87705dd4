namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Shoe Detected State.
/// </summary>
[Obsolete("Will be removed in version 2.0 as not used anywhere", true)]
public enum AudioShoeState
{
    /// <summary>
    /// Obsolete as an error, so any reference fails to compile.
    /// </summary>
    Unknown,
    Detected,
    NotDetected
}
