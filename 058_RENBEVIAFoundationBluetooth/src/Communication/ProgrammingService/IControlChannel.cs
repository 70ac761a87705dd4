/*
 * Defines the outcomes of control-channel operations on the programming service and the per-side
 * calls that produce them. Each call except UnsubscribeAsync reports its result as a
 * ControlChannelResponse value rather than a bool, so callers branch on the enum member.
 */
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.ProgrammingService
{
    /// <summary>
    /// Members take implicit values from 0 upward in declaration order, e.g. SuccessSubscription is
    /// 0 and DidNotReceiveControlResponse is 20, so inserting or reordering members shifts every
    /// later number. Success is bound to SuccessSubscription by name, so it stays 0 and compares
    /// equal to it.
    /// </summary>
    internal enum ControlChannelResponse
    {
        SuccessSubscription,

        ErrorSubscription,

        SuccessVersion,

        UnexpectedError,

        SuccessStartProgrammingMode,

        SuccessStartHighPerformanceMode,

        DisconnectedOnEnteringHighPerformanceMode,

        DisconnectedOnLeavingHighPerformanceMode,

        SuccessStopHighPerformanceMode,

        SuccessStopProgrammingMode,

        ProgrammingModeNotActive,

        HighPerformanceModeActive,

        HighPerformanceModeNotActive,

        TestModeActive,
        TestModeNotActive,
        InvalidParameter,
        InternalError,
        InvalidCommandId,
        UnknownControlError,
        SuccessRequestConnectionParameters,

        DidNotReceiveControlResponse,

        // Other names the callers use for the values above.
        Success = SuccessSubscription
    }

    internal interface IControlChannel
    {
        Task<ControlChannelResponse> SubscribeAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

        /// <summary>
        /// Returns only a Task, with no ControlChannelResponse to inspect.
        /// </summary>
        Task UnsubscribeAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

        Task<ControlChannelResponse> GetVersionAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

        Task<ControlChannelResponse> StartProgrammingModeAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

        Task<ControlChannelResponse> StopProgrammingModeAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

        Task<ControlChannelResponse> StartHighPerformanceAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

        Task<ControlChannelResponse> StopHighPerformanceAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

        /// <summary>
        /// No Async suffix, unlike its siblings, though it also returns a Task.
        /// </summary>
        Task<ControlChannelResponse> RequestConnectionParameters(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
    }
}
