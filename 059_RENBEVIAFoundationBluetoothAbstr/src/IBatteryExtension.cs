using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Battery state of each aid.
/// </summary>
public interface IBatteryExtension : IExtension
{
    ValueTask<BatteryLevel> GetBatteryLevelAsync(Side side, CancellationToken cancellationToken = default);
}
