/*
 * Answers the wellbeing extension's queries for a simulated hearing system by forwarding each one
 * to its repository. Each call passes along the same side and, where present, the same offset. The
 * cancellation tokens stay here, because the repository methods take only the side and the offset.
 * Most members await the repository and return the result as a ValueTask, while
 * SetCurrentFitPacketOffsetAsync hands back the repository's Task directly. The repository comes
 * from the factory, so every call reads or writes the rows of the one hearing system it was
 * resolved for.
 */
using Component.HearingAidSimulation.Wellbeing.Interfaces;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Extensions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Wellbeing.Extension;

/// <summary>
/// The wellbeing extension of a simulated hearing system: every call reads or writes its rows.
/// </summary>
public class FakeWellbeingExtension : IWellbeingExtension
{
    private readonly IWellbeingRepository _repository;

    public FakeWellbeingExtension(IWellbeingRepository repository)
    {
        _repository = repository;
    }

    public async ValueTask<bool> IsStepCounterSupportedAsync(Side side, CancellationToken cancellationToken) => await _repository.IsStepCounterSupportedAsync(side);
    public async ValueTask<bool> IsDataLoggingEnabledAsync(Side side, CancellationToken cancellationToken) => await _repository.IsDataLoggingEnabledAsync(side);
    public async ValueTask<double> GetDataLoggingResetTimeStampAsync(Side side, CancellationToken cancellationToken) => await _repository.GetDataLoggingResetTimeStampAsync(side);
    public async ValueTask<DataLoggingWellbeingDto> GetSnapshotMobilityClassesAsync(Side side, CancellationToken cancellationToken) => await _repository.GetSnapshotMobilityClassesAsync(side);
    public async ValueTask<FitPacketDto> GetFitPacketAsync(Side side, CancellationToken cancellationToken) => await _repository.GetFitPacketAsync(side);
    /// <summary>
    /// Returns the repository's Task unchanged instead of awaiting it, so the caller awaits the
    /// repository's work directly.
    /// </summary>
    public Task<bool> SetCurrentFitPacketOffsetAsync(uint offset, Side side, CancellationToken cancellationToken) => _repository.SetCurrentFitPacketOffsetAsync(offset, side);
    public async ValueTask<bool> IsOwnVoiceDetectionSupportedAsync(Side side, CancellationToken cancellationToken) => await _repository.IsOwnVoiceDetectionSupportedAsync(side);
    public async ValueTask<bool> GetOwnVoiceDetectionEnabledAsync(Side side, CancellationToken cancellationToken) => await _repository.GetOwnVoiceDetectionEnabledAsync(side);
    public async ValueTask<bool> GetOwnVoiceDetectionTrainingSuccessfulAsync(Side side, CancellationToken cancellationToken) => await _repository.GetOwnVoiceDetectionTrainingSuccessfulAsync(side);
    /// <summary>
    /// Takes neither a side nor a token, because the side to read out is itself the repository's
    /// answer.
    /// </summary>
    public async ValueTask<Side> GetReadoutSide() => await _repository.GetReadoutSide();
    public async ValueTask<uint> GetOperationTimeCounter(Side side, CancellationToken cancellationToken) => await _repository.GetOperationTimeCounter(side);
    /// <summary>
    /// This overload of GetFitPacketAsync also passes the requested offset through to the
    /// repository.
    /// </summary>
    public async ValueTask<FitPacketDto> GetFitPacketAsync(uint offset, Side side, CancellationToken cancellationToken) => await _repository.GetFitPacketAsync(offset, side);
    public async ValueTask<FitPacketDto> GetCurrentPartialFitPacketAsync(Side side, CancellationToken cancellationToken) => await _repository.GetCurrentPartialFitPacketAsync(side);
    public async ValueTask<bool> IsCurrentFitPacketSupported(Side side, CancellationToken cancellationToken) => await _repository.IsCurrentFitPacketSupported(side);
    public async ValueTask<uint> GetLatestFitMinuteAsync(Side side, CancellationToken cancellationToken) => await _repository.GetLatestFitMinuteAsync(side);
}
