/*
 * Turns call control on or off and reads its state on each hearing-aid side, choosing between two
 * FAPI command paths by what the device reports it supports. Every read and write first runs
 * GetSupportAsync, which checks FAPI protocol support, discovers the device's FAPI contracts and
 * requires the User Control service at version 5.1 or later before asking the device for its
 * access mode. Enable and disable map a receiver side to one Side, or fan out to every side in the
 * hearing system in parallel. Connection, Bluetooth and high-performance-mode exceptions reach the
 * caller, while most other exceptions are logged and turned into false or Unknown.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Extensions;

/// <summary>
/// Keeps no state beyond the two injected dependencies, so the concurrent per-side calls from the
/// Both case share only the hearing system and the command protocol.
/// </summary>
internal class CallControlExtension(IHearingSystemInternal hearingSystem, IFapiCommandProtocol fapiCommandProtocol) : ICallControlExtension
{
    private readonly IHearingSystemInternal _hearingSystem = hearingSystem;

    private readonly IFapiCommandProtocol _fapiCommandProtocol = fapiCommandProtocol;

    /// <summary>
    /// Left and Right write one side only; Both starts one task per entry in _hearingSystem.Sides
    /// and awaits them together, so the sides are written concurrently rather than one after
    /// another.
    /// </summary>
    public async Task<bool> DisableAsync(ReceiverSide receiverSide, CancellationToken cancellationToken)
    {
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await SetCallControlStateAsync(State.Disable, Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await SetCallControlStateAsync(State.Disable, Side.Right, cancellationToken);
            case ReceiverSide.Both:
                // ToList starts the tasks once, so WhenAll and the Result check below see the same
                // tasks; enumerating the lazy Select again would start new writes.
                var tasks = _hearingSystem.Sides.Select(side => SetCallControlStateAsync(State.Disable, side, cancellationToken)).ToList();
                // If any side throws one of the exceptions SetCallControlStateAsync rethrows,
                // WhenAll rethrows it here and no bool is returned.
                await Task.WhenAll(tasks);
                // True only when every side succeeded, e.g. left true and right false gives false;
                // with an empty Sides list, All returns true.
                return tasks.All(x => x.Result);
            default:
                // Any ReceiverSide value other than the three handled ends here.
                throw new InvalidSideException(receiverSide);
        }
    }

    /// <summary>
    /// Mirrors DisableAsync with State.Enable, under the same concurrency and result rules.
    /// </summary>
    public async Task<bool> EnableAsync(ReceiverSide receiverSide, CancellationToken cancellationToken)
    {
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await SetCallControlStateAsync(State.Enable, Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await SetCallControlStateAsync(State.Enable, Side.Right, cancellationToken);
            case ReceiverSide.Both:
                var tasks = _hearingSystem.Sides.Select(side => SetCallControlStateAsync(State.Enable, side, cancellationToken)).ToList();
                await Task.WhenAll(tasks);
                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    /// <summary>
    /// Returns None when the device lacks FAPI, the User Control service or a new enough version;
    /// returns the device-reported mode when the version qualifies; returns Unknown when an
    /// unexpected exception occurs.
    /// </summary>
    public async Task<CallControlSupport> GetSupportAsync(Side side, CancellationToken cancellationToken)
    {
        // The side is checked before the try block, so an exception from this check is not caught
        // by the handlers below.
        SideExtension.ThrowIfUnknown(side);
        try
        {
            if (!_hearingSystem.Protocols.SupportsFapiProtocol(side))
            {
                Log.Message("Does not support FAPI protocol so it cannot support Call Control.", _hearingSystem.ToString(side));
                return CallControlSupport.None;
            }
            var contracts = await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            // A null result counts as a discovery failure and is thrown as
            // OperationFailedException, which the catch list below rethrows rather than turning
            // into Unknown.
            if (contracts == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }
            
            // Reuses the sequence when it is already an array, otherwise copies it once, so the
            // All and Single scans below don't enumerate the source twice.
            var fapiServices = contracts as FapiProtocol.Core.Contracts.IFapiContract[] ?? contracts.ToArray();
            if (fapiServices.All(c => c.Id != FapiAccessLayer.ProductFapiService.UserControl.Service.Id))
            {
                Log.Message("Does not have User Control Service so it cannot support Call Control.", _hearingSystem.ToString(side));
                return CallControlSupport.None;
            }
            
            // Single throws if the service Id appears more than once, which lands in the general
            // catch and yields Unknown.
            var version = fapiServices.Single(x => x.Id == FapiAccessLayer.ProductFapiService.UserControl.Service.Id).Version;
            // Requires version 5.1 or later: 4.9 and 5.0 return None, while 5.1 and 6.0 query the
            // device.
            if (version.Major > 5 || (version.Major == 5 && version.Minor >= 1))
            {
                var callControlSupport = await _fapiCommandProtocol.GetCallControlAccessModeAsync(_hearingSystem, side, cancellationToken);
                Log.Message($"Call control is {callControlSupport}.", _hearingSystem.ToString(side));
                return callControlSupport;
            }

            Log.Message($"Call control is not available as version is {version}.", _hearingSystem.ToString(side));
            return CallControlSupport.None;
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
            // Anything not rethrown above, cancellation included, is logged and reported as
            // Unknown instead of failing the call.
            Log.Exception(ex);
            return CallControlSupport.Unknown;
        }
    }

    /// <summary>
    /// Uses the same support check to decide which device setting to read.
    /// </summary>
    public async Task<bool> IsEnabledAsync(Side side, CancellationToken cancellationToken)
    {
        SideExtension.ThrowIfUnknown(side);
        try
        {
            var supported = await GetSupportAsync(side, cancellationToken);
            // Only ConfigurableUserControl and TappingControl have a readable state; None, Unknown
            // and any other value are refused.
            if (supported != CallControlSupport.ConfigurableUserControl && supported != CallControlSupport.TappingControl)
            {
                throw new OperationNotSupportedException("Call Control is not supported.");
            }

            Log.Message("Getting Call Control state.", _hearingSystem.ToString(side));
            // ConfigurableUserControl reads the configurable enable flag, and TappingControl reads
            // the tapping state.
            var state = supported == CallControlSupport.ConfigurableUserControl
                ? await _fapiCommandProtocol.GetConfigurableUserControlEnableAsync(_hearingSystem, side, cancellationToken): 
                await _fapiCommandProtocol.GetTappingControlStateAsync(_hearingSystem, side, cancellationToken);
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
            // OperationFailedException from GetSupportAsync is not in the rethrow list here, so a
            // failed contract discovery is logged and returned as false.
            Log.Exception(ex, header: _hearingSystem.ToString(side));
            return false;
        }
    }

    /// <summary>
    /// Shared by EnableAsync and DisableAsync for one side: checks support, then writes the state
    /// through the command matching the reported mode and returns that command's result.
    /// </summary>
    private async Task<bool> SetCallControlStateAsync(State state, Side side, CancellationToken cancellationToken)
    {
        try
        {
            var supported = await GetSupportAsync(side, cancellationToken);
            if (supported != CallControlSupport.ConfigurableUserControl && supported != CallControlSupport.TappingControl)
            {
                throw new OperationNotSupportedException("Call Control is not supported.");
            }

            Log.Message($"Setting Tapping Control state to {state}.", _hearingSystem.ToString(side));
            return supported == CallControlSupport.ConfigurableUserControl ? await _fapiCommandProtocol.SetConfigurableUserControlEnableAsync(_hearingSystem, side, state, cancellationToken) : await _fapiCommandProtocol.SetTappingControlStateAsync(_hearingSystem, side, state, cancellationToken);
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
            // As in IsEnabledAsync, discovery failures and cancellation come back as false here,
            // and the Both case then folds that false into its combined result.
            Log.Exception(ex, header: _hearingSystem.ToString(side));
            return false;
        }
    }
}
