using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Version of the GATT layout that the aid serves.
/// </summary>
public interface IGattVersionExtension : IExtension
{
    ValueTask<Version> GetAsync(Side side, CancellationToken cancellationToken);
}
