/*
 * Raises the MTU of a connected device to at least RequiredMtu. RequestMtuAsync holds the
 * per-device GATT semaphore and makes up to RequiredMtuAttempts tries. Each try returns early if
 * the current MTU already suffices. Otherwise it requests RequiredMtu from the plugin device,
 * bounded by MtuNegotiationTimeout through the task helper, and stores the result on the device.
 * Errors inside a try, including the connection check, count as a failed try rather than an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GapAccess;
using RENBEVIA.Foundation.Bluetooth.GattAccess;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Droid.Services;

internal class MtuService : IMtuService
{
    private readonly ITaskHelper _taskHelper;

    /// <summary>
    /// Defines the specific MTU which shall be negotiated on Android devices
    /// </summary>
    private int RequiredMtu { get; } = 158;

    /// <summary>
    /// This value is handed to RegisterCancellation for each negotiation attempt.
    /// </summary>
    private readonly int MtuNegotiationTimeout = 2000;

    /// <summary>
    /// Defines the max counts of Mtu request retries in case of errors.
    /// </summary>
    private readonly int RequiredMtuAttempts = 2;

    public MtuService(ITaskHelper taskHelper)
    {
        _taskHelper = taskHelper;
    }

    /// <inheritdoc />
    public async Task<bool> RequestMtuAsync(IDevice device, CancellationToken cancellationToken)
    {
        Log.Message("Entering Request MTU", device.ToString());

        // The semaphore is taken once for all attempts and released in finally on every exit.
        await GattSemaphore.WaitAsync(device.Id, cancellationToken, nameof(RequestMtuAsync));

        try
        {
            Log.Message("Entered Request MTU", device.ToString());

            for (int i = 0; i < RequiredMtuAttempts; i++)
            {
                if (await RequestMtuInternalAsync(device, cancellationToken))
                {
                    return true;
                }
            }

            // Reached only after every try has failed; for example, a device answering 100 both
            // times, which is below 158, gets false.
            return false;
        }
        finally
        {
            Log.Message("Leaving Request MTU", device.ToString());
            GattSemaphore.Release(device.Id, nameof(RequestMtuAsync));
        }
    }

    private async Task<bool> RequestMtuInternalAsync(IDevice device, CancellationToken cancellationToken)
    {
        IList<CancellationTokenRegistration> registrations = null;
        // Cancellation here, before the try block, throws out of RequestMtuAsync instead of
        // becoming false.
        cancellationToken.ThrowIfCancellationRequested();

        try
        {
            // Check if connected
            Throw.NotConnected(device);

            // Check if MTA is already sufficient
            if (device.Mtu >= RequiredMtu)
            {
                Log.Message($"MTU is already {device.Mtu}.", device.ToString());
                // A device already at or above 158 counts as a success without any negotiation.
                return true;
            }

            Log.Message($"Negotiating MTU of {RequiredMtu}.", device.ToString());
            var tsNegotiationCompletionSource = new TaskCompletionSource<int>();
            registrations = _taskHelper.RegisterCancellation(tsNegotiationCompletionSource, cancellationToken, MtuNegotiationTimeout);

            // The returned value is stored on the device even when it is below RequiredMtu.
            device.Mtu = await _taskHelper.WhenAny(device.PluginDevice.RequestMtuAsync(RequiredMtu), tsNegotiationCompletionSource);

            // Check if required MTU is set
            var mtuSet = device.Mtu >= RequiredMtu;
            if (mtuSet)
            {
                Log.Message($"MTU negotiation was successful and is {device.Mtu} bytes.", device.ToString());
            }
            else
            {
                Log.Message($"MTU is {device.Mtu} byte but was supposed to be {RequiredMtu}.", device.ToString());
            }

            return mtuSet;
        }
        catch (Exception ex)
        {
            // Any exception, such as one from the connection check, is logged and turned into
            // false, so the outer loop may try again.
            Log.Message($"Error negotiating MTU size: {ex.Message}", device.ToString());
            return false;
        }
        finally
        {
            _taskHelper.DisposeRegistrations(registrations);
        }
    }
}
