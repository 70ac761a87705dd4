/*
 * Wraps the streaming operations of the Bluetooth hearing system so that callers get a plain
 * result instead of an exception. Most methods first check
 * `HearingSystemProvider.BluetoothAvailable`, then call `BleHearingSystem.Streaming()`, log what
 * comes back and return it. An `AppBaseException` is logged and turned into a neutral value:
 * false, `StreamingSource.None`, null or 0. Exceptions of any other type are not caught and reach
 * the caller.
 */
using Component.RemoteControl.Contracts.Internals;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.General;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Services;

internal class StreamService : BaseService, IStreamService
{
    public StreamService(IHearingSystemProvider hearingSystemProvider, ILogger<StreamService> logger) : base(hearingSystemProvider, logger)
    {
    }

    /// <summary>
    /// Enables the given device on both receiver sides at once. It returns false when Bluetooth is
    /// unavailable or an `AppBaseException` occurs, so a false result does not tell the caller
    /// which of these happened.
    /// </summary>
    public async Task<bool> EnableStreamingDeviceAsync(StreamingDevice streamingDevice, CancellationToken cancellationToken)
    {
        if (!HearingSystemProvider.BluetoothAvailable)
        {
            Logger.LogInformation("EnableStreamingDeviceAsync: bluetooth not available");
            return false;
        }

        try
        {
            var isEnabled = await BleHearingSystem.Streaming().EnableStreamingDeviceAsync(streamingDevice, cancellationToken, ReceiverSide.Both);
            Logger.LogInformation("EnableStreamingDeviceAsync() | isEnabled: {IsEnabled}", isEnabled);
            return isEnabled;
        }
        catch (AppBaseException exception)
        {
            Logger.LogError(exception, $"AppBaseException at {nameof(EnableStreamingDeviceAsync)}");
            return false;
        }
    }

    /// <summary>
    /// Mirrors `EnableStreamingDeviceAsync` and targets both receiver sides. False means the device
    /// reported failure, Bluetooth was unavailable or the call threw an `AppBaseException`.
    /// </summary>
    public async Task<bool> DisableStreamingDeviceAsync(StreamingDevice streamingDevice, CancellationToken cancellationToken)
    {
        if (!HearingSystemProvider.BluetoothAvailable)
        {
            Logger.LogInformation("DisableStreamingDeviceAsync: bluetooth not available");
            return false;
        }

        try
        {
            var isDisabled = await BleHearingSystem.Streaming().DisableStreamingDeviceAsync(streamingDevice, cancellationToken, ReceiverSide.Both);
            Logger.LogInformation("DisableStreamingDeviceAsync() | isDisabled: {IsDisabled}", isDisabled);
            return isDisabled;
        }
        catch (AppBaseException exception)
        {
            Logger.LogError(exception, $"AppBaseException at {nameof(DisableStreamingDeviceAsync)}");
            return false;
        }
    }

    /// <summary>
    /// Reads the active source for one side. `StreamingSource.None` is returned both when nothing
    /// streams and when the read could not be made, so callers cannot tell these cases apart.
    /// </summary>
    public async ValueTask<StreamingSource> GetSourceAsync(Side side, CancellationToken cancellationToken)
    {
        if (!HearingSystemProvider.BluetoothAvailable)
        {
            Logger.LogInformation("GetSourceAsync: bluetooth not available");
            return StreamingSource.None;
        }

        try
        {
            var source = await BleHearingSystem.Streaming().GetSourceAsync(side, cancellationToken);
            Logger.LogInformation("GetSourceAsync, Streaming source: {StreamingSource}.", source);
            return source;
        }
        catch (AppBaseException exception)
        {
            Logger.LogError(exception, $"AppBaseException at {nameof(GetSourceAsync)}");
            return StreamingSource.None;
        }
    }

    /// <summary>
    /// The raw integer is wrapped unchanged in a `StreamingVolume` and written to both sides.
    /// Whatever range rules apply are left to `StreamingVolume` and the device.
    /// </summary>
    public async Task<bool> WriteVolumeAsync(int volumeValue, CancellationToken cancellationToken)
    {
        if (!HearingSystemProvider.BluetoothAvailable)
        {
            Logger.LogInformation("WriteVolumeAsync: bluetooth not available");
            return false;
        }

        try
        {
            var isWriteSucceed = await BleHearingSystem.Streaming().WriteVolumeAsync(new StreamingVolume(volumeValue), cancellationToken, ReceiverSide.Both);
            Logger.LogInformation("WriteVolumeAsync {VolumeValue}, Result: {IsWriteSucceed}", volumeValue, isWriteSucceed);
            return isWriteSucceed;
        }
        catch (AppBaseException exception)
        {
            Logger.LogError(exception, $"AppBaseException at {nameof(WriteVolumeAsync)}");
        }

        // Reached only after an `AppBaseException` has been logged; a successful call returns
        // inside the try block.
        return false;
    }

