namespace RENBEVIA.Foundation.Acoustic.Extensions;

/// <summary>
///     Specifies the settings to configure the hearing instruments wind cancelling.
/// </summary>
internal enum WindNoiseCanceler : byte
{
    /// <summary>
    /// Tone bytes for wind noise cancelling.
    /// </summary>
    On = 0x63,
    Off = 0x64,
}
