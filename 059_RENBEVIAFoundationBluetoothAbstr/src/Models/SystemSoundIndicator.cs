namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Indicate the state of the System Sound.
/// </summary>
[Obsolete("This was moved to RENBEVIA.Foundation.Shared.Abstractions.Models")]
public enum SystemSoundIndicator
{
    /// <summary>
    /// Obsolete; its message points to the shared models namespace instead.
    /// </summary>
    Unknown,
    Enabled,
    Disabled
}
