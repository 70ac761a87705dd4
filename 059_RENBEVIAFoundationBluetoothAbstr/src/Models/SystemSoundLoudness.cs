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

    // Other names the callers use for the values above.
    Off = VerySoft,
    L1 = Soft,
    L2 = Average,
    L3 = Loud,
    L4 = VeryLoud,
    L5 = ExtraLoud
}
