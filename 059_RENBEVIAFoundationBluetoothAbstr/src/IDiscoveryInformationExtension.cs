using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// What was learned about each aid while it was discovered (address, ids, names, brand, configuration).
/// </summary>
public interface IDiscoveryInformationExtension : IExtension
{
    string GetAddress(Side side);

    ValueTask<Brand> GetBrandAsync(Side side, CancellationToken cancellationToken);

    Guid GetGuid(Side side);

    Task<ulong> GetHiTypeAsync(Side side, CancellationToken cancellationToken);

    string GetName(Side side);

    string GetShortName(Side side);

    string GetPartnerId(Side side);

    string GetSerialNumber(Side side);

    bool IsConfiguredBinaural(Side side);

    bool IsConfiguredMonaural(Side side);
}
