namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Telecoil state.
/// </summary>
[Obsolete("It turned out that this information is never updated by the hearing aids, so the interface to the hearing aid will be removed. "
        + "As a consequence we will remove this interface without replacement in version 2.0 since we assume to the lack of functionality "
        + "in the past that no one is using that feature anyway.")]
public enum TeleCoil
{
    /// <summary>
    /// Unknown state.
    /// </summary>
    Unknown,

    /// <summary>
    /// Telecoil detected.
    /// </summary>
    Detected,

    /// <summary>
    /// Telecoil not detected.
    /// </summary>
    NotDetected,

    // Other names the callers use for the values above.
    Off = NotDetected,
    On = Detected
}