    /// <summary>
    /// Null stands for either "Bluetooth unavailable" or "query failed"; any non-null value comes
    /// straight from the streaming API.
    /// </summary>
    public async ValueTask<BondedAccessories?> GetAvailableDevicesAsync(Side side, CancellationToken cancellationToken)
    {
        if (!HearingSystemProvider.BluetoothAvailable)
        {
            Logger.LogInformation("GetAvailableDevicesAsync: bluetooth not available");
            return null;
        }

        try
        {
            var bondedAccessories = await BleHearingSystem.Streaming().GetAvailableDevicesAsync(side, cancellationToken);
            Logger.LogInformation("GetAvailableDevicesAsync, Streaming source: {BondedAccessories}.", bondedAccessories);
            return bondedAccessories;
        }
        catch (AppBaseException exception)
        {
            Logger.LogError(exception, $"AppBaseException at {nameof(GetAvailableDevicesAsync)}");
            return null;
        }
    }

    /// <summary>
    /// Checks the master side only and classifies the result with the overload below. It takes no
    /// token, so the query cannot be cancelled by the caller.
    /// </summary>
    public async Task<bool> IsStreamingOnGoing()
    {
        if (!HearingSystemProvider.BluetoothAvailable)
        {
            Logger.LogInformation("IsStreamingOnGoing: bluetooth not available");
            return false;
        }

        try
        {
            // `default` is passed as the cancellation token, so this read runs until the device
            // answers or throws.
            var streamingSource = await BleHearingSystem.Streaming().GetSourceAsync(BleHearingSystem.MasterSide, default);
            var isStreamingActive = IsStreamingOnGoing(streamingSource);
            Logger.LogInformation("IsStreamingOnGoing() : Streaming is {IsStreaming}", isStreamingActive);
            return isStreamingActive;
        }
        catch (AppBaseException exception)
        {
            Logger.LogError(exception, $"AppBaseException at {nameof(IsStreamingOnGoing)}");
        }

        return false;
    }

    /// <summary>
    /// Classifies a source that is already known, with no device call. Every value except `None`
    /// and `Unknown` counts as active streaming; for example, `None` gives false, and any other
    /// source gives true.
    /// </summary>
    public bool IsStreamingOnGoing(StreamingSource streamingSource)
    {
        Logger.LogInformation("IsStreamingOnGoing(StreamingSource) : streamingSource is {StreamingSource}", streamingSource);

        return streamingSource is not (StreamingSource.None or StreamingSource.Unknown);
    }

    /// <summary>
    /// Null means Bluetooth is unavailable or the read failed. The returned `IStreamingVolume` is
    /// passed through as the device reported it.
    /// </summary>
    public async ValueTask<IStreamingVolume?> GetVolumeAsync(Side side, CancellationToken cancellationToken)
    {
        if (!HearingSystemProvider.BluetoothAvailable)
        {
            Logger.LogInformation("GetVolumeAsync: bluetooth not available");
            return null;
        }

        try
        {
            var streamingVolume = await BleHearingSystem.Streaming().GetVolumeAsync(side, cancellationToken);
            Logger.LogInformation("GetVolumeAsync, volume: {Volume}.", streamingVolume);
            return streamingVolume;
        }
        catch (AppBaseException exception)
        {
            Logger.LogError(exception, $"AppBaseException at {nameof(GetVolumeAsync)}");
        }

        return null;
    }

    /// <summary>
    /// Unlike the other methods, this one has no Bluetooth-availability check before the call. Only
    /// an `AppBaseException` is mapped to a result.
    /// </summary>
    public async ValueTask<int> GetStreamingVolumeMax(Side side, CancellationToken cancellationToken)
    {
        try
        {
            var maxHearingVolume = await BleHearingSystem.Streaming().GetMaximalPositionAsync(side, cancellationToken);
            Logger.LogInformation("GetMaximalPositionAsync, Max Streaming Volume: {MaxStreamingVolume}.", maxHearingVolume);
            return maxHearingVolume;
        }
        catch (AppBaseException exception)
        {
            Logger.LogError(exception, $"AppBaseException at {nameof(GetStreamingVolumeMax)}");
        }
        // 0 is the result after a caught `AppBaseException`, so callers receive 0 as the maximum
        // in that case.
        return 0;
    }
}
