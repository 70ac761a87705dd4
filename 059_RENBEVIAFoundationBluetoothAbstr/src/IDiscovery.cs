using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Finds hearing systems: new ones by scanning, known ones by their device ids. Every call needs
/// Bluetooth on and throws BluetoothDisabledException otherwise.
/// </summary>
public interface IDiscovery
{
    bool IsDiscovering { get; }

    bool AreHearingAidsConnected();

    Task<bool> AreHearingAidsConnectedAsync(CancellationToken cancellationToken);

    /// <summary>
    /// Runs until the token is cancelled; each new or changed result is handed to the callback.
    /// </summary>
    Task DiscoverHearingSystemsAsync(Action<IDiscoveryResult> onDiscoveryResultChanged, CancellationToken cancellationToken);

    /// <summary>
    /// Returns once the aids with the given ids (one per side) are found again.
    /// </summary>
    Task<IHearingSystem> GetBondedHearingSystemsAsync(Dictionary<Side, Guid> guids, CancellationToken cancellationToken);

    bool IsAvailable(Guid guid);

    Task<bool> IsAvailableAsync(Guid guid, CancellationToken cancellationToken);
}
