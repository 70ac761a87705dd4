using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Extensions;

/// <summary>
/// Battery of a simulated hearing system, read from and written to its rows.
/// </summary>
public class FakeBatteryExtension : IBatteryExtension
{
    private readonly IBatteryRepository _repository;

    public FakeBatteryExtension(IBatteryRepository repository)
    {
        _repository = repository;
    }

    public async ValueTask<BatteryLevel> GetBatteryLevelAsync(Side side, CancellationToken cancellationToken = default)
        => await _repository.GetBatteryLevelAsync(side);

    public Task SetBatteryPercentage(ReceiverSide receiverSide, int percentage)
        => _repository.WriteBatteryLevelAsync(receiverSide.ToSide(), new BatteryLevel(percentage));
}
