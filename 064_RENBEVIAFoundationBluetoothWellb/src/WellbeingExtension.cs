/*
 * Provides one IWellbeingExtension surface over four narrower extensions: data logging, own voice
 * detection, readout side, and operation time counter. Every member forwards its arguments to one
 * of these and returns that call's task unchanged, with no caching, logging, or error handling of
 * its own. Any side or cancellation rules therefore come from the inner extensions.
 * WellbeingExtensionFactory builds one instance per hearing system and wires in extensions that
 * all target that same hearing system.
 */
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Extensions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.DataLogging;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.OwnVoiceDetection;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.ReadoutSide;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing
{
    using System.Threading;

    using RENBEVIA.Foundation.Bluetooth.Wellbeing.FwSystemConfiguration;

    /// <summary>
    /// Holds no state besides the four delegates. Exceptions and cancellations from them reach the
    /// caller unchanged.
    /// </summary>
    internal class WellbeingExtension : IWellbeingExtension
    {
        private readonly IDataLoggingExtension _dataLoggingExtension;
        private readonly IOwnVoiceDetectionExtension _ownVoiceDetectionExtension;
        private readonly IWellbeingReadoutSideExtension _wellbeingReadoutSideExtension;
        private readonly IOperationTimeCounterExtension _operationTimeCounterExtension;
        /// <summary>
        /// Nothing is null-checked, so a null delegate only shows up when a member that forwards to
        /// it is called.
        /// </summary>
        public WellbeingExtension(
            IDataLoggingExtension  dataLoggingExtension,
            IOwnVoiceDetectionExtension ownVoiceDetectionExtension,
            IWellbeingReadoutSideExtension wellbeingReadoutSideExtension,
            IOperationTimeCounterExtension operationTimeCounterExtension)
        {
            _dataLoggingExtension = dataLoggingExtension;
            _ownVoiceDetectionExtension = ownVoiceDetectionExtension;
            _wellbeingReadoutSideExtension = wellbeingReadoutSideExtension;
            _operationTimeCounterExtension = operationTimeCounterExtension;
        }

        /// <summary>
        /// Step counter support is answered by the data logging extension, not by a separate one.
        /// </summary>
        public ValueTask<bool> IsStepCounterSupportedAsync(Side side, CancellationToken cancellationToken) =>
            _dataLoggingExtension.IsStepCounterSupportedAsync(side, cancellationToken);

        public ValueTask<bool> IsDataLoggingEnabledAsync(Side side, CancellationToken cancellationToken) =>
            _dataLoggingExtension.IsDataLoggingEnabledAsync(side, cancellationToken);

        public ValueTask<double> GetDataLoggingResetTimeStampAsync(Side side, CancellationToken cancellationToken) =>
            _dataLoggingExtension.GetDataLoggingResetTimeStampAsync(side, cancellationToken);

        /// <summary>
        /// Returns the data logging extension's mobility class snapshot for the given side.
        /// </summary>
        public ValueTask<DataLoggingWellbeingDto> GetSnapshotMobilityClassesAsync(Side side, CancellationToken cancellationToken) =>
            _dataLoggingExtension.GetSnapshotMobilityClassesAsync(side, cancellationToken);

        /// <summary>
        /// This overload takes no offset, while the one further down passes an explicit offset.
        /// Both go to the data logging extension.
        /// </summary>
        public ValueTask<FitPacketDto> GetFitPacketAsync(Side side, CancellationToken cancellationToken) =>
            _dataLoggingExtension.GetFitPacketAsync(side, cancellationToken);

        /// <summary>
        /// Returns a Task rather than a ValueTask, matching the data logging extension's signature.
        /// </summary>
        public Task<bool> SetCurrentFitPacketOffsetAsync(uint offset, Side side, CancellationToken cancellationToken) =>
            _dataLoggingExtension.SetCurrentFitPacketOffsetAsync(offset, side, cancellationToken);

        /// <summary>
        /// The inner method is named IsSupportedAsync, and only the name differs here.
        /// </summary>
        public ValueTask<bool> IsOwnVoiceDetectionSupportedAsync(Side side, CancellationToken cancellationToken) =>
            _ownVoiceDetectionExtension.IsSupportedAsync(side, cancellationToken);

        public ValueTask<bool> GetOwnVoiceDetectionEnabledAsync(Side side, CancellationToken cancellationToken) =>
            _ownVoiceDetectionExtension.GetOwnVoiceDetectionEnabledAsync(side, cancellationToken);

        public ValueTask<bool> GetOwnVoiceDetectionTrainingSuccessfulAsync(Side side, CancellationToken cancellationToken) =>
            _ownVoiceDetectionExtension.GetOwnVoiceDetectionTrainingSuccessfulAsync(side, cancellationToken);

        /// <summary>
        /// Takes no side or cancellation token, because the readout side is worked out from the
        /// hearing system's side count.
        /// </summary>
        public ValueTask<Side> GetReadoutSide() => _wellbeingReadoutSideExtension.GetReadoutSide();

        /// <summary>
        /// Delegates to the operation time counter extension, the only member here that does not
        /// use data logging or own voice detection.
        /// </summary>
        public ValueTask<uint> GetOperationTimeCounter(Side side, CancellationToken cancellationToken) =>
            _operationTimeCounterExtension.GetOperationTimeCounter(side, cancellationToken);

        /// <summary>
        /// Passes the caller's offset through to the data logging extension to fetch that fit
        /// packet.
        /// </summary>
        public ValueTask<FitPacketDto> GetFitPacketAsync(uint offset, Side side, CancellationToken cancellationToken) =>
            _dataLoggingExtension.GetFitPacketAsync(offset, side, cancellationToken);

        public ValueTask<FitPacketDto> GetCurrentPartialFitPacketAsync(Side side, CancellationToken cancellationToken) =>
            _dataLoggingExtension.GetCurrentPartialFitPacketAsync(side, cancellationToken);

        /// <summary>
        /// Lacks the Async suffix but still returns a ValueTask from the data logging extension.
        /// </summary>
        public ValueTask<bool> IsCurrentFitPacketSupported(Side side, CancellationToken cancellationToken) =>
            _dataLoggingExtension.IsCurrentFitPacketSupported(side, cancellationToken);

        public ValueTask<uint> GetLatestFitMinuteAsync(Side side, CancellationToken cancellationToken) =>
            _dataLoggingExtension.GetLatestFitMinuteAsync(side, cancellationToken);
    }
}
