using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Extensions;

/// <summary>
/// Volume of a simulated hearing system, read from and written to its rows; a written volume that
/// differs from the stored one is reported through Changed, as an aid reports its new volume.
/// </summary>
public class FakeVolumeExtension : IVolumeExtension
{
    private readonly IVolumeRepository _repository;

    public FakeVolumeExtension(IVolumeRepository repository)
    {
        _repository = repository;
    }

    public event EventHandler<VolumeChangedArgs> Changed;

    /// <summary>
    /// An unknown program is refused as 058's extension refuses it.
    /// </summary>
    public async ValueTask<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
    {
        programId.ThrowIfUnknown();
        return await _repository.IsSupportedAsync(side, programId);
    }

    public async ValueTask<bool> CanAdjustIndependentlyAsync(Side side, CancellationToken cancellationToken)
        => await _repository.CanAdjustIndependentlyAsync(side);

    public async ValueTask<IVolume> GetAsync(Side side, CancellationToken cancellationToken)
        => await _repository.GetValue(side);

    public async ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
        => await _repository.GetMaximalPositionAsync(side);

    public async ValueTask<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken)
        => await _repository.IsDecoupledAsync(side);

    public async Task<bool> WriteAsync(IVolume volume, CancellationToken cancellationToken, ReceiverSide receiverSide)
    {
        foreach (var side in Sides(receiverSide))
        {
            var stored = await _repository.GetValue(side);
            await _repository.UpdateAsync(side, volume);
            if (stored.SliderValue != volume.SliderValue || stored.Percentage != volume.Percentage)
                Changed?.Invoke(this, new VolumeChangedArgs(side, volume));
        }

        return true;
    }

    private static Side[] Sides(ReceiverSide receiverSide) => receiverSide == ReceiverSide.Both ? [Side.Left, Side.Right] : [receiverSide.ToSide()];
}
