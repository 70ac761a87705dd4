/*
 * Connects and disconnects BLE devices through the plugin adapter, then prepares a new link by
 * requesting an MTU and discovering GATT services. Along the way it moves the device's connection
 * details from Connecting to ConfiguringConnectionParameters and then to Ok. Connect and
 * disconnect for one device wait on GapSemaphore keyed on device.Id and release it in finally,
 * while the standalone reconfiguration path uses one semaphore held by the instance and shared by
 * every device. Each adapter call is raced against a TaskCompletionSource that is registered with
 * the caller's token and Timeout, and the outcome is read from the device state afterwards.
 * Failures in connect and disconnect are logged and tracked, then reported as false.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GattAccess;
using RENBEVIA.Foundation.Bluetooth.Tracking;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.TaskExtension;
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using RENBEVIA.Plugin.BLE.Abstractions.Exceptions;
using IDevice = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

namespace RENBEVIA.Foundation.Bluetooth.GapAccess
{
    internal class GapService : IGapService
    {
        /// <summary>
        /// Only UpdateConnectionConfigurationAsync takes this, and because one instance serves all
        /// devices, only one reconfiguration runs at a time across every device, unlike the
        /// per-device GapSemaphore.
        /// </summary>
        private SemaphoreSlim ConnectionConfigurationSemaphore { get; } = new SemaphoreSlim(1, 1);

        private readonly IBluetoothLE _bluetoothLe;

        private readonly IGattDiscoveryService _gattDiscoveryService;

        private readonly IHearingAidProfileService _hearingAidProfileService;

        private readonly IMtuService _mtuService;

        private readonly INativeConnectionService _nativeConnectionService;

        private readonly ITaskHelper _taskHelper;

        private readonly ITrackHelper _trackHelper;
        
        /// <summary>
        /// This limit is passed to RegisterCancellation for each connect and disconnect race; it is
        /// 10000 by default and can be set only inside the assembly.
        /// </summary>
        public int Timeout { get; internal set; } = 10000;

        public GapService(
            INativeConnectionService nativeConnectionService,
            ITaskHelper taskHelper,
            ITrackHelper trackHelper,
            IBluetoothLE bluetoothLe,
            IGattDiscoveryService gattDiscoveryService,
            IHearingAidProfileService hearingAidProfileService,
            IMtuService mtuService)
        {
            _nativeConnectionService = nativeConnectionService;
            _taskHelper = taskHelper;
            _trackHelper = trackHelper;
            _bluetoothLe = bluetoothLe;
            _gattDiscoveryService = gattDiscoveryService;
            _hearingAidProfileService = hearingAidProfileService;
            _mtuService = mtuService;
        }

        /// <summary>
        /// Returns true only when the link is up, the MTU request succeeded and services were
        /// discovered; on any failure it returns false, and the device keeps whichever connection
        /// details were set last.
        /// </summary>
        public async Task<bool> ConnectAsync(IDevice device, CancellationToken cancellationToken)
        {
            // Stays null when the device is already connected, because no race is set up in that
            // case; finally still passes it to DisposeRegistrations.
            IList<CancellationTokenRegistration> registrations = null;

            // No connection is attempted for a NotTrustworthy device: a service list that is
            // already filled counts as success, and otherwise, for example with Services null or
            // empty, discovery alone decides the result.
            if (device.ConnectionStatus == ConnectionStatus.NotTrustworthy)
            {
                return (device.Services != null) && (device.Services.Count != 0) || await _gattDiscoveryService.DiscoverServicesAsync(device, cancellationToken);
            }

            // This runs before the per-device lock is taken, so waiting on the hearing aid profile
            // does not hold up a disconnect of the same device.
            await _hearingAidProfileService.WaitForProfileAsync(device, true, cancellationToken);

            await GapSemaphore.WaitAsync(device.Id, cancellationToken, nameof(ConnectAsync));

            try
            {
                if (!device.IsConnected)
                {
                    device.SetConnectionDetails(ConnectionDetails.Connecting);

                    var connectActiveTokenSource = new TaskCompletionSource<bool>();

                    registrations = _taskHelper.RegisterCancellation(
                        connectActiveTokenSource,
                        cancellationToken,
                        Timeout,
                        nameof(ConnectAsync));

                    Log.Message($"Connecting. Current state is {device.PluginDevice.State}; ", device.ToString());

                    // Whichever finishes first ends the wait; if the token source wins, the plugin
                    // connect may still be pending, so the result is judged by device.IsConnected
                    // below and not by the task.
                    await _taskHelper.WhenAny(
                        _bluetoothLe.Adapter.ConnectToDeviceAsync(device.PluginDevice, new ConnectParameters(false, false), cancellationToken),
                        connectActiveTokenSource);

                    Log.Message(
                        device.IsConnected ? "Is connected." : $"Is not connected. State is {device.PluginDevice.State}.",
                        device.ToString());
                }

                if (!device.IsConnected)
                {
                    return false;
                }

                // Reached both after a new connect and when the device was already connected, so
                // an existing link also has its MTU requested and its services discovered again.
                device.SetConnectionDetails(
                    ConnectionDetails.ConfiguringConnectionParameters);

                if (!await _mtuService.RequestMtuAsync(device, cancellationToken))
                {
                    return false;
                }

                if (!await _gattDiscoveryService.DiscoverServicesAsync(device, cancellationToken))
                {
                    return false;
                }

                device.SetConnectionDetails(ConnectionDetails.Ok);

                return true;
            }
            catch (DeviceConnectionException e)
            {
                // Plugin connection errors carry native error details; these are stored with the
                // native connection service and tracked with their domain and code.
                _nativeConnectionService.AddErrorDescription(e.DeviceErrorEventArgs);

                Log.Warning(
                    $"Error connecting: {e.DeviceErrorEventArgs.ErrorCode}: {e.DeviceErrorEventArgs.ErrorMessage} {e.DeviceErrorEventArgs.ErrorDomain}.",
                    device.ToString());

                _trackHelper.TrackConnectionError(
                    device,
                    $" {e.DeviceErrorEventArgs.ErrorCode}: {e.DeviceErrorEventArgs.ErrorMessage}",
                    e.DeviceErrorEventArgs.ErrorDomain,
                    e.DeviceErrorEventArgs.ErrorCode);

                return false;
            }
            catch (Exception e)
            {
                Log.Message("Error connecting: " + e.Message, device.ToString());

                // Timeouts and cancellations are only logged; every other exception is tracked
                // with code -1 and an empty domain.
                if ((e is not OperationExceededTimeoutException) && (e is not OperationCanceledException))
                {
                    _trackHelper.TrackConnectionError(device, e.Message, string.Empty, -1);
                }

                return false;
            }
            finally
            {
                // Released on every path once the wait has succeeded, including the early returns
                // inside try.
                GapSemaphore.Release(device.Id, nameof(ConnectAsync));

                _taskHelper.DisposeRegistrations(registrations);
            }
        }

        /// <summary>
        /// Returns true when the device ends up disconnected; GATT is closed both on the early path
        /// when the device is already disconnected and in finally.
        /// </summary>
        public async Task<bool> DisconnectAsync(IDevice device, CancellationToken cancellationToken)
        {
            IList<CancellationTokenRegistration> registrations = null;

            if (device.IsDisconnected)
            {
                _nativeConnectionService.CloseGatt(device);

                return true;
            }

            await GapSemaphore.WaitAsync(device.Id, cancellationToken, nameof(DisconnectAsync));

            try
            {
                var disconnectActiveTokenSource = new TaskCompletionSource<bool>();

                registrations = _taskHelper.RegisterCancellation(
                        disconnectActiveTokenSource,
                        cancellationToken,
                        Timeout,
                        nameof(DisconnectAsync));

                // Checked again after the lock is taken, because another holder may have
                // disconnected the device while this call waited.
                if (device.IsDisconnected)
                {
                    return true;
                }

                Log.Message("Disconnecting.", device.ToString());

                await _taskHelper.WhenAny(
                    _bluetoothLe.Adapter.DisconnectDeviceAsync(device.PluginDevice),
                    disconnectActiveTokenSource);

                Log.Message(
                    device.IsDisconnected ? "Is disconnected." : $"Is not disconnected. It is {device.PluginDevice.State}.",
                    device.ToString());

                // A wait that ended without disconnecting, for example because the token source
                // completed first, is tracked as a result and not thrown.
                if (!device.IsDisconnected)
                {
                    _trackHelper.TrackDisconnectionResult(device, "Not disconnected");
                }

                return device.IsDisconnected;
            }
            catch (Exception e)
            {
                Log.Message("Error disconnecting.", device.ToString());

                _trackHelper.TrackDisconnectionResult(device, e.Message);

                return false;
            }
            finally
            {
                GapSemaphore.Release(device.Id, nameof(DisconnectAsync));

                _nativeConnectionService.CloseGatt(device);

                _taskHelper.DisposeRegistrations(registrations);
            }
        }

        /// <summary>
        /// Requests the MTU and discovers services again on an existing link; a NotTrustworthy
        /// device is reported as configured without any work.
        /// </summary>
        public async Task<bool> UpdateConnectionConfigurationAsync(IDevice device, CancellationToken cancellationToken)
        {
            if (device.ConnectionStatus == ConnectionStatus.NotTrustworthy)
            {
                return true;
            }

            await ConnectionConfigurationSemaphore.WaitAsync(cancellationToken);

            try
            {
                device.SetConnectionDetails(
                    ConnectionDetails.ConfiguringConnectionParameters);

                if (!await _mtuService.RequestMtuAsync(device, cancellationToken))
                {
                    // Disconnects with a default token so the teardown is not cut short by the
                    // caller's token; exceptions from the MTU request or discovery are not caught
                    // here and propagate after the semaphore is released.
                    await DisconnectAsync(device, default);

                    return false;
                }
                
                if (!await _gattDiscoveryService.DiscoverServicesAsync(device, cancellationToken))
                {
                    await DisconnectAsync(device, default);

                    return false;
                }

                device.SetConnectionDetails(ConnectionDetails.Ok);

                return true;
            }
            finally
            {
                ConnectionConfigurationSemaphore.Release();
            }
        }
    }
}
