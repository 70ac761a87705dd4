/*
 * Implements the mask mode extension for a simulated hearing system. Support, enablement and
 * current-value queries go straight to the mask mode repository. WriteAsync stores the mode for
 * each addressed side and raises Changed for each side whose stored mode was different.
 */
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Extensions;

/// <summary>
/// Mask mode of a simulated hearing system, read from and written to its rows; a written mode that
/// differs from the stored one is reported through Changed, as an aid reports its new mode.
/// </summary>
public class FakeMaskModeExtension : IMaskModeExtension
{
    private readonly IMaskModeRepository _repository;

    public FakeMaskModeExtension(IMaskModeRepository repository)
    {
        _repository = repository;
    }

    public event EventHandler<MaskModeChangedArgs> Changed;

    public async ValueTask<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        => await _repository.IsSupportedAsync(side, programId);

    public Task<ModeLimitations> CanBeEnabledAsync(Side side, CancellationToken cancellationToken) => _repository.CanBeEnabledAsync(side);

    public async ValueTask<bool> CanGetAsync(Side side, CancellationToken cancellationToken) => await _repository.CanGetAsync(side);

    public async ValueTask<MaskMode> GetAsync(Side side, CancellationToken cancellationToken) => await _repository.GetValue(side);

    public async ValueTask<bool> IsChannelGainModificationSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        => await _repository.IsChannelGainModificationSupportedAsync(side, programId);

    public async Task<bool> WriteAsync(MaskMode maskMode, CancellationToken cancellationToken, ReceiverSide receiverSide)
    {
        // For ReceiverSide.Both the loop runs for Left and then Right; if Left already holds the
        // new mode and Right does not, only one Changed is raised, for Right.
        foreach (var side in Sides(receiverSide))
        {
            // Read before the update; a read taken afterwards would always match the written mode,
            // and Changed would never fire.
            var stored = await _repository.GetValue(side);
            await _repository.UpdateAsync(side, maskMode);
            if (stored != maskMode)
                Changed?.Invoke(this, new MaskModeChangedArgs(side, maskMode));
        }

        // Success is always reported; a failing repository call ends the loop with an exception
        // instead of a false result.
        return true;
    }

    private static Side[] Sides(ReceiverSide receiverSide) => receiverSide == ReceiverSide.Both ? [Side.Left, Side.Right] : [receiverSide.ToSide()];
}
