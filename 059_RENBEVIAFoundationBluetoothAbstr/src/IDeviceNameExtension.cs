using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Name that the aid announces.
/// </summary>
public interface IDeviceNameExtension : IExtension
{
    ValueTask<string> GetShortNameAsync(Side side, CancellationToken cancellationToken);
}
