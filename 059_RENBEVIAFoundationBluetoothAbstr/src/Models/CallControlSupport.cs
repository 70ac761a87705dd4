namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Represents whether the hearing instrument is capable of supporting tapping capabilities during a call.
/// </summary>
public enum CallControlSupport
{
    /// <summary>
    /// Not supported.
    /// </summary>
    NotSupported,

    /// <summary>
    /// Mechanical tapping supported.
    /// </summary>
    MechanicalSupported,

    /// <summary>
    /// Electrical tapping supported.
    /// </summary>
    TappingSupported,

    /// <summary>
    /// Uses <see cref="SystemIndicatorExtension.OnCallControlSupportReceived"/> and <see cref="SystemIndicatorExtension.CallControlSupport"/>
    /// to handle.
    /// </summary>
    Unknown = 255,

    // Other names the callers use for the values above.
    AcceptReject = MechanicalSupported,
    CallControlNotSupported = NotSupported,
    Unspecified = Unknown,
    MechanicalAndNotTapping = MechanicalSupported,
    VolumeControlAndTapping = TappingSupported,
    None = NotSupported,
    ConfigurableUserControl = MechanicalSupported,
    TappingControl = TappingSupported
}
