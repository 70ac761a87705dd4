namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Result from the OpenSession methods.
/// </summary>
public enum OpenResult
{
    /// <summary>
    /// The session open successfully.
    /// </summary>
    Success,

    /// <summary>
    /// Command Channel Subscription failed.
    /// </summary>
    ErrorSubscriptionControl,

    /// <summary>
    /// Setting Channel Subscription failed.
    /// </summary>
    ErrorSubscriptionData,

    /// <summary>
    /// Incompatible version.
    /// </summary>
    VersionCannotBeRead,

    /// <summary>
    /// Tuning session failed.
    /// </summary>
    ProgrammingModeCannotBeStarted,

    /// <summary>
    /// High Performance mode cannot be set
    /// </summary>
    HighPerformanceCannotBeStarted,

    /// <summary>
    /// No remaining attempts.
    /// </summary>
    NoAttemptsRemaining,

    /// <summary>
    /// Requested connection parameters for high performance cannot be set.
    /// </summary>
    RequestedConnectionParametersCannotBeSet,

    /// <summary>
    /// Cannot determine the cause of the error.
    /// </summary>
    UnknownError,

    /// <summary>
    /// Device Type cannot be written.
    /// </summary>
    CannotSetDeviceType,

    // Other names the callers use for the values above.
    Control_NotifySubscribeFailed = ErrorSubscriptionControl,
    Control_GetVersion_Failed = VersionCannotBeRead,
    ControlStartProgrammingModeFailed = ProgrammingModeCannotBeStarted,
    SetDataLoggingDeviceTypeFailed = CannotSetDeviceType,
    ControlStartHighPerformanceModeFailed = HighPerformanceCannotBeStarted,
    ControlRequestConnectionParametersFailed = RequestedConnectionParametersCannotBeSet,
    FailedToSubscribeToProgrammingCharacteristic = ErrorSubscriptionData,
    ControlStartHighPerformanceModeRetriesExceeded = NoAttemptsRemaining,
    GeneralError = UnknownError
}
