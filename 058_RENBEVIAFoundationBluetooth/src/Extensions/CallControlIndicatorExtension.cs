/*
 * Turns the call indicator on or off and reads its state on each hearing-aid side.
 * IsSupportedAsync gates every read and write: it checks FAPI protocol support, discovers the
 * device's FAPI contracts and requires the Indicators service at version 3.2 or later. Enable and
 * disable map a receiver side to one Side, or fan out to every side in the hearing system in
 * parallel, each going through SetControlIndicatorStateAsync. There is one get/set command pair,
 * so support is a plain bool rather than a mode.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Extensions;

internal class CallControlIndicatorExtension(IHearingSystemInternal hearingSystem, IFapiCommandProtocol fapiCommandProtocol) : ICallControlIndicatorExtension
{
    private readonly IHearingSystemInternal _hearingSystem = hearingSystem;

    private readonly IFapiCommandProtocol _fapiCommandProtocol = fapiCommandProtocol;

    /// <summary>
    /// Left and Right write one side; Both writes every side concurrently.
    /// </summary>
    public async Task<bool> DisableAsync(ReceiverSide receiverSide, CancellationToken cancellationToken)
    {
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await SetControlIndicatorStateAsync(State.Disable, Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await SetControlIndicatorStateAsync(State.Disable, Side.Right, cancellationToken);
            case ReceiverSide.Both:
                // Each side's task runs its own support check and write, and ToList starts them
                // once, so WhenAll and the Result check use the same tasks.
                var tasks = _hearingSystem.Sides.Select(side => SetControlIndicatorStateAsync(State.Disable, side, cancellationToken)).ToList();
                await Task.WhenAll(tasks);
                // The combined result is true only if every side returned true; with an empty
                // Sides list, All yields true.
                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    /// <summary>
    /// Mirrors DisableAsync with State.Enable.
    /// </summary>
    public async Task<bool> EnableAsync(ReceiverSide receiverSide, CancellationToken cancellationToken)
    {
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await SetControlIndicatorStateAsync(State.Enable, Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await SetControlIndicatorStateAsync(State.Enable, Side.Right, cancellationToken);
            case ReceiverSide.Both:
                var tasks = _hearingSystem.Sides.Select(side => SetControlIndicatorStateAsync(State.Enable, side, cancellationToken)).ToList();
                await Task.WhenAll(tasks);
                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    /// <summary>
    /// Throws OperationNotSupportedException when IsSupportedAsync returns false, so false from
    /// this method means disabled or a swallowed failure, not unsupported.
    /// </summary>
    public async Task<bool> IsEnabledAsync(Side side, CancellationToken cancellationToken)
    {
        SideExtension.ThrowIfUnknown(side);
        try
        {
            var supported = await IsSupportedAsync(side, cancellationToken);
            if (!supported)
            {
                throw new OperationNotSupportedException("Call Indicator is not supported.");
            }

            Log.Message("Getting Call Indicator state.", _hearingSystem.ToString(side));
            var state = await _fapiCommandProtocol.GetCallIndicatorStateAsync(_hearingSystem, side, cancellationToken);
            return state == State.Enable;
        }
        catch(OperationNotSupportedException)
        {
            throw;
        }
        catch(HighPerformanceModeActiveException)
        {
            throw;
        }
        catch(HearingAidNotConnectedException)
        {
            throw;
        }
        catch(BluetoothDisabledException)
        {
            throw;
        }
        catch (Exception ex)
        {
            Log.Exception(ex, header: _hearingSystem.ToString(side));
            return false;
        }
    }

    /// <summary>
    /// Returns false for a missing protocol, a missing service, a too-old version or an unexpected
    /// exception; a null discovery result and the connection-related exceptions are thrown instead.
    /// </summary>
    public async Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken)
    {
        SideExtension.ThrowIfUnknown(side);
        try
        {
            if (!_hearingSystem.Protocols.SupportsFapiProtocol(side))
            {
                Log.Message("Does not support FAPI protocol so it cannot support Call Indicator.", _hearingSystem.ToString(side));
                return false;
            }
            var contracts = await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            if (contracts == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }
            
            // Reuses an existing array or copies once, so the All and Single scans don't enumerate
            // the contracts twice.
            var fapiServices = contracts as FapiProtocol.Core.Contracts.IFapiContract[] ?? contracts.ToArray();
            if (fapiServices.All(c => c.Id != FapiAccessLayer.ProductFapiService.Indicators.Service.Id))
            {
                Log.Message($"Does not have {FapiAccessLayer.ProductFapiService.Indicators.Service.Name} Service so it cannot support Call Indicator.", _hearingSystem.ToString(side));
                return false;
            }
            
            var version = fapiServices.Single(x => x.Id == FapiAccessLayer.ProductFapiService.Indicators.Service.Id).Version;
            // Version gate at 3.2: 4.0 is accepted by the first arm, 3.2 by the second, and 3.1 or
            // 2.9 fall through to false.
            var supported = version.Major switch
            {
                > 3 => true,
                3 when version.Minor >= 2 => true,
                _ => false
            };
            // Inserts either an empty string or " not", so one message covers both outcomes and
            // records the version.
            Log.Message($"Does{(supported ? "" : " not")} support Call Indicator as version is {version}.", _hearingSystem.ToString(side));
            return supported;
        }
        catch(BluetoothDisabledException)
        {
            throw;
        }
        catch(HearingAidNotConnectedException)
        {
            throw;
        }
        catch(HighPerformanceModeActiveException)
        {
            throw;
        }
        catch(OperationFailedException)
        {
            throw;
        }
        catch (Exception ex)
        {
            // A duplicate service Id makes Single throw and ends here as false, as does
            // cancellation.
            Log.Exception(ex);
            return false;
        }
    }

    /// <summary>
    /// Repeats contract discovery through IsSupportedAsync on every write, then sends the state to
    /// the indicator command and returns its bool.
    /// </summary>
    private async Task<bool> SetControlIndicatorStateAsync(State state, Side side, CancellationToken cancellationToken)
    {
        try
        {
            if (!await IsSupportedAsync(side, cancellationToken))
            {
                throw new OperationNotSupportedException("Call Indicator is not supported.");
            }

            Log.Message($"Setting Call Indicator state to {state}.", _hearingSystem.ToString(side));
            return await _fapiCommandProtocol.SetCallIndicatorStateAsync(state, _hearingSystem, side, cancellationToken);
        }
        catch(OperationNotSupportedException)
        {
            throw;
        }
        catch(HighPerformanceModeActiveException)
        {
            throw;
        }
        catch(HearingAidNotConnectedException)
        {
            throw;
        }
        catch(BluetoothDisabledException)
        {
            throw;
        }
        catch (Exception ex)
        {
            // OperationFailedException from IsSupportedAsync is not rethrown here, so a failed
            // discovery reaches the caller as false.
            Log.Exception(ex, header: _hearingSystem.ToString(side));
            return false;
        }
    }
}
