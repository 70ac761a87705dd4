using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;

/// <summary>
/// What discovery reports per side: brand, type, address, names and serial number.
/// </summary>
public interface IDiscoveryInformationRepository : IRepository<Brand>
{
    Task<Brand> GetBrandAsync(Side side);
    Task<ulong> GetHiTypeAsync(Side side);
    Guid GetGuid(Side side);
    bool IsAddressValid(Side side);
    bool IsConfiguredBinaural(Side side);
    string GetPartnerId(Side side);
    string GetAddress(Side side);
    string GetName(Side side);
    string GetSerialNumber(Side side);
    string GetShortName(Side side);
}
