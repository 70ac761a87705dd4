using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Hardware platform of each aid.
/// </summary>
public interface IPlatformExtension : IExtension
{
    ValueTask<Platform> GetAsync(Side side, CancellationToken cancellationToken = default);
}
