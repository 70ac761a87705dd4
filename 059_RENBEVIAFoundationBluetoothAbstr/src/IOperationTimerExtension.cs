using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Operation time counter of each aid.
/// </summary>
public interface IOperationTimerExtension : IExtension
{
    ValueTask<uint> GetAsync(Side side, CancellationToken cancellationToken);
}
