/*
 * Android override of the base control channel's connection-parameter request. It chooses the
 * commands by the side's protocol major version and sends each through the base
 * RequestPriorityAsync.
 */
using RENBEVIA.Foundation.Bluetooth.Communication.ProgrammingService;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Tracking;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Droid.Services;

internal class ControlChannelNative : ControlChannel
{
    public ControlChannelNative(ITrackHelper trackHelper, IRandomIdGenerator randomGenerator) : base(trackHelper, randomGenerator)
    {
    }
    
    protected override async Task<ControlChannelResponse> RequestConnectionParametersNativeAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
    {
        // Any major version other than 1 gets this single high-priority request, and its response
        // is returned unchanged.
        if (GetVersion(side).Major != 1)
            return await RequestPriorityAsync(side, hearingSystem, ControlCommands.ConnectionPriorityUpdateHighRequest, cancellationToken);
        
        // Each step runs only after the previous one returns SuccessRequestConnectionParameters.
        // Any other response ends the sequence and is returned, so on full success the small
        // request's result is the final result.
        var response = await RequestPriorityAsync(side, hearingSystem, BigConnectionIntervalRequest, cancellationToken);
        if (response != ControlChannelResponse.SuccessRequestConnectionParameters) return response;

        response = await RequestPriorityAsync(side, hearingSystem, MediumConnectionIntervalRequest, cancellationToken);
        if (response != ControlChannelResponse.SuccessRequestConnectionParameters) return response;

        // A loose connection is preferred over no connection.
        return await RequestPriorityAsync(side, hearingSystem, SmallConnectionIntervalRequest, cancellationToken);
    }
    
    /// <summary>
    /// Each read builds a new command. The two leading bytes fall from big to medium to small,
    /// while the last two bytes are the same in all three.
    /// </summary>
    private static ControlCommands BigConnectionIntervalRequest => new(
        ControlCommands.CommandId.ConnectionParameterUpdate,
        (byte) 0x10,
        (byte) 0x18,
        (byte) 0x00, // no slave latency
        (byte) 0x1e); // 300ms

    private static ControlCommands MediumConnectionIntervalRequest => new(
        ControlCommands.CommandId.ConnectionParameterUpdate,
        (byte) 0x08,
        (byte) 0x10,
        (byte) 0x00, // no slave latency
        (byte) 0x1e); // 300ms

    private static ControlCommands SmallConnectionIntervalRequest => new(
        ControlCommands.CommandId.ConnectionParameterUpdate,
        (byte) 0x06,
        (byte) 0x0a,
        (byte) 0x00, // no slave latency
        (byte) 0x1e); // 300ms
}
