/*
 * Manages a per-side programming connection: open it with or without high-performance mode, send
 * TaltalinProgrammingRequest messages that each yield a response, then close it.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.ProgrammingService
{
    internal interface IProgrammingConnection
    {
        /// <summary>
        /// The CancellationToken sits before withHighPerformanceMode, so the flag must be passed
        /// last.
        /// </summary>
        Task<StartResult> OpenConnectionAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken, bool withHighPerformanceMode);

        Task<TaltalinProgrammingResponse> SendRequest(IHearingSystemInternal hearingSystem, Side side, TaltalinProgrammingRequest programmingRequest, CancellationToken cancellationToken);

        Task<bool> CloseConnectionAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken = default);
    }
}
