/*
 * Contract for IntelliZoom: read the value for a side as a ValueTask, check support for a side or
 * for a program on a side, write a value, and observe user changes. DirectionalHearingService uses
 * the program-specific support check.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals
{
    internal interface IIntelliZoomService
    {
        ValueTask<IntelliZoom> GetAsync(Side side, CancellationToken cancellationToken = default);

        Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken = default);

        Task<bool> IsSupportedAsync(ProgramId programId, Side side, CancellationToken cancellationToken = default);

        Task<bool> WriteAsync(IntelliZoom intelliZoom, CancellationToken cancellationToken = default);

        event EventHandler<IntelliZoomChangedArgs> ChangedByUser;
    }
}
