/*
 * Declares the wellbeing operations that a hearing system extension offers, with most calls
 * addressed to one Side and cancellable. They cover capability checks, data-logging and
 * own-voice-detection reads, the operation time counter and fit packet retrieval. A fit packet can
 * be read as the current one, at an explicit offset, or as the partial current one, and
 * SetCurrentFitPacketOffsetAsync sets the offset.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Extensions;

public interface IWellbeingExtension : IExtension
{
	ValueTask<bool> IsStepCounterSupportedAsync(Side side, CancellationToken cancellationToken);
	ValueTask<bool> IsDataLoggingEnabledAsync(Side side, CancellationToken cancellationToken);
	ValueTask<double> GetDataLoggingResetTimeStampAsync(Side side, CancellationToken cancellationToken);
	ValueTask<DataLoggingWellbeingDto> GetSnapshotMobilityClassesAsync(Side side, CancellationToken cancellationToken);
	ValueTask<FitPacketDto> GetFitPacketAsync(Side side, CancellationToken cancellationToken);
	/// <summary>
	/// This member returns a Task rather than a ValueTask.
	/// </summary>
	Task<bool> SetCurrentFitPacketOffsetAsync(uint offset, Side side, CancellationToken cancellationToken);
	ValueTask<bool> IsOwnVoiceDetectionSupportedAsync(Side side, CancellationToken cancellationToken);
	ValueTask<bool> GetOwnVoiceDetectionEnabledAsync(Side side, CancellationToken cancellationToken);
	ValueTask<bool> GetOwnVoiceDetectionTrainingSuccessfulAsync(Side side, CancellationToken cancellationToken);
	/// <summary>
	/// This is the only member with no side or cancellation token, and its result is a Side that
	/// can be passed to the other calls.
	/// </summary>
	ValueTask<Side> GetReadoutSide();
	ValueTask<uint> GetOperationTimeCounter(Side side, CancellationToken cancellationToken);
	/// <summary>
	/// This overload of GetFitPacketAsync selects the packet by an explicit offset.
	/// </summary>
	ValueTask<FitPacketDto> GetFitPacketAsync(uint offset, Side side, CancellationToken cancellationToken);
	ValueTask<FitPacketDto> GetCurrentPartialFitPacketAsync(Side side, CancellationToken cancellationToken);
	ValueTask<bool> IsCurrentFitPacketSupported(Side side, CancellationToken cancellationToken);
	ValueTask<uint> GetLatestFitMinuteAsync(Side side, CancellationToken cancellationToken);
}
