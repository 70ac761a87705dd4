using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Firmware version of each aid.
/// </summary>
public interface IFirmwareVersionExtension : IExtension
{
    ValueTask<Version> GetAsync(Side side, CancellationToken cancellationToken = default);
}
