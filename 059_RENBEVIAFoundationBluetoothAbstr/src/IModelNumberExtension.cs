using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Each aid's model number (its device information); the app reaches it through HearingSystemExtensions.ModelNumber().
/// </summary>
public interface IModelNumberExtension : IExtension
{
    ValueTask<string> GetAsync(Side side, CancellationToken cancellationToken);
}
