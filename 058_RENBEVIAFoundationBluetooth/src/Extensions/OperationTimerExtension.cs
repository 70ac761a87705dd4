/*
 * Keeps a per-side operation timer decoded from the hearing system's active program info and
 * raises Changed when a side takes a new nonzero value. GetAsync returns the cached value, or,
 * when it is zero, initializes the active program info for that side, decodes it through the
 * protocol and stores it. Program-info change events refresh the cache, and a disconnect resets
 * that side to zero. Zero therefore doubles as "not yet read".
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Extensions;

internal class OperationTimerExtension : IOperationTimerExtension
{
    private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
    private readonly IHearingSystemInternal _hearingSystem;
    /// <summary>
    /// Zero means unread or disconnected, which makes GetAsync fetch again.
    /// </summary>
    private uint _operationTimerLeft;
    private uint _operationTimerRight;

    public OperationTimerExtension(IHearingSystemInternal hearingSystem,
        IActiveProgramInfoProtocol activeProgramInfoProtocol)
    {
        _activeProgramInfoProtocol = activeProgramInfoProtocol;
        _hearingSystem = hearingSystem;
        _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
        _hearingSystem.DeviceState().ConnectionStatusChanged += DeviceStateManager_ConnectionStatusChanged;
    }

    public event EventHandler<OperationTimerChangedArgs>? Changed;

    public async ValueTask<uint> GetAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        // A real reading of zero is never served from the cache, so each such call initializes and
        // decodes again.
        if (Get(side) != 0)
        {
            return Get(side);
        }

        var initialized = await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken);

        if (!initialized)
        {
            // Thrown when initialization reports false, so nothing is decoded or stored for that
            // side.
            throw new InitializationFailedException();
        }

        var activeProgramInfo = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);
        var operationTimer = _activeProgramInfoProtocol.ToOperationTimer(activeProgramInfo.Id, activeProgramInfo.Data);
        Set(side, operationTimer);

        return Get(side);
    }

    internal uint Get(Side side)
    {
        return side == Side.Left ? _operationTimerLeft : _operationTimerRight;
    }

    internal void Set(Side side, uint value)
    {
        // Equal values return early, so Changed fires only on an actual change.
        if (Get(side) == value)
        {
            return;
        }

        switch (side)
        {
            case Side.Left:
                _operationTimerLeft = value;
                break;

            case Side.Right:
                _operationTimerRight = value;
                break;
        }

        // Resetting to zero, as on disconnect, updates the field without logging or raising
        // Changed.
        if (value == 0)
        {
            return;
        }

        Log.Message($"Operation Timer is set to {value}.", _hearingSystem.ToString(side));
        Changed.InvokeAsFireAndForget(this, new OperationTimerChangedArgs(side, value));
    }

    private void DeviceStateManager_ConnectionStatusChanged(object? sender, ConnectionStatusChangedArgs e)
    {
        if (e.ConnectionStatus != ConnectionStatus.Disconnected)
        {
            return;
        }

        // Clearing the side makes the next GetAsync read from the device again after a reconnect.
        Set(e.Side, 0);
    }

    private void OnActiveProgramInfoChanged(object? sender, CharacteristicEventArgs args)
    {
        var side = args.Side;

        // Decoding failures are logged and swallowed here, so the handler does not throw back into
        // whatever raised the event.
        try
        {
            var operationTimer = _activeProgramInfoProtocol.ToOperationTimer(args.Id, args.Data);

            if (Get(side) == 0 || Get(side) != operationTimer)
            {
                // Set logs a second message when the value really changes.
                Log.Message($"Operation timer changed from {Get(side)} to {operationTimer}.", _hearingSystem.ToString(side));
                Set(side, operationTimer);
            }
        }
        catch (Exception ex)
        {
            Log.Exception(ex, header: _hearingSystem.ToString(side));
        }
    }
}
