namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Loudness rises from zero upward; Unknown sits apart at 255.
/// </summary>
public enum SystemSoundLoudness
{
    VerySoft,
    Soft,
    Average,
    Loud,
    VeryLoud,
    ExtraLoud,
    Unknown = 255,
}
