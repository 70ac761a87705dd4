namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// HLAA's Frequency Selection.
/// </summary>
public enum HlaaFrequency
{
    /// <summary>
    /// Frequency 1: (4kHz)
    /// </summary>
    Frequency1 = 0,

    /// <summary>
    /// Frequency 2: (4khz, 5kHz)
    /// </summary>
    Frequency2 = 1,

    /// <summary>
    /// Frequency 3: (4kHz, 5kHz, 6kHz)
    /// </summary>
    Frequency3 = 2,

    /// <summary>
    /// Frequency 4: (4kHz, 5khz, 6kHz, 7.5kHz, 10kHz)
    /// </summary>
    Frequency4 = 3
}
