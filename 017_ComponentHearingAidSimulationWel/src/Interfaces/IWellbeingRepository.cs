/*
 * Declares the per-side reads and writes over one hearing system's simulated wellbeing data. It
 * covers step counter and own voice detection support, the data logging state and its reset time
 * stamp, FIT packets (by offset, current, partial and latest minute), the operation time counter
 * and mobility class snapshots.
 */
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Wellbeing.Interfaces;

/// <summary>
/// The simulated wellbeing values of one hearing system, per side.
/// </summary>
public interface IWellbeingRepository
{
    Task<bool> IsStepCounterSupportedAsync(Side side);
    Task<bool> IsDataLoggingEnabledAsync(Side side);
    Task<double> GetDataLoggingResetTimeStampAsync(Side side);
    Task<FitPacketDto> GetFitPacketAsync(uint offset, Side side);
    Task<bool> SetCurrentFitPacketOffsetAsync(uint offset, Side side);
    Task<bool> IsOwnVoiceDetectionSupportedAsync(Side side);
    Task<bool> GetOwnVoiceDetectionEnabledAsync(Side side);
    Task<bool> GetOwnVoiceDetectionTrainingSuccessfulAsync(Side side);
    Task<uint> GetOperationTimeCounter(Side side);
    Task<bool> SetOperationTimeCounter(uint operationTimeCounter, Side side);
    Task<FitPacketDto> GetCurrentPartialFitPacketAsync(Side side);
    Task<bool> IsCurrentFitPacketSupported(Side side);
    Task<uint> GetLatestFitMinuteAsync(Side side);
    Task<DataLoggingWellbeingDto> GetSnapshotMobilityClassesAsync(Side side);
    /// <summary>
    /// Unlike the members that read or set stored values, this one takes no Side argument.
    /// </summary>
    Task<bool> AddFitPacketsAsync(List<FitPacketDto> fitPackets);
    Task<FitPacketDto> GetFitPacketAsync(Side side);
    /// <summary>
    /// Takes no argument and returns a Side, not a bool like the other per-side queries.
    /// </summary>
    Task<Side> GetReadoutSide();
}
