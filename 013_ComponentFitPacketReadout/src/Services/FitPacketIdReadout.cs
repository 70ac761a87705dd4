/*
 * Reads new fit packets from one hearing aid side, starting from the packet ID stored for that
 * side. PerformReadout runs under a lock and stops early when no one subscribes, the device is
 * disconnected, the packet read fails, or there is no stored ID yet; in that last case it only
 * saves the current ID as a baseline. Otherwise it reads the partial current minute and then walks
 * the packet buffer. It raises NewFitPacket with the new complete packets, and always raises
 * NewFitMinute with the partial packet followed by those packets.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.Logging;
using Component.FitPacketReadout.Events;
using Component.FitPacketReadout.Interfaces;
using Component.FitPacketReadout.Models;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.FitPacketReadout.Services;

public class FitPacketIdReadout : IDataReadoutService
{
    /// <summary>
    /// Static with a count of 1, so only one readout runs at a time across every instance and both
    /// sides.
    /// </summary>
    private static readonly SemaphoreSlim Semaphore = new(1, 1);
    private readonly IHearingAidAccess _hearingAidAccess;
    private readonly IConfigurationService _configurationService;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly ILogger<FitPacketIdReadout> _logger;

    public event EventHandler<FitPacketEventArgs>? NewFitPacket;
    public event EventHandler<FitPacketEventArgs>? NewFitMinute;
    public ReadoutStrategy ReadoutStrategy => ReadoutStrategy.FitPacketId;

    /// <summary>
    /// The null-conditional makes this false when no handler is attached, so the device is not read
    /// when no one is listening.
    /// </summary>
    private bool HasNewFitPacketSubscriptions => NewFitPacket?.GetInvocationList().Length > 0;
    private bool HasNewFitMinuteSubscriptions => NewFitMinute?.GetInvocationList().Length > 0;

    public FitPacketIdReadout(
        IHearingAidAccess hearingAidAccess,
        IConfigurationService configurationService,
        IDateTimeProvider dateTimeProvider,
        ILogger<FitPacketIdReadout> logger
        )
    {
        _hearingAidAccess = hearingAidAccess;
        _configurationService = configurationService;
        _dateTimeProvider = dateTimeProvider;
        _logger = logger;
    }

    public async Task PerformReadout(Side readoutsSide)
    {
        try
        {
            // Lets not stomp on our own toes here.
            await Semaphore.WaitAsync();

            if (!HasNewFitPacketSubscriptions && !HasNewFitMinuteSubscriptions)
            {
                return;
            }

            var state = await GetReadoutState(readoutsSide);

            if (!state.IsDeviceConnected)
            {
                _logger.LogInformation("Hearing Aid not connected, cannot proceed with readout");
                return;
            }

            if (state.FitPackedIdReadoutFailed)
            {
                _logger.LogWarning("FitPackedId readout failed, skipping readout");
                return;
            }

            // With no stored ID, the current newest ID becomes the baseline. Packets already on
            // the device when it is first seen are never reported, because the buffer walk stops
            // at IDs at or below the stored one.
            if (state.IsInitialReadout)
            {
                await _configurationService.SetConfiguration(state.FitPacketIdKeyForSide, state.FitPacketIdInHa);
                _logger.LogInformation("Skipping initial readout, saving FitPacketId: {0}", state.FitPacketIdInHa);
                return;
            }

            await PerformReadoutInternal(state);
        }
        finally
        {
            Semaphore.Release();
        }
    }

    private async Task<FitPacketIdReadoutState> GetReadoutState(Side readoutSide)
    {
        if (!_hearingAidAccess.IsDeviceConnected())
        {
            // Only IsDeviceConnected matters here; the key is null, but PerformReadout returns
            // before it would use it.
            return new FitPacketIdReadoutState(false, false, false, 0, 0, false, Side.Unknown, null!);
        }

        var otcResult = await _hearingAidAccess.ReadOtc(readoutSide);
        // An OTC of 0 is reported as a failed packet read, the third argument, so PerformReadout
        // logs a warning and returns without touching the null key.
        if (otcResult.Value == 0U)
        {
            _logger.LogInformation("Skipping readout as OTC is 0");
            return new FitPacketIdReadoutState(true, false, true, 0, 0, false, readoutSide, null!);
        }

        var fitPackedIdKeyForSide = GetFitPacketIdKeyForSide(readoutSide);
        var hasLastKnownFitPacketId = await _configurationService.ContainsConfiguration(fitPackedIdKeyForSide);
        var isInitialReadout = !hasLastKnownFitPacketId;
        // The stored value is read even on an initial readout, but in that case PerformReadout
        // stores the device value and never compares against it.
        var lastKnownFitPacketId = await _configurationService.GetConfiguration(fitPackedIdKeyForSide);

        // Offset 0 counts as the newest packet. Its ID decides whether anything changed, and it
        // matches the first packet the buffer walk below reads.
        var fitPacketIdResult = await _hearingAidAccess.ReadFitPacketWithOffset(0, readoutSide);
        var fitPackedIdReadoutFailed = !fitPacketIdResult.IsSuccess;
        var fitPacketIdInHa = fitPacketIdResult.IsSuccess ? fitPacketIdResult.Value.FitPacketID : 0;
        var hasFitPackedIdChanged = fitPacketIdInHa != lastKnownFitPacketId;

        var readoutState = new FitPacketIdReadoutState(
            true,
            isInitialReadout,
            fitPackedIdReadoutFailed,
            lastKnownFitPacketId,
            fitPacketIdInHa,
            hasFitPackedIdChanged,
            readoutSide,
            fitPackedIdKeyForSide
        );

        var customDimensions = GetReadoutCustomDimensions(readoutState);
        _logger.LogWithCustomDimensions(LogLevel.Information, "Reading out from hearing aid", customDimensions!);

        return readoutState;
    }

    private async Task PerformReadoutInternal(FitPacketIdReadoutState state)
    {
        // If the partial minute cannot be read, no event is raised at all this round.
        var fitMinuteResult = await _hearingAidAccess.ReadPartialFitPacket(state.ReadoutSide);
        if (fitMinuteResult.IsSuccess)
        {
            var latestFitMinute = fitMinuteResult.Value;
            var latestFitMinuteList = new List<FitPacketDto> { latestFitMinute };
            // Taken before the buffer walk, so both events from one readout carry the same start
            // time.
            var readoutStartUtc = _dateTimeProvider.UtcNow;
            // Any failed read in the walk returns an empty list. Then no ID is stored and no
            // NewFitPacket is raised, so the next poll starts again from the same stored ID.
            var packetsInBuffer = await ReadoutFitPacketSinceLastFitPacketId(state);

            if (packetsInBuffer.Count > 0)
            {
                if (state.HasFitPackedIdChanged)
                {
                    // Index 0 holds the newest packet read, so this becomes the next lower bound
                    // for the walk.
                    var newFitPacketId = packetsInBuffer[0].FitPacketID;
                    await _configurationService.SetConfiguration(state.FitPacketIdKeyForSide, newFitPacketId);
                    _logger.LogInformation("Stored FitPacketId: {0}", newFitPacketId);

                    NewFitPacket?.Invoke(this, new FitPacketEventArgs(packetsInBuffer, state.ReadoutSide, readoutStartUtc));
                }

                latestFitMinuteList.AddRange(packetsInBuffer);
            }

            NewFitMinute?.Invoke(this, new FitPacketEventArgs(latestFitMinuteList, state.ReadoutSide, readoutStartUtc));
        }
    }

    /// <summary>
    /// Walks offsets 0 to 95, skips a packet that repeats the previous ID, and stops at the first
    /// ID at or below the stored one or after adding a packet whose PacketNumber is 1. Example:
    /// stored ID 40 and IDs 43, 42, 42, 41, 40 give [43, 42, 41], and 43 is stored next.
    /// </summary>
    internal async Task<List<FitPacketDto>> ReadoutFitPacketSinceLastFitPacketId(FitPacketIdReadoutState state)
    {
        const uint maxPacketsToReadOut = 96U;
        const uint offsetFrom1StOld = 0;
        var fitPackets = new List<FitPacketDto>();
        var previousFitPacket = new FitPacketDto();
        var packetsToReadOut = maxPacketsToReadOut;

        for (var offset = offsetFrom1StOld; offset < packetsToReadOut; offset++)
        {
            _logger.LogInformation($"Reading packet with offset: {offset}. Total packets to readout: {packetsToReadOut}");
            var fitPacketResult = await _hearingAidAccess.ReadFitPacketWithOffset(offset, state.ReadoutSide);
            if (!fitPacketResult.IsSuccess)
            {
                return new List<FitPacketDto>();
            }

            var fitPacket = fitPacketResult.Value;

            if (fitPacket.FitPacketID == previousFitPacket.FitPacketID)
            {
                _logger.LogDebug("Packet with offset {0} already exists - skip packet", offset);
                packetsToReadOut = Math.Min(packetsToReadOut + 1, maxPacketsToReadOut);
                continue;
            }

            // The IDs read are expected to fall with each offset, so reaching the stored ID means
            // every packet after it has already been handled.
            if (fitPacket.FitPacketID <= state.LastKnownFitPacketId)
            {
                break;
            }

            fitPackets.Add(fitPacket);
            previousFitPacket = fitPacket;

            // The packet with PacketNumber 1 is kept before stopping, even if older IDs above the
            // stored one remain in the buffer.
            if (fitPacket.PacketNumber == 1U)
            {
                break;
            }
        }

        _logger.LogInformation("ReadoutFitPacketSinceLastFitPacketId: Readout {0} FitPacket!", fitPackets.Count);

        return fitPackets;
    }

    private static ConfigurationKey<uint> GetFitPacketIdKeyForSide(Side readoutSide)
    {
        // Any side other than Left, Unknown included, maps to the right key.
        return readoutSide != Side.Left ? ConfigurationKeys.FitPacketIdRight : ConfigurationKeys.FitPacketIdLeft;
    }

    /// <summary>
    /// Turns five state fields into strings for the structured log written at the end of
    /// GetReadoutState.
    /// </summary>
    private static Dictionary<string, string>? GetReadoutCustomDimensions(FitPacketIdReadoutState readoutState)
    {
        return new Dictionary<string, string>
        {
            { "IsDeviceConnected", readoutState.IsDeviceConnected.ToString() },
            { "IsInitialReadout", readoutState.IsInitialReadout.ToString() },
            { "LastKnownFitPacketId", readoutState.LastKnownFitPacketId.ToString() },
            { "FitPackedIdReadoutFailed", readoutState.FitPackedIdReadoutFailed.ToString() },
            { "HasFitPackedIdChanged", readoutState.HasFitPackedIdChanged.ToString() }
        };
    }

    /// <summary>
    /// FitPacketIdKeyForSide is null in the early-exit states built when the device is disconnected
    /// or the OTC is 0.
    /// </summary>
    internal record FitPacketIdReadoutState(bool IsDeviceConnected, bool IsInitialReadout, bool FitPackedIdReadoutFailed, uint LastKnownFitPacketId, uint FitPacketIdInHa, bool HasFitPackedIdChanged, Side ReadoutSide, ConfigurationKey<uint> FitPacketIdKeyForSide);
}
