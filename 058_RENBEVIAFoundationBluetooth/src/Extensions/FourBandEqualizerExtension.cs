/*
 * Caches the four-band equalizer setting for each side of a hearing system, reading it from the
 * active program info and keeping it current through device events. GetAsync loads a side on first
 * use by having the active program info initialize and then decoding its data, and later calls
 * return the cached value. Writes check each band against the range -16 to 15 and skip the device
 * when the cache already matches. Otherwise they send the bands through the advanced control
 * protocol or the FAPI protocol, and the cache is updated only when the write succeeds. A cache
 * change raises Changed without waiting for its handlers, and a reconnect clears that side's cache
 * so the next read loads it again.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Extensions;

internal class FourBandEqualizerExtension : IFourBandEqualizerExtension
{
    private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
    private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
    private readonly IFapiCommandProtocol _fapiCommandProtocol;
    private readonly IHearingSystemInternal _hearingSystem;
    /// <summary>
    /// Null means the side is not loaded yet or was cleared on reconnect, and InitializeAsync
    /// treats null as the signal to read from the device.
    /// </summary>
    private EqualizerBands? _leftEqualizerBands;
    private EqualizerBands? _rightEqualizerBands;

    public FourBandEqualizerExtension(IHearingSystemInternal hearingSystem,
        IAdvancedCommandProtocol advancedCommandProtocol, IFapiCommandProtocol fapiCommandProtocol,
        IActiveProgramInfoProtocol activeProgramInfoProtocol)
    {
        _advancedCommandProtocol = advancedCommandProtocol;
        _fapiCommandProtocol = fapiCommandProtocol;
        _activeProgramInfoProtocol = activeProgramInfoProtocol;
        _hearingSystem = hearingSystem;

        // Values pushed by the device update the cache even when nobody reads it, and each new
        // connection resets the cache for that side.
        _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
        _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
    }

    public event EventHandler<EqualizerBandsChangedArgs>? Changed;

    public async ValueTask<EqualizerBands> GetAsync(Side side, CancellationToken cancellationToken)
    {
        await InitializeAsync(cancellationToken, side);

        return GetEqualizerBands(side);
    }

    public ValueTask<int> GetMaximalValueAsync()
    {
        // This bound and the minimum below must match the range enforced in CheckGainBandValues.
        return new ValueTask<int>(15);
    }

    public ValueTask<int> GetMinimalValueAsync()
    {
        return new ValueTask<int>(-16);
    }

    public ValueTask<int> GetStepSizeAsync()
    {
        return new ValueTask<int>(1);
    }

    public async Task<bool> WriteAsync(EqualizerBands equalizerBands, CancellationToken cancellationToken,
        ReceiverSide receiverSide)
    {
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await WriteAsync(Side.Left, equalizerBands, cancellationToken);
            case ReceiverSide.Right:
                return await WriteAsync(Side.Right, equalizerBands, cancellationToken);
            case ReceiverSide.All:
                // Both sides are written in parallel. A side whose private WriteAsync rethrows
                // makes Task.WhenAll throw, so no bool is returned in that case.
                var tasks = _hearingSystem.Sides
                    .Select(side => WriteAsync(side, equalizerBands, cancellationToken)).ToList();

                await Task.WhenAll(tasks);

                // Reading Result is non-blocking because every task has finished. This returns
                // true only when every side reported success, and also returns true if Sides is
                // empty.
                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    internal EqualizerBands? GetEqualizerBands(Side side)
    {
        return side switch
        {
            Side.Left => _leftEqualizerBands,
            Side.Right => _rightEqualizerBands,
            _ => throw new InvalidSideException(side)
        };
    }

    internal void SetEqualizerBands(Side side, EqualizerBands? value)
    {
        // An unchanged non-null value is ignored, so there is no log entry and no Changed event,
        // but a null value is always stored so the cache can be cleared.
        if (GetEqualizerBands(side) != null && value != null && GetEqualizerBands(side)!.Equals(value))
        {
            return;
        }

        switch (side)
        {
            case Side.Left:
                _leftEqualizerBands = value;
                break;
            case Side.Right:
                _rightEqualizerBands = value;
                break;
        }

        // Clearing the cache is silent, and Changed is raised only for real values.
        if (value == null)
        {
            return;
        }

        Log.Message($"Four Band Equalizer is set to {value}.", _hearingSystem.ToString(side));

        // Handlers run without being awaited, so the caller of a write or event does not wait for
        // subscribers.
        Changed.InvokeAsFireAndForget(this, new EqualizerBandsChangedArgs(side, value));
    }

    private void CheckGainBandValues(EqualizerBands? equalizerBands)
    {
        if (equalizerBands == null)
        {
            throw new ValueIsInvalidException("Four Band Equalizer must not be null.");
        }

        // Each band is checked in turn and the first one out of range throws, so Band3 = 16 fails
        // even when the other three bands are valid.
        if (equalizerBands.Band1 is < -16 or > 15)
        {
            throw new ValueIsInvalidException("Four Band Equalizer values must be between -16 and 15.");
        }

        if (equalizerBands.Band2 is < -16 or > 15)
        {
            throw new ValueIsInvalidException("Four Band Equalizer values must be between -16 and 15.");
        }

        if (equalizerBands.Band3 is < -16 or > 15)
        {
            throw new ValueIsInvalidException("Four Band Equalizer values must be between -16 and 15.");
        }

        if (equalizerBands.Band4 is < -16 or > 15)
        {
            throw new ValueIsInvalidException("Four Band Equalizer values must be between -16 and 15.");
        }
    }

    private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
    {
        // A cached value avoids any device traffic, so only the first read per side, or the first
        // read after a reconnect, initializes.
        if (GetEqualizerBands(side) != null)
        {
            return;
        }

        // If initialization fails, the caller of GetAsync receives InitializationFailedException
        // rather than a null result.
        if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
        {
            throw new InitializationFailedException();
        }

        CharacteristicEventArgs args = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);
        SetEqualizerBands(side, _activeProgramInfoProtocol.ToEqualizerBands(args.Id, args.Data));
    }

    private void OnActiveProgramInfoChanged(object? sender, CharacteristicEventArgs args)
    {
        Side side = args.Side;

        try
        {
            EqualizerBands? currentEqualizerBands = GetEqualizerBands(side);
            EqualizerBands tmpEqualizerBands = _activeProgramInfoProtocol.ToEqualizerBands(args.Id, args.Data);

            // Bands are compared one by one, and only a real difference, or an empty cache, is
            // logged with the old and new values and stored.
            if (currentEqualizerBands is null || currentEqualizerBands.Band1 != tmpEqualizerBands.Band1
                                              || GetEqualizerBands(side)!.Band2 != tmpEqualizerBands.Band2
                                              || GetEqualizerBands(side)!.Band3 != tmpEqualizerBands.Band3
                                              || GetEqualizerBands(side)!.Band4 != tmpEqualizerBands.Band4)
            {
                Log.Message(
                    $"Four Band Equalizer changed from ({(currentEqualizerBands is null ? "null" : $"{currentEqualizerBands}")}) to ({tmpEqualizerBands}).",
                    _hearingSystem.ToString(side));
                SetEqualizerBands(side, tmpEqualizerBands);
            }
        }
        catch (Exception e)
        {
            // Because this runs as an event handler, a decoding failure is logged and swallowed so
            // it cannot reach the event source.
            Log.Exception(e, null, LogChannels.Default, _hearingSystem.ToString(side));
        }
    }

    private void OnConnectionStatusChanged(object? sender, ConnectionStatusChangedArgs e)
    {
        // Only a transition to Connected clears the cache, so a disconnect keeps the last known
        // bands until the device connects again.
        if (ConnectionStatus.Connected != e.ConnectionStatus)
        {
            return;
        }

        SetEqualizerBands(e.Side, null);
    }

    private async Task<bool> WriteAsync(Side side, EqualizerBands? equalizerBands, CancellationToken cancellationToken)
    {
        try
        {
            CheckGainBandValues(equalizerBands);

            // When the requested bands equal the cached ones, the method reports success without
            // contacting the device.
            if (GetEqualizerBands(side) != null && GetEqualizerBands(side)!.Equals(equalizerBands))
            {
                Log.Message($"Bands are already set to {equalizerBands}.", _hearingSystem.ToString(side));
                return true;
            }

            Log.Message($"Write Gain Bands {equalizerBands}.", _hearingSystem.ToString(side));

            // The advanced control protocol is preferred, and its support check is awaited. FAPI
            // is the fallback, and if neither protocol is supported the exception thrown here is
            // rethrown below to the caller.
            var writeSucceeded = await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side,
                cancellationToken)
                ? await _advancedCommandProtocol.WriteFourBandEqualizerAsync(equalizerBands, _hearingSystem, side,
                    cancellationToken)
                : _hearingSystem.Protocols.SupportsFapiProtocol(side)
                    ? await _fapiCommandProtocol.WriteFourBandEqualizerAsync(equalizerBands, _hearingSystem, side,
                        cancellationToken)
                    : throw new OperationNotSupportedException(
                        $"No protocol available that supports this operation.");


            // The cache changes only after a confirmed write, which also raises Changed for that
            // side.
            if (writeSucceeded)
            {
                SetEqualizerBands(side, equalizerBands);
            }

            return writeSucceeded;
        }
        catch (ValueIsInvalidException)
        {
            // Validation, high-performance-mode, unsupported, not-connected and Bluetooth-disabled
            // errors propagate to the caller. Any other exception is logged and reported as a
            // failed write.
            throw;
        }
        catch (HighPerformanceModeActiveException)
        {
            throw;
        }
        catch (OperationNotSupportedException)
        {
            throw;
        }
        catch (HearingAidNotConnectedException)
        {
            throw;
        }
        catch (BluetoothDisabledException)
        {
            throw;
        }
        catch (Exception e)
        {
            Log.Exception(e, null, LogChannels.Default, _hearingSystem.ToString(side));
            return false;
        }
    }
}
