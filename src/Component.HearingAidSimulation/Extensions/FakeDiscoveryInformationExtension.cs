/*
 * Implements the discovery information extension for a simulated hearing system by forwarding each
 * per-side query to the discovery information repository. Only GetBrandAsync and GetHiTypeAsync
 * are asynchronous, and their cancellation tokens are not passed on.
 */
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Extensions;

/// <summary>
/// Discovery information of a simulated hearing system, read from its rows; selecting the system
/// stores its GUIDs from here.
/// </summary>
public class FakeDiscoveryInformationExtension : IDiscoveryInformationExtension
{
    private readonly IDiscoveryInformationRepository _repository;

    public FakeDiscoveryInformationExtension(IDiscoveryInformationRepository repository)
    {
        _repository = repository;
    }

    public string GetAddress(Side side) => _repository.GetAddress(side);

    public async ValueTask<Brand> GetBrandAsync(Side side, CancellationToken cancellationToken) => await _repository.GetBrandAsync(side);

    public Guid GetGuid(Side side) => _repository.GetGuid(side);

    public Task<ulong> GetHiTypeAsync(Side side, CancellationToken cancellationToken) => _repository.GetHiTypeAsync(side);

    public string GetName(Side side) => _repository.GetName(side);

    public string GetShortName(Side side) => _repository.GetShortName(side);

    public string GetPartnerId(Side side) => _repository.GetPartnerId(side);

    public string GetSerialNumber(Side side) => _repository.GetSerialNumber(side);

    public bool IsConfiguredBinaural(Side side) => _repository.IsConfiguredBinaural(side);

    /// <summary>
    /// Monaural is the negation of binaural, so for each side exactly one of the two configuration
    /// queries returns true; a side whose binaural flag is false reports monaural.
    /// </summary>
    public bool IsConfiguredMonaural(Side side) => !_repository.IsConfiguredBinaural(side);
}
