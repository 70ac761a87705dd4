using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Version of the fitting rule set in each aid.
/// </summary>
public interface IRuleSetVersionExtension : IExtension
{
    ValueTask<Version> GetAsync(Side side, CancellationToken cancellationToken = default);
}
