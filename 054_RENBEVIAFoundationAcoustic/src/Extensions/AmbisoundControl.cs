namespace RENBEVIA.Foundation.Acoustic.Extensions;

/// <summary>
///     Specifies the control values used to configure behavior in the 'Ambisound' process.
/// </summary>
internal enum AmbisoundControl : byte
{
    /// <summary>
    ///     Turns the AmbisoundControl On.
    /// </summary>
    On = 0x65,

    /// <summary>
    ///     Turns the AmbisoundControl Off.
    /// </summary>
    Off = 0x66
}
