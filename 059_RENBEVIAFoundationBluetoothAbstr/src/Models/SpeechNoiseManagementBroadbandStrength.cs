namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Represents the speech noise management broadband strength. 
/// </summary>
public enum SpeechNoiseManagementBroadbandStrength
{
    /// <summary>
    /// Explicit values 0 to 2 order the strengths from weakest to strongest.
    /// </summary>
    Min = 0,
    Medium = 0x1,
    Max = 0x2
}
