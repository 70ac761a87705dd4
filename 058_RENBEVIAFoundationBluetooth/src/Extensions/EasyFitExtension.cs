/*
 * Checks for EasyFit support and forwards EasyFit cluster, gain and coupling reads and writes to
 * the FAPI command protocol, for one side or for both sides of a hearing system. Every operation
 * first runs IsSupportedAsync, which needs FAPI support and a contract with the service id at
 * version 1.2 or later; the getters throw when that check fails. The public setters map a
 * ReceiverSide to one side, or run over all sides at once and combine the per-side booleans with a
 * logical AND. The private per-side setters rethrow connection, Bluetooth, support and
 * high-performance-mode exceptions, and turn any other failure into a logged false.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

#pragma warning disable 1591
namespace RENBEVIA.Foundation.Bluetooth.Extensions;

internal class EasyFitExtension : IEasyFitExtension
{
    /// <summary>
    /// Contract id that identifies the EasyFit service among the FAPI contracts a side reports.
    /// </summary>
    private const int ServiceId = 30;

    private readonly IFapiCommandProtocol _fapiCommandProtocol;

    private readonly IHearingSystemInternal _hearingSystem;

    public EasyFitExtension(
        IHearingSystemInternal hearingSystem,
        IFapiCommandProtocol fapiCommandProtocol)
    {
        _fapiCommandProtocol = fapiCommandProtocol;
        _hearingSystem = hearingSystem;
    }

    /// <summary>
    /// Returns false, with a log line, when a side lacks FAPI, lacks the service, or reports a
    /// service version below 1.2. A null contract list is treated as a failure and throws instead
    /// of returning false.
    /// </summary>
    public async ValueTask<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        if (_hearingSystem.Protocols.SupportsFapiProtocol(side) is false)
        {
            Log.Message("Does not support FAPI protocol.", _hearingSystem.ToString(side), LogChannels.Bluetooth);
            return false;
        }

        // The hearing system is cast to its public interface to reach the Fapi() accessor that
        // supplies the contract list.
        var contracts = await (_hearingSystem as IHearingSystem).Fapi().GetContractsAsync(side, cancellationToken);
        if (contracts == null)
            throw new OperationFailedException("Fapi Services cannot be discovered.");

        // True when no contract carries the service id, including when the list is empty, so a
        // true value here means the service is absent.
        var registeredService = contracts.All(c => c.Id != ServiceId);
        if (registeredService)
        {
            Log.Message("Does not have EasyFit Service.", _hearingSystem.ToString(side), LogChannels.Bluetooth);
            return false;
        }

        // FirstOrDefault cannot yield a default here because the check above proved that a match
        // exists; with several matches the first one is used. Version(1, 2) leaves Build
        // undefined, so a reported 1.2.0 compares greater and passes, while 1.1.9 is rejected.
        var registeredServiceVersion = contracts.FirstOrDefault(c => c.Id == ServiceId).Version;
        if (registeredServiceVersion < new Version(1, 2))
        {
            Log.Message("Does not support all Easy Fit features.", _hearingSystem.ToString(side), LogChannels.Bluetooth);
            return false;
        }

        return true;
    }

    public async Task<EasyFitCluster> GetClusterAsync(
        Side side,
        CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        // IsSupportedAsync repeats the unknown-side check. An unsupported side surfaces here as an
        // exception rather than as false.
        if (!await IsSupportedAsync(side, cancellationToken))
            throw new OperationNotSupportedException("Easy Fit feature is not supported");

        Log.Message("Get Cluster.", _hearingSystem.ToString(side), LogChannels.Bluetooth);

        return await _fapiCommandProtocol.GetClusterAsync(side, _hearingSystem, cancellationToken);
    }

    public async Task<bool> SetClusterAsync(EasyFitCluster easyFitCluster,
        CancellationToken cancellationToken,
        ReceiverSide receiverSide = ReceiverSide.Both)
    {
        // Left and Right target one side. Both starts the per-side overload for every entry in
        // Sides at once, so the writes to the devices run concurrently with no fixed order.
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await SetClusterAsync(easyFitCluster, Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await SetClusterAsync(easyFitCluster, Side.Right, cancellationToken);
            case ReceiverSide.Both:
                var tasks = _hearingSystem.Sides
                    .Select(side => SetClusterAsync(easyFitCluster, side, cancellationToken)).ToList();
                
                // If any per-side task throws one of the exceptions the helper rethrows, awaiting
                // WhenAll rethrows it and no boolean is returned, even if the other side
                // succeeded.
                await Task.WhenAll(tasks);

                // Reading Result cannot block because WhenAll has already finished. For example,
                // left true and right false gives false, and an empty Sides gives true.
                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    public async Task<bool> SetDefaultAsync(
        CancellationToken cancellationToken,
        ReceiverSide receiverSide = ReceiverSide.Both)
    {
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await SetDefaultAsync(Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await SetDefaultAsync(Side.Right, cancellationToken);
            case ReceiverSide.Both:
                // Same fan-out as the cluster setter: one task per side, awaited together, with
                // the results combined by AND.
                var tasks = _hearingSystem.Sides.Select(side => SetDefaultAsync(side, cancellationToken)).ToList();
                await Task.WhenAll(tasks);
                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    /// <summary>
    /// The nullable gain is returned exactly as the protocol supplies it.
    /// </summary>
    public async Task<EasyFitGain?> GetGainAsync(
        Side side,
        CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        if (!await IsSupportedAsync(side, cancellationToken))
            throw new OperationNotSupportedException("Easy Fit feature is not supported");

        Log.Message("Get Gain.", _hearingSystem.ToString(side), LogChannels.Bluetooth);

        return await _fapiCommandProtocol.GetGainAsync(side, _hearingSystem, cancellationToken);
    }

    public async Task<bool> SetGainAsync(EasyFitGain easyFitGain,
        CancellationToken cancellationToken,
        ReceiverSide receiverSide = ReceiverSide.Both)
    {
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await SetGainAsync(easyFitGain, Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await SetGainAsync(easyFitGain, Side.Right, cancellationToken);
            case ReceiverSide.Both:
                // Every side receives the same gain object.
                var tasks = _hearingSystem.Sides.Select(side =>
                    SetGainAsync(easyFitGain, side, cancellationToken)).ToList();
                await Task.WhenAll(tasks);
                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    public async Task<EasyFitCoupling> GetCouplingAsync(
        Side side,
        CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        if (!await IsSupportedAsync(side, cancellationToken))
            throw new OperationNotSupportedException("Easy Fit feature is not supported");

        Log.Message("Get Coupling.", _hearingSystem.ToString(side), LogChannels.Bluetooth);

        return await _fapiCommandProtocol.GetCouplingAsync(side, _hearingSystem, cancellationToken);
    }

    public async Task<bool> SetCouplingAsync(EasyFitCoupling easyFitCoupling,
        CancellationToken cancellationToken,
        ReceiverSide receiverSide = ReceiverSide.Both)
    {
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await SetCouplingAsync(easyFitCoupling, Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await SetCouplingAsync(easyFitCoupling, Side.Right, cancellationToken);
            case ReceiverSide.Both:
                var tasks = _hearingSystem.Sides.Select(side => SetCouplingAsync(easyFitCoupling, side, cancellationToken)).ToList();

                await Task.WhenAll(tasks);

                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    /// <summary>
    /// Per-side worker for the public cluster setter. It leaves the unknown-side check to
    /// IsSupportedAsync. The unsupported exception is thrown inside the try, but its own catch
    /// clause rethrows it, so it still reaches the caller.
    /// </summary>
    private async Task<bool> SetClusterAsync(EasyFitCluster easyFitCluster,
        Side side,
        CancellationToken cancellationToken)
    {
        try
        {
            if (!await IsSupportedAsync(side, cancellationToken))
                throw new OperationNotSupportedException("Easy Fit feature is not supported");

            Log.Message($"Set Cluster to {easyFitCluster}", _hearingSystem.ToString(side), LogChannels.Bluetooth);

            return await _fapiCommandProtocol.SetClusterAsync(easyFitCluster, side, _hearingSystem, cancellationToken);
        }
        catch (HearingAidNotConnectedException)
        {
            throw;
        }
        catch (BluetoothDisabledException)
        {
            throw;
        }
        catch (OperationNotSupportedException)
        {
            throw;
        }
        catch (HighPerformanceModeActiveException)
        {
            throw;
        }
        catch (Exception e)
        {
            // Any other failure, including an OperationCanceledException from the token, is logged
            // and reported as false instead of propagating.
            Log.Exception(e, null, LogChannels.Bluetooth, _hearingSystem.ToString(side));
            return false;
        }
    }

    /// <summary>
    /// This helper accepts a null gain and passes it on to the protocol; the log line then shows an
    /// empty value.
    /// </summary>
    private async Task<bool> SetGainAsync(EasyFitGain? easyFitGain,
        Side side,
        CancellationToken cancellationToken)
    {
        try
        {
            if (!await IsSupportedAsync(side, cancellationToken))
                throw new OperationNotSupportedException("Easy Fit feature is not supported");

            Log.Message($"Set Gain to {easyFitGain?.Value}", _hearingSystem.ToString(side), LogChannels.Bluetooth);

            return await _fapiCommandProtocol.SetGainAsync(easyFitGain, side, _hearingSystem, cancellationToken);
        }
        catch (HearingAidNotConnectedException)
        {
            throw;
        }
        catch (BluetoothDisabledException)
        {
            throw;
        }
        catch (OperationNotSupportedException)
        {
            throw;
        }
        catch (HighPerformanceModeActiveException)
        {
            throw;
        }
        catch (Exception e)
        {
            // Same policy as the cluster helper: exceptions not listed above become a logged
            // false.
            Log.Exception(e, null, LogChannels.Bluetooth, _hearingSystem.ToString(side));
            return false;
        }
    }

    /// <summary>
    /// easyFitCoupling is passed through unchanged.
    /// </summary>
    private async Task<bool> SetCouplingAsync(EasyFitCoupling easyFitCoupling,
        Side side,
        CancellationToken cancellationToken)
    {
        try
        {
            // Support is checked again on every write, so each set call performs a contract lookup
            // before the actual command.
            if (!await IsSupportedAsync(side, cancellationToken))
                throw new OperationNotSupportedException("Easy Fit feature is not supported");

            Log.Message($"Set Coupling to {easyFitCoupling}.", _hearingSystem.ToString(side), LogChannels.Bluetooth);

            return await _fapiCommandProtocol.SetCouplingAsync(easyFitCoupling, side, _hearingSystem,
                cancellationToken);
        }
        catch (HearingAidNotConnectedException)
        {
            throw;
        }
        catch (BluetoothDisabledException)
        {
            throw;
        }
        catch (OperationNotSupportedException)
        {
            throw;
        }
        catch (HighPerformanceModeActiveException)
        {
            throw;
        }
        catch (Exception e)
        {
            Log.Exception(e, null, LogChannels.Bluetooth, _hearingSystem.ToString(side));
            return false;
        }
    }

    /// <summary>
    /// Per-side worker for the public SetDefaultAsync. It forwards to the protocol's
    /// SetDefaultAsync for that side and uses the same exception policy as the other setters.
    /// </summary>
    private async Task<bool> SetDefaultAsync(Side side, CancellationToken cancellationToken)
    {
        try
        {
            if (!await IsSupportedAsync(side, cancellationToken))
                throw new OperationNotSupportedException("Easy fit feature is not supported");

            Log.Message("Set Default.", _hearingSystem.ToString(side), LogChannels.Bluetooth);

            return await _fapiCommandProtocol.SetDefaultAsync(side, _hearingSystem, cancellationToken);
        }
        catch (HearingAidNotConnectedException)
        {
            throw;
        }
        catch (BluetoothDisabledException)
        {
            throw;
        }
        catch (OperationNotSupportedException)
        {
            throw;
        }
        catch (HighPerformanceModeActiveException)
        {
            throw;
        }
        catch (Exception e)
        {
            Log.Exception(e, null, LogChannels.Bluetooth, _hearingSystem.ToString(side));
            return false;
        }
    }
}
