/*
 * Bonds a device with the phone, and also reports, removes and pre-checks bonding. BondAsync
 * checks that Bluetooth is on and that the device is not already paired, takes the per-device GAP
 * semaphore, then makes up to BondingAttempts tries of BondNative. BondNative registers a
 * BluetoothBondBroadcastReceiver, starts CreateBond and waits until the receiver sees Bonded or
 * the try hits BondingTimeout or is cancelled. When all tries fail, or an exception escapes, the
 * error is passed to the track helper without waiting for it.
 */
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GapAccess;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using System;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using System.Collections.Generic;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Tracking;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;
using Tasks = RENBEVIA.Foundation.TaskExtension.Tasks;
using IDevice = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

namespace RENBEVIA.Foundation.Bluetooth.Droid.Services;

internal class BondingService : IBondingService
{
    private readonly IBluetoothLE _bluetoothLe;
    private readonly ITaskHelper _taskHelper;
    private readonly ITrackHelper _trackHelper;
    private BluetoothBondBroadcastReceiver _bondStateChangedBroadcastReceiver;

    /// <summary>
    /// Defines the required bondings attempts (value is arbitrary)
    /// </summary>
    private int BondingAttempts { get; } = 3;

    /// <summary>
    /// Defines the bonding timeout in milliseconds for a single bonding attempt
    /// </summary>
    /// <remarks>
    /// Is internal for testing
    /// </remarks>
    public static int BondingTimeout { get; internal set; } = 7500;

    /// <summary>
    /// ctor
    /// </summary>
    public BondingService(IBluetoothLE bluetoothLe, ITrackHelper trackHelper, ITaskHelper taskHelper)
    {
        _bluetoothLe = bluetoothLe;
        _trackHelper = trackHelper;
        _taskHelper = taskHelper;
    }

    /// <inheritdoc />
    public async Task<bool> BondAsync(IDevice device, CancellationToken cancellationToken)
    {
        IList<CancellationTokenRegistration> registrations = null;
        // Cancellation is checked before anything else, so a cancelled token throws even for a
        // device that is already bonded.
        cancellationToken.ThrowIfCancellationRequested();

        // Check Bluetooth
        if (!_bluetoothLe.IsOn)
        {
            throw new BluetoothDisabledException();
        }

        // Check if bonded already
        if (GetBondState(device) == BondState.Bonded)
        {
            Log.Message("Is already bonded.", device.ToString());
            return true;
        }

        // The semaphore is taken per device id and held across all attempts; the finally block
        // releases it on every exit path past this point.
        await GapSemaphore.WaitAsync(device.Id, cancellationToken, nameof(BondAsync));

        try
        {
            // Try bonding several times
            for (var iTry = 0; iTry < BondingAttempts; iTry++)
            {
                Log.Message($"Bonding. ({iTry})", device.ToString());

                try
                {
                    // Each attempt gets a fresh source, which is handed with the token and
                    // BondingTimeout to RegisterCancellation and passed with BondNative to
                    // WhenAny.
                    var bondNativeCompletionSource = new TaskCompletionSource<bool>();
                    registrations = _taskHelper.RegisterCancellation(bondNativeCompletionSource, cancellationToken, BondingTimeout);
                    var bondedSucessfully = await _taskHelper.WhenAny(BondNative(device, cancellationToken), bondNativeCompletionSource);
                    // A false result moves on to the next attempt without logging a warning.
                    if (!bondedSucessfully)
                    {
                        continue;
                    }
                }
                catch (Exception ex)
                {
                    // The failed attempt's registrations are disposed before retrying; a cancelled
                    // token then throws into the outer catch, which tracks the error and rethrows
                    // it.
                    _taskHelper.DisposeRegistrations(registrations);

                    cancellationToken.ThrowIfCancellationRequested();

                    // iTry is zero-based, so the warning counts from 1: the third try logs "3.
                    // attempt".
                    Log.Warning($"{iTry + 1}. attempt to bond failed: {ex.Message}", device.ToString());
                    continue;
                }

                // Bonding successfull
                Log.Message("Bonded.", device.ToString());
                return true;
            }

            // Bonding unsuccessfull after all attempts
            Log.Message("Not bonded.", device.ToString());

            // Track bonding error
            _trackHelper.TrackBondingError(device, "Not bonded", cancellationToken).AsFireAndForget();

            // With 3 attempts of 7500 ms each, the tries alone can take about 22.5 s before false
            // is returned.
            return false;
        }
        catch (Exception ex)
        {
            Log.Message($"Error bonding.", device.ToString());

            // Track bonding error
            _trackHelper.TrackBondingError(device, ex.Message, cancellationToken).AsFireAndForget();

            // The exception is rethrown after tracking, so callers see the original exception,
            // including cancellation raised inside the loop.
            throw;
        }
        finally
        {
            // Disposes the last attempt's registrations and releases the semaphore, even when an
            // exception is rethrown.
            _taskHelper.DisposeRegistrations(registrations);
            GapSemaphore.Release(device.Id, nameof(BondAsync));
        }
    }

