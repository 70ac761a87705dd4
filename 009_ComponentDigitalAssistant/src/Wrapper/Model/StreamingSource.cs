namespace Component.DigitalAssistant.Wrapper.Model;

/// <summary>
/// This emum describes the source through which the hearing instrument is streaming sound.
/// </summary>
public enum StreamingSource
{
    /// <summary>
    /// None means nothing is streaming; Unknown means streaming from a source not listed here.
    /// </summary>
    None,
    Telephone,
    TV,
    Audio,
    Unknown,

    // Other names the callers use for the values above.
    Tv = TV,
    Phone = Telephone,
    Media = Audio
}
