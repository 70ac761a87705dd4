using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Relays programming frames of a cloud fitting session to one aid.
/// </summary>
public interface ITaltalinProgrammingServiceExtension : IExtension
{
    Task<StartResult> StartAsync(Side side, CancellationToken cancellationToken, bool withHighPerformanceMode);

    Task<bool> StopAsync(Side side, CancellationToken cancellationToken);

    Task<TaltalinProgrammingResponse> WriteAsync(Side side, TaltalinProgrammingRequest request, CancellationToken cancellationToken);
}
