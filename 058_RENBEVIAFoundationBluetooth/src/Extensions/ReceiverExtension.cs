/*
 * Tracks and changes the mute state of a receiver on each side of a hearing system, using the FAPI
 * command protocol. Each side's state is cached in its own field. The cache is filled from the
 * active program info the first time it is queried. Program-info change events keep it current,
 * and a disconnect resets it to Unknown. Mute and unmute first check that the side offers contract
 * 0x1D, skip the write when the cache already matches, and update the cache only after a
 * successful write.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Extensions;

internal class ReceiverExtension : IReceiverExtension
{
    /// <summary>
    /// Contract id that IsSupportedAsync looks for among the side's discovered FAPI contracts;
    /// without it the side is reported as unsupported.
    /// </summary>
    private const int ServiceId = 0x1D;
    private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
    private readonly IFapiCommandProtocol _fapiCommandProtocol;
    private readonly IHearingSystemInternal _hearingSystem;
    /// <summary>
    /// Unknown means the state has not been read yet or was reset by a disconnect; InitializeAsync
    /// only re-reads a side in that state.
    /// </summary>
    private ReceiverState _leftState = ReceiverState.Unknown;
    private ReceiverState _rightState = ReceiverState.Unknown;

    public ReceiverExtension(
        IHearingSystemInternal hearingSystem,
        IFapiCommandProtocol fapiCommandProtocol,
        IActiveProgramInfoProtocol activeProgramInfoProtocol)
    {
        _hearingSystem = hearingSystem;
        _activeProgramInfoProtocol = activeProgramInfoProtocol;
        _fapiCommandProtocol = fapiCommandProtocol;
        // Subscribing here lets program changes reported by the device update the cache, not only
        // writes made by this class.
        _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;

        _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
    }

    public event EventHandler<ReceiverStateChangedArgs> Changed;

    public async ValueTask<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        // A side without FAPI returns false before any contract query is sent.
        if (!_hearingSystem.Protocols.SupportsFapiProtocol(side))
        {
            Log.Message("Does not support FAPI protocol.", _hearingSystem.ToString(side));
            return false;
        }

        var services = await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
        // A null contract list is thrown as a failure, unlike the unsupported cases, which return
        // false.
        if (services == null)
        {
            throw new OperationFailedException("Fapi Services cannot be discovered.");
        }

        // All is true for an empty list, so a side with no contracts counts as unsupported.
        if (services.All(c => c.Id != ServiceId))
        {
            Log.Message("Does not have Signal Routing Service.", _hearingSystem.ToString(side));
            return false;
        }

        return true;
    }

    public async ValueTask<bool> IsMutedAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        await InitializeAsync(cancellationToken, side);
        // On is the muted state: MuteAsync stores On and UnmuteAsync stores Off.
        return Get(side) == ReceiverState.On;
    }

    public async Task<bool> MuteAsync(CancellationToken cancellationToken, ReceiverSide receiverSide)
    {
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await MuteAsync(Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await MuteAsync(Side.Right, cancellationToken);
            case ReceiverSide.Both:
                // Both runs one per-side call for every entry in Sides concurrently; exceptions
                // rethrown by a per-side call surface from WhenAll.
                var tasks = _hearingSystem.Sides.Select(side => MuteAsync(side, cancellationToken)).ToList();
                await Task.WhenAll(tasks);
                // After WhenAll every task has completed, so Result does not block; the answer is
                // true only if every side succeeded, and true if Sides is empty.
                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    public async Task<bool> UnmuteAsync(CancellationToken cancellationToken, ReceiverSide receiverSide)
    {
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await UnmuteAsync(Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await UnmuteAsync(Side.Right, cancellationToken);
            case ReceiverSide.Both:
                var tasks = _hearingSystem.Sides.Select(side => UnmuteAsync(side, cancellationToken)).ToList();
                await Task.WhenAll(tasks);
                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    /// <summary>
    /// Any side other than Left reads the right-side field.
    /// </summary>
    internal ReceiverState Get(Side side) => side == Side.Left ? _leftState : _rightState;

    internal void Set(Side side, ReceiverState value)
    {
        // Returning early on an equal value avoids a log line and a Changed event when nothing
        // changes.
        if (Get(side) == value)
        {
            return;
        }

        switch (side)
        {
            case Side.Left:
                _leftState = value;
                break;
            case Side.Right:
                _rightState = value;
                break;
        }

        // Unknown is stored but not announced, so a disconnect clears the cache without raising
        // Changed.
        if (value == ReceiverState.Unknown)
        {
            return;
        }

        Log.Message($"Receiver state is set to {value}.", _hearingSystem.ToString(side));
        Changed.InvokeAsFireAndForget(this, new ReceiverStateChangedArgs(side, value));
    }

    private async Task<bool> MuteAsync(Side side, CancellationToken cancellationToken)
    {
        try
        {
            // An unsupported side becomes OperationNotSupportedException, which the catch below
            // rethrows instead of turning it into false.
            if (!await IsSupportedAsync(side, cancellationToken))
            {
                throw new OperationNotSupportedException("Receiver state change is not supported");
            }

            // Only the cache is consulted; when the state is Unknown the write always happens.
            if (Get(side) == ReceiverState.On)
            {
                Log.Message(" Receiver state is already set to muted.", _hearingSystem.ToString(side));
                return true;
            }

            Log.Message("Writing receiver state to mute.", _hearingSystem.ToString(side));

            // If the write reports false, the cache keeps its previous value.
            var result = await _fapiCommandProtocol.WriteReceiverMuteStateAsync(true, _hearingSystem, side, cancellationToken);
            if (result)
            {
                Set(side, ReceiverState.On);
            }

            return result;
        }
        catch (OperationNotSupportedException)
        {
            // OperationNotSupportedException, HighPerformanceModeActiveException,
            // HearingAidNotConnectedException and BluetoothDisabledException propagate to the
            // caller; any other exception is logged and reported as false.
            throw;
        }
        catch (HighPerformanceModeActiveException)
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
        catch (Exception ex)
        {
            Log.Exception(ex, header: _hearingSystem.ToString(side));
            return false;
        }
    }

    private async Task<bool> UnmuteAsync(Side side, CancellationToken cancellationToken)
    {
        try
        {
            if (!await IsSupportedAsync(side, cancellationToken))
            {
                throw new OperationNotSupportedException("Receiver state change is not supported");
            }

            // Mirrors MuteAsync with Off as the target state, and the same exception rules apply.
            if (Get(side) == ReceiverState.Off)
            {
                Log.Message(" Receiver state is already set to not muted.", _hearingSystem.ToString(side));
                return true;
            }

            Log.Message("Writing receiver state to unmute.", _hearingSystem.ToString(side));

            var result = await _fapiCommandProtocol.WriteReceiverMuteStateAsync(false, _hearingSystem, side, cancellationToken);
            if (result)
            {
                Set(side, ReceiverState.Off);
            }

            return result;
        }
        catch (OperationNotSupportedException)
        {
            throw;
        }
        catch (HighPerformanceModeActiveException)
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
        catch (Exception ex)
        {
            Log.Exception(ex, header: _hearingSystem.ToString(side));
            return false;
        }
    }

    private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
    {
        // Only a disconnect clears the cached state; every other status leaves it unchanged.
        if (e.ConnectionStatus != ConnectionStatus.Disconnected)
        {
            return;
        }

        Set(e.Side, ReceiverState.Unknown);
    }

    private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
    {
        // A known state, whether it came from initialization, an event or a write, skips the
        // device query.
        if (Get(side) != ReceiverState.Unknown)
        {
            return;
        }

        // A false result becomes InitializationFailedException, which IsMutedAsync lets propagate.
        var result = await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken);
        if (!result)
        {
            throw new InitializationFailedException();
        }

        var programInfo = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);
        // Because the cache was Unknown, Set raises Changed for this first value unless the
        // translation itself yields Unknown.
        var receiverMuted = _activeProgramInfoProtocol.ToReceiverMuted(programInfo.Id, programInfo.Data);
        Set(side, receiverMuted);
        // This line is written even when Set changed nothing.
        Log.Message($"Receiver mute state is initially set to {receiverMuted}.", _hearingSystem.ToString(side));
    }

    private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
    {
        var side = args.Side;
        try
        {
            var oldState = Get(side);
            var newState = _activeProgramInfoProtocol.ToReceiverMuted(args.Id, args.Data);

            // Set already ignores equal values, so this test mainly decides whether the extra log
            // line is written; old and new both Unknown logs but leaves the cache as it is.
            if (oldState == ReceiverState.Unknown || oldState != newState)
            {
                Log.Message($"Receiver State changed from {oldState} to {newState}.", _hearingSystem.ToString(side));
                Set(side, newState);
            }
        }
        catch (Exception ex)
        {
            // Translation errors are logged and swallowed, so the cached state stays as it was and
            // the exception does not leave the event handler.
            Log.Exception(ex, header: _hearingSystem.ToString(side));
        }
    }
}