    /// <inheritdoc />
    public BondState GetBondState(IDevice device)
    {
        if (!_bluetoothLe.IsOn)
        {
            // While Bluetooth is off the paired list is not read, and Unknown is returned rather
            // than NotBonded.
            return BondState.Unknown;
        }

        // Pairing is decided by matching the device Id against the adapter's paired devices, not
        // by the native bond state.
        var isPaired = _bluetoothLe.Adapter.GetPairedDevices().Any(d => d.Id.Equals(device.Id));

        return isPaired
            ? BondState.Bonded
            : BondState.NotBonded;
    }

    /// <inheritdoc />
    public void RemoveBond(IDevice device)
    {
        // On Android the removeBond method is hidden for third-party clients, so we need to authorize manually.
        // http://developer.android.com/reference/android/bluetooth/BluetoothDevice.html#createBond()
        try
        {
            Log.Message("Remove Android bonding.", device.ToString());

            // removeBond is looked up and invoked through Java reflection on the native device's
            // class; any failure is logged and swallowed, so the caller gets no sign that removal
            // failed.
            var nativeDevice = (BluetoothDevice)device.PluginDevice.NativeDevice;
            var method = nativeDevice.Class.GetMethod("removeBond");
            method.Invoke(nativeDevice);
        }
        catch (Exception ex)
        {
            Log.Exception(ex, header: device.ToString());
        }
    }

    /// <inheritdoc />
    public bool RequiresDisconnection(IDevice device)
    {
        // Only devices whose Platform is Android can need a disconnection.
        if (device.Platform != Platform.Android)
        {
            Log.Message($"Is not a D12 device ({device.Platform}) - does not need to be disconnected before bonding.", device.ToString());

            return false;
        }

        // ASHA is not available on lower API versions (and a D12 is otherwise not be able to bond with a standard Android < 10.0 device)
        if ((int)Android.OS.Build.VERSION.SdkInt < 29) // Android 10.0
        {
            Log.Message($"Is SDK version {Android.OS.Build.VERSION.SdkInt} and therefore does not support ASHA - does not need to be disconnected before bonding.", device.ToString());
            return false;
        }

        // This is reached only for Android-platform devices on SDK 29 or later; for example, SDK
        // 28 stops at the check above, while SDK 33 returns true.
        Log.Message("Is potentially a ASHA setup - so disconnect before bonding is required.", device.ToString());
        return true;
    }

    #region platform specific implementation

    /// <summary>
    /// Runs one bonding attempt and returns true only when the receiver reported Bonded and the
    /// native state still says Bonded afterwards; any exception becomes false.
    /// </summary>
    private async Task<bool> BondNative(IDevice device, CancellationToken cancellationToken)
    {
        BluetoothBondBroadcastReceiver bondStateChangedBroadcastReceiver = null;
        try
        {
            var nativeDevice = (BluetoothDevice)device.PluginDevice.NativeDevice;

            // An already bonded native device returns at once, before any receiver is registered;
            // finally then tries to unregister null, and whatever that raises is ignored.
            if (nativeDevice.BondState.Equals(Bond.Bonded))
            {
                return true;
            }

            var tsBondingCompletionSource = new TaskCompletionSource<bool>();

            // Held in a field and a local; finally unregisters the local, so a later attempt's
            // receiver is never touched. Concurrent calls would overwrite the field, which the GAP
            // semaphore in BondAsync prevents.
            bondStateChangedBroadcastReceiver = _bondStateChangedBroadcastReceiver = new BluetoothBondBroadcastReceiver(tsBondingCompletionSource);
            Application.Context.RegisterReceiver(bondStateChangedBroadcastReceiver, new IntentFilter(BluetoothDevice.ActionBondStateChanged));

            using var attemptTimeoutSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            // The linked source ends this attempt after BondingTimeout (7500 ms by default), or
            // sooner when the caller cancels, and it is disposed when the method returns.
            attemptTimeoutSource.CancelAfter(BondingTimeout);

            // The && re-reads the native state, so a true from the receiver still fails if the
            // device is not Bonded at that moment.
            return await CreateBondNative(nativeDevice, attemptTimeoutSource.Token, tsBondingCompletionSource) && nativeDevice.BondState.Equals(Bond.Bonded);
        }
        catch (Exception ex)
        {
            Log.Exception(ex, header: device.ToString());
            return false;
        }
        finally
        {
            try
            {
                // Unregisters only this attempt's receiver; errors, such as unregistering a
                // receiver that was never registered, are ignored.
                Application.Context.UnregisterReceiver(bondStateChangedBroadcastReceiver);
            }
            catch
            {
                // Ignore
            }
        }
    }

    /// <summary>
    /// Starts native bonding and waits on the completion source, which the receiver sets to true or
    /// the token's callback sets to false.
    /// </summary>
    private static async Task<bool> CreateBondNative(BluetoothDevice device, CancellationToken cancellationToken, TaskCompletionSource<bool> tsBondingCompletionSource)
    {
        // The return value of CreateBond is not checked; the outcome comes only from the
        // completion source.
        device.CreateBond();

        // This is registered after CreateBond; if the token is already cancelled, the callback
        // runs at once and completes the source with false.
        var registration = cancellationToken.Register(() =>
                               {
                                   if (!tsBondingCompletionSource.Task.IsCompleted)
                                   {
                                       tsBondingCompletionSource.TrySetResult(false);
                                   }
                               });

        var result = await tsBondingCompletionSource.Task;
        registration.Dispose();

        return result;
    }

    #endregion
}
