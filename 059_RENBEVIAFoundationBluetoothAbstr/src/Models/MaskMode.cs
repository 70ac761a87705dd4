namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Masking state; the zero default is Unknown, not Off.
/// </summary>
public enum MaskMode
{
    Unknown,
    On,
    Off
}
