/*
 * Runs a user-requested connection: after a chain of guards, it loops on device.ConnectAsync until
 * the device reports connected, checking Bluetooth power and selection again before every attempt.
 * The device's IsConnectingManually flag stays set for the whole loop and is cleared in finally,
 * so a second call made while a loop is running returns at once. Bluetooth off and the background
 * state are written into the device's connection details, while deselection just stops the
 * attempt. Errors, cancellation included, are logged and not rethrown.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.LifeCycle;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using IDevice = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

namespace RENBEVIA.Foundation.Bluetooth.GapAccess
{
    internal class ManualConnectionService : IManualConnectionService
    {
        private readonly IBluetoothLE _bluetoothLe;

        private readonly ILifeCycleManager _lifecycleManager;

        public ManualConnectionService(ILifeCycleManager lifecycleManager, IBluetoothLE bluetoothLe)
        {
            _lifecycleManager = lifecycleManager;
            _bluetoothLe = bluetoothLe;
        }

        public async Task ConnectAsync(IDevice device, CancellationToken cancellationToken)
        {
            if (!device.Selected)
            {
                Log.Message("Do not connect manually - Device is not selected.", device.ToString());

                return;
            }

            if (!_bluetoothLe.IsOn)
            {
                Log.Message("Do not connect manually -  BLE is not on.", device.ToString());

                device.SetConnectionDetails(ConnectionDetails.BluetoothOff);

                return;
            }

            // A connected device is left as it is without logging, and because this check comes
            // before the background check, a connected device never gets AppInBackground set.
            if (device.IsConnected)
            {
                return;
            }

            if (_lifecycleManager.AppState == AppState.Background)
            {
                Log.Message("Do not connect manually - App is in Background.", device.ToString());

                device.SetConnectionDetails(ConnectionDetails.AppInBackground);

                return;
            }

            if (device.IsConnectingManually)
            {
                Log.Message("Do not connect manually - Already connecting manually.", device.ToString());

                return;
            }

            device.IsConnectingManually = true;

            // This only logs when the token fires; the loop itself stops at
            // ThrowIfCancellationRequested on its next pass.
            cancellationToken.Register(
                () =>
                    {
                        Log.Message("Manual Connection task was cancelled.", device.ToString());
                    });

            try
            {
                do
                {
                    // The resulting OperationCanceledException is caught by the general catch
                    // below and logged, so the caller sees a normal completion.
                    cancellationToken.ThrowIfCancellationRequested();

                    // Check again on every attempt:
                    // 1. Avoid permanent connection attempts when BLE is off.
                    // 2. Avoid connection when device is not selected anymore
                    if (!_bluetoothLe.IsOn)
                    {
                        Log.Message("Do not connect manually -  BLE is not on.", device.ToString());

                        device.SetConnectionDetails(ConnectionDetails.BluetoothOff);

                        return;
                    }

                    if (!device.Selected)
                    {
                        Log.Message("Do not connect manually - Device is not selected.", device.ToString());

                        return;
                    }

                    // There is no retry limit here: only cancellation, Bluetooth being off,
                    // deselection or an exception ends the loop before IsConnected becomes true.
                    await device.ConnectAsync(cancellationToken, false);
                }
                while (!device.IsConnected);
            }
            catch (DeviceNotBondedException e)
            {
                Log.Message(e.Message, device.ToString()); // Nothing to do, no message for user necessary.
            }
            catch (Exception e)
            {
                Log.Exception(e, header: device.ToString());
            }
            finally
            {
                // Cleared on every exit from the try, so a later call can start a new loop.
                device.IsConnectingManually = false;
            }
        }
    }
}
