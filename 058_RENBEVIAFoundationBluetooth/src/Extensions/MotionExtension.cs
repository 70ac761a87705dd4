/*
 * Reports whether a hearing instrument side can take motion information and whether it has a
 * motion sensor, and writes motion information to one or both sides. Writes go from WriteAsync to
 * WriteMotionInfoAsync once per side. That method first calls CanWriteInformationAsync, which
 * requires the advanced control protocol and the automatic activity detection config value, and
 * only then hands the data to the advanced command protocol. Motion sensor availability is read
 * from a parameter cache keyed by side and device guid. When the cached entry is not up to date,
 * it is queried over FAPI and stored again with the current checksum.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Extensions;

internal class MotionExtension : IMotionExtension
{
    private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
    private readonly IFapiCommandProtocol _fapiCommandProtocol;
    private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
    private readonly IHearingSystemInternal _hearingSystem;
    private readonly IParameterChecker _parameterChecker;

    public MotionExtension(IHearingSystemInternal hearingSystem, IAdvancedCommandProtocol advancedCommandProtocol,
        IFapiCommandProtocol fapiCommandProtocol,
        IHearingInstrumentParameterChecker hearingInstrumentParameterChecker,
        IParameterChecker parameterChecker)
    {
        _advancedCommandProtocol = advancedCommandProtocol;
        _fapiCommandProtocol = fapiCommandProtocol;
        _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
        _parameterChecker = parameterChecker;
        _hearingSystem = hearingSystem;
    }

    public async ValueTask<bool> CanWriteInformationAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        // The protocol is checked first, so a side without advanced control returns false and the
        // config value is never looked up.
        if (!await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
        {
            Log.Message("Does not support advanced control commands.", _hearingSystem.ToString(side));
            return false;
        }

        // The answer is the automatic activity detection config value for this side's device guid,
        // as the parameter checker returns it after updating it.
        var isSupported = await _parameterChecker.GetUpdatedConfigValue(_hearingSystem,
            HearingInstrumentParameterKeys.AutomaticActivityDetectionEnabled(side,
                _hearingSystem.DiscoveryInformation().GetGuid(side)), cancellationToken);

        Log.Message($"Setting Motion Information is {(isSupported ? "" : "not")} supported.",
            _hearingSystem.ToString(side));

        return isSupported;
    }

    public async ValueTask<bool> IsMotionSensorAvailableAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        // The checksum is read before the cache lookup so that a freshly computed value can be
        // stored tagged with it.
        var checksum = await _hearingSystem.Checksum.GetAsync(side, cancellationToken);

        var key = ParameterKeys.MotionSensorAvailable(side, _hearingSystem.DiscoveryInformation().GetGuid(side));
        var availability = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(key, cancellationToken);

        // An up-to-date cached value is returned as is, skipping both the FAPI query and the cache
        // write.
        if (availability.IsUpToDate)
        {
            return availability.Parameter.Value;
        }

        // Sides without FAPI default to false, and that false is still cached below, so later
        // calls return it from the cache while the entry stays up to date.
        var isAvailable = false;
        if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
        {
            isAvailable =
                await _fapiCommandProtocol.IsMotionSensorAvailableAsync(side, _hearingSystem, cancellationToken);
        }
        else
        {
            Log.Message("Motion sensor is not available for devices that do not support FAPI.",
                _hearingSystem.ToString(side));
        }

        await _hearingInstrumentParameterChecker.SetValueAsync(key,
            new HearingInstrumentParameter<bool>(isAvailable, checksum), cancellationToken);

        Log.Message($"Motion Sensor {(isAvailable ? "is" : "is not")} available.", _hearingSystem.ToString(side));
        return isAvailable;
    }


    public async Task<bool> WriteAsync(MotionInformation motionInformation, CancellationToken cancellationToken,
        ReceiverSide receiverSide)
    {
        // Left and Right each map to a single-side write; any other ReceiverSide value than the
        // three handled throws InvalidSideException.
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await WriteMotionInfoAsync(motionInformation, Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await WriteMotionInfoAsync(motionInformation, Side.Right, cancellationToken);
            case ReceiverSide.Both:
                // For Both, every side in Sides is written concurrently and the result is true
                // only if each side returned true. If any side throws, for example
                // OperationNotSupportedException, Task.WhenAll rethrows it and no bool is
                // returned.
                var tasks = _hearingSystem.Sides
                    .Select(side => WriteMotionInfoAsync(motionInformation, side, cancellationToken))
                    .ToArray();

                await Task.WhenAll(tasks);

                // Result does not block here because WhenAll has already completed every task.
                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    private async Task<bool> WriteMotionInfoAsync(MotionInformation motionInformation, Side side,
        CancellationToken cancellationToken)
    {
        // OperationNotSupportedException, HighPerformanceModeActiveException,
        // HearingAidNotConnectedException and BluetoothDisabledException pass to the caller
        // unchanged. Any other exception, including one from the protocol write, is logged on the
        // vital channel and reported as false.
        try
        {
            if (!await CanWriteInformationAsync(side, cancellationToken))
            {
                throw new OperationNotSupportedException("Writing Motion information is not supported.");
            }

            Log.Message($"Write Motion Info to {motionInformation}.",
                _hearingSystem.ToString(side));

            return await _advancedCommandProtocol.WriteMotionInformationAsync(motionInformation,
                _hearingSystem, side, cancellationToken);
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
        catch (Exception e)
        {
            Log.Exception(e, forcedLogChannels: LogChannels.Vital, header: _hearingSystem.ToString(side));

            return false;
        }
    }
}
