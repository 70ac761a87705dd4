/*
 * Reads new fit packets from one side of a hearing aid by comparing the operation time counter
 * (OTC) stored in configuration with the counter the device reports. PerformReadout holds a
 * semaphore shared by all instances, builds an OtcReadoutState through GetReadoutState, and stops
 * early when the device is disconnected, on a first run, when the OTC read fails or returns zero,
 * or when the counter has not risen. Otherwise PerformReadoutInternal reads up to 96 packets by
 * offset. Only when at least one packet arrives does it store the device OTC and raise
 * NewFitPacket, so a run that fails is repeated from the same counter on the next call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.FitPacketReadout.Events;
using Component.FitPacketReadout.Interfaces;
using Component.FitPacketReadout.Models;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.Logging;
using Microsoft.Extensions.Logging;
using ObjectsComparer;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.FitPacketReadout.Services
{
    public class OtcReadout : IDataReadoutService
    {
        private readonly IHearingAidAccess _hearingAidAccess;
        private readonly ILogger<OtcReadout> _logger;
        private readonly IConfigurationService _configurationService;
        private readonly IDateTimeProvider _dateTimeProvider;
        private readonly Comparer _comparer;
        /// <summary>
        /// The semaphore is static, so it serializes readouts across every OtcReadout instance and
        /// both sides, not only calls on one object.
        /// </summary>
        private static readonly SemaphoreSlim Semaphore = new SemaphoreSlim(1, 1);

        public event EventHandler<FitPacketEventArgs> NewFitPacket;
        public event EventHandler<FitPacketEventArgs> NewFitMinute;

        public ReadoutStrategy ReadoutStrategy => ReadoutStrategy.Otc;

        /// <summary>
        /// Is false when no handler is attached. PerformReadout then does nothing at all and does
        /// not even store a first OTC.
        /// </summary>
        private bool HasNewFitPacketSubscriptions =>
            NewFitPacket?.GetInvocationList().Length > 0;

        public OtcReadout(
            IHearingAidAccess hearingAidAccess,
            IConfigurationService configurationService,
            IDateTimeProvider dateTimeProvider,
            ILogger<OtcReadout> logger)
        {
            _hearingAidAccess = hearingAidAccess;
            _logger = logger;
            _configurationService = configurationService;
            _dateTimeProvider = dateTimeProvider;
            _comparer = new();
            _comparer.IgnoreMember(() => new FitPacketDto().DataLoggingLatestFitMinute);
        }

        public async Task PerformReadout(Side readoutsSide)
        {
            try
            {
                await Semaphore.WaitAsync();

                if (!HasNewFitPacketSubscriptions)
                {
                    return;
                }

                // Get readout state
                var state = await GetReadoutState(readoutsSide);

                // Evaluate readout conditions
                if (!state.IsDeviceConnected)
                {
                    _logger.LogInformation("Hearing Aid not connected, cannot proceed with readout");
                    return;
                }

                // On the first run for a side nothing is stored yet, so the current device OTC
                // becomes the baseline and packets logged before it are never read. A failed OTC
                // read is excluded here so that 0 is not stored as the baseline.
                if (state.IsInitialReadout && !state.OtcReadoutFailed)
                {
                    await _configurationService.SetConfiguration(state.OtcKeyForSide, state.OtcInHearingAid);
                    _logger.LogInformation("Skipping initial readout for side {Side}, saving Otc: {Otc}", readoutsSide, state.OtcInHearingAid);
                    return;
                }

                // This branch is also reached on a first run whose OTC read failed. Nothing is
                // stored, so the next call is again treated as an initial readout.
                if (state.OtcReadoutFailed)
                {
                    _logger.LogWarning("Otc readout failed for side {Side}, skipping readout", readoutsSide);
                    return;
                }

                if (state.OtcInHearingAid == 0)
                {
                    _logger.LogInformation($"Otc is 0 for {readoutsSide}, skipping readout");
                    return;
                }

                // Only a strictly higher device counter starts a readout. An equal or lower
                // counter leaves the stored OTC untouched.
                if (!state.HasOtcChanged)
                {
                    return;
                }

                // Perform the actual readout
                await PerformReadoutInternal(state);
            }
            finally
            {
                Semaphore.Release();
            }
        }

        /// <summary>
        /// Builds the snapshot that PerformReadout decides on. When the device is disconnected it
        /// returns placeholders (Side.Unknown and a null key), which the caller never reads because
        /// it returns on IsDeviceConnected first.
        /// </summary>
        private async Task<OtcReadoutState> GetReadoutState(Side readoutSide)
        {
            // Check device connection
            if (!_hearingAidAccess.IsDeviceConnected())
            {
                return new OtcReadoutState(
                    IsDeviceConnected: false,
                    IsInitialReadout: false,
                    OtcReadoutFailed: false,
                    LastKnownOtc: 0,
                    OtcInHearingAid: 0,
                    HasOtcChanged: false,
                    ReadoutSide: Side.Unknown,
                    OtcKeyForSide: null);
            }

            var otcKeyForSide = GetOtcKeyForSide(readoutSide);

            // Check if this is the initial readout
            var isInitialReadout = !await _configurationService.ContainsConfiguration(otcKeyForSide);

            // Get last known OTC
            var lastKnownOtc = await _configurationService.GetConfiguration(otcKeyForSide);

            // Read OTC from hearing aid
            var otcResult = await _hearingAidAccess.ReadOtc(readoutSide);
            var otcReadoutFailed = !otcResult.IsSuccess;
            // A failed read yields 0, which makes HasOtcChanged false, and the failure branch in
            // PerformReadout handles the rest.
            var otcInHearingAid = otcResult.IsSuccess ? otcResult.Value : 0;

            // Example: a stored 100 and a device 105 give true and five packets to read, while a
            // stored 105 and a device 105 give false.
            var hasOtcChanged = otcInHearingAid > lastKnownOtc;

            var state = new OtcReadoutState(
                IsDeviceConnected: true,
                IsInitialReadout: isInitialReadout,
                OtcReadoutFailed: otcReadoutFailed,
                LastKnownOtc: lastKnownOtc,
                OtcInHearingAid: otcInHearingAid,
                HasOtcChanged: hasOtcChanged,
                ReadoutSide: readoutSide,
                OtcKeyForSide: otcKeyForSide);

            var customDimensions = GetReadoutCustomDimensions(state);
            _logger.LogWithCustomDimensions(LogLevel.Information, "Reading out from hearing aid", customDimensions);

            return state;
        }

        private async Task PerformReadoutInternal(OtcReadoutState state)
        {
            // Taken before the packet reads, so the event reports when the readout began rather
            // than when it ended.
            var readoutStartUtc = _dateTimeProvider.UtcNow;

            var latestFitPackageList = await ReadoutFitPacketsSinceLastOtc(state);

            if (latestFitPackageList is not null && latestFitPackageList.Count > 0)
            {
                // The new OTC is saved before the event is raised, and only when packets were
                // read. An empty or failed readout therefore starts again from the old counter.
                await _configurationService.SetConfiguration(state.OtcKeyForSide, state.OtcInHearingAid);

                NewFitPacket?.Invoke(this, new FitPacketEventArgs(latestFitPackageList, state.ReadoutSide, readoutStartUtc, state.OtcInHearingAid));
            }
        }

        internal async Task<List<FitPacketDto>> ReadoutFitPacketsSinceLastOtc(OtcReadoutState state)
        {
            var fitPackets = new List<FitPacketDto>();
            // PerformReadout calls this only after HasOtcChanged, so there the difference is at
            // least 1. The cap is 96 packets: a device at 400 over a stored 100 reads only offsets
            // 0 to 95.
            var packetsToReadOut = state.OtcInHearingAid - state.LastKnownOtc;
            // Starts as an empty packet, so the first read is compared against a
            // default-constructed FitPacketDto.
            var previousFitPacket = new FitPacketDto();

            packetsToReadOut = Math.Min(96, packetsToReadOut);
            
            for (uint offset = 0; offset < packetsToReadOut; offset++)
            {
                _logger.LogInformation($"Reading packet with offset: {offset}. Total packets to readout: {packetsToReadOut}");

                var readResult = await _hearingAidAccess.ReadFitPacketWithOffset(offset, state.ReadoutSide);

                // One failed read discards everything read so far, so a partial list is never
                // returned or saved.
                if (!readResult.IsSuccess)
                {
                    return new List<FitPacketDto>();
                }

                FitPacketDto fitPacket = readResult.Value;

                // A packet equal to the previously kept one, ignoring DataLoggingLatestFitMinute,
                // is skipped and the loop is extended by one offset, still capped at 96.
                // previousFitPacket keeps its old value.
                if (_comparer.Compare(fitPacket, previousFitPacket))
                {
                    _logger.LogDebug("Packet with offset {0} already exists - skip packet", offset);
                    packetsToReadOut = Math.Min(packetsToReadOut + 1, 96);
                    continue;
                }

                fitPackets.Add(fitPacket);

                // Packet number 1 is kept and ends the loop even when more offsets remain.
                if (fitPacket.PacketNumber == 1)
                {
                    break;
                }

                previousFitPacket = fitPacket;
            }

            _logger.LogInformation("Readout FitPacket!");
            return fitPackets;
        }

        /// <summary>
        /// Any side other than Left, including Unknown, maps to the right-side key.
        /// </summary>
        private static ConfigurationKey<uint> GetOtcKeyForSide(Side readoutSide)
        {
            return readoutSide switch
            {
                Side.Left => ConfigurationKeys.OperationTimeCounterLeft,
                _ => ConfigurationKeys.OperationTimeCounterRight
            };
        }

        /// <summary>
        /// Values for the structured log entry. The side and the key are not included.
        /// </summary>
        private static Dictionary<string, string> GetReadoutCustomDimensions(OtcReadoutState readoutState)
        {
            return new()
            {
                { "IsDeviceConnected", readoutState.IsDeviceConnected.ToString() },
                { "IsInitialReadout", readoutState.IsInitialReadout.ToString() },
                { "HasOtcChanged", readoutState.HasOtcChanged.ToString() },
                { "LastKnownOtc", readoutState.LastKnownOtc.ToString() },
                { "OtcInHearingAid", readoutState.OtcInHearingAid.ToString() },
                { "OtcReadoutFailed", readoutState.OtcReadoutFailed.ToString() },
            };
        }

        /// <summary>
        /// Snapshot of one readout's inputs. GetReadoutState creates it, and PerformReadout and the
        /// packet loop use it.
        /// </summary>
        internal record OtcReadoutState(
            bool IsDeviceConnected,
            bool IsInitialReadout,
            bool OtcReadoutFailed,
            uint LastKnownOtc,
            uint OtcInHearingAid,
            bool HasOtcChanged,
            Side ReadoutSide,
            ConfigurationKey<uint> OtcKeyForSide);
    }
}
