namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Masking state; the zero default is Unknown, not Off.
/// </summary>
public enum MaskMode
{
    Unknown,
    On,
    Off,

    /// <summary>
    /// Masking held for a while; older baby boomer versions set it through channel gain.
    /// </summary>
    Pause,

    // Other names the callers use for the values above.
    Auto = Off,
    Undefined = Unknown,
    Enabled = On,
    Restricted = On
}
