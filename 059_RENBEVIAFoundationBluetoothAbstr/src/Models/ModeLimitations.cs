namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Temporary hearing instrument settings limitations.
/// </summary>
public enum ModeLimitations
{
    /// <summary>
    /// There are no limitations.
    /// </summary>
    None,

    /// <summary>
    /// The streaming is enabled, so no temporary parameter setting can be setting.
    /// </summary>
    StreamingEnabled,

    /// <summary>
    /// Obsolete; its message says this value is no longer produced. Callers therefore only meet
    /// None and StreamingEnabled.
    /// </summary>
    [Obsolete("This limitation is not applicable anymore, as the corresponding extension is ensuring that Side Look Narrow Focus is disabled. This state is not used anymore. This will be removed in version 2.0.")]
    SlnfEnabled,

    // Other names the callers use for the values above.
    StreamingToHa = StreamingEnabled,
    StreamOngoing = StreamingEnabled,
    StreamingOngoing = StreamingEnabled,
    Streaming = StreamingEnabled
}
