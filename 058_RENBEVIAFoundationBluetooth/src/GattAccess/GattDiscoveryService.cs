/*
 * Discovers a connected device's GATT services and caches them in device.Services. A non-empty
 * cached list is returned at once; otherwise discovery runs under an instance-wide semaphore,
 * refreshes the plugin's device cache when the device asks for it, and races the plugin's
 * GetServicesAsync against a TaskCompletionSource tied to the caller's token and a timeout. A
 * plugin exception is rethrown as OperationFailedException; any other failure, including an empty
 * result, resets device.Services to an empty list and rethrows. In every case the registrations
 * are disposed and the semaphore is released.
 */
using System.Text;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Tracking;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.TaskExtension;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using RENBEVIA.Plugin.BLE.Abstractions.Exceptions;
using IService = RENBEVIA.Plugin.BLE.Abstractions.Contracts.IService;
using IDevice = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

namespace RENBEVIA.Foundation.Bluetooth.GattAccess
{
    internal class GattDiscoveryService: IGattDiscoveryService
    {
        private readonly ITaskHelper _taskHelper;
        private readonly ITrackHelper _trackHelper;
        
        /// <summary>
        /// Timeout handed to RegisterCancellation for the discovery race; its unit is set by that
        /// helper.
        /// </summary>
        private const int ServiceDiscoveryTimeout = 21000;
        /// <summary>
        /// Belongs to this instance, so discoveries through the same service object run one at a
        /// time, whatever device they target.
        /// </summary>
        private SemaphoreSlim DiscoverySemaphore { get; } = new SemaphoreSlim(1, 1);
        
        public GattDiscoveryService(ITaskHelper taskHelper, ITrackHelper trackHelper)
        {
            _taskHelper = taskHelper;
            _trackHelper = trackHelper;
        }
        
        /// <summary>Discovers services that the device exposes.</summary>
        /// <param name="device">The device containing the services to retrieve.</param>
        /// <param name="cancellationToken">Pass a <see cref="System.Threading.CancellationToken" /> to cancel the operation.</param>
        /// <returns>
        ///     <see langword="true" /> if service discovery succeeded <see langword="false" /> otherwise.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">device is <see langword="null" /></exception>
        /// <exception cref="DeviceIsDisconnectedException">device is disconnected</exception>
        public async Task<bool> DiscoverServicesAsync(IDevice device, CancellationToken cancellationToken)
        {
            // Declared outside the try so the finally block can dispose it; it is still null if a
            // failure happens before registration.
            IList<CancellationTokenRegistration>? registrations = null;
            // Runs before the lock, so a disconnected device fails without waiting on other
            // discoveries.
            Throw.NotConnected(device);

            // A non-empty cache counts as discovered and bypasses the lock entirely; null or empty
            // falls through to a fresh discovery.
            if (device.Services != null && device.Services.Count != 0)
            {
                return true;
            }
            
            // Acquired before the try, so a cancellation while waiting throws without reaching the
            // finally and therefore without releasing.
            await DiscoverySemaphore.WaitAsync(cancellationToken);
            try
            {
                Log.Message("Discovering Services.", device.ToString());

                if (device.RefreshCacheOnReconnection)
                {
                    Log.Message("Need to refresh cache before discovering services.", device.ToString());
                    device.PluginDevice.RefreshDeviceCache();
                    // Cleared right after the refresh, so only the first discovery after a
                    // reconnection refreshes the cache.
                    device.RefreshCacheOnReconnection = false;
                }

                // Exceptions might be thrown / or does not recover even with a timeout registration because of a bug in Windows
                // WinRTs CBluetoothLEDevice.GetGattServiceForUuidAsync() which is used by the plugin throws an unhandled exception
                var tcs = new TaskCompletionSource<IReadOnlyList<IService>>();
                // The registrations bind tcs to the token and the timeout, giving WhenAny a second
                // task that can finish if the plugin call stalls.
                registrations = _taskHelper.RegisterCancellation(tcs, cancellationToken, ServiceDiscoveryTimeout,
                                                                 name: nameof(DiscoverServicesAsync));
                        
                var discoveredServices = await _taskHelper.WhenAny(device.PluginDevice.GetServicesAsync(cancellationToken), tcs);

                // A null or empty result is treated as a failure; the exception lands in the
                // general catch, which empties device.Services.
                if (discoveredServices == null || discoveredServices.Count == 0)
                {
                    throw new NoServicesAvailableException(device.Services);
                }
                
                var sb = new StringBuilder();
                foreach (var service in discoveredServices)
                {
                    sb.AppendLine($"Name: {service.Name}, Id: {service.Id}");
                }
                Log.Message($"Discovered {discoveredServices.Count} services: {sb}", device.ToString());

                device.Services = discoveredServices;
                return true;
            }
            catch (PluginBleException e)
            {
                // Only the message is carried over; the plugin exception object and its stack are
                // not kept.
                throw new OperationFailedException(e.Message);
            }
            catch (Exception)
            {
                Log.Message("Error discovering services.", device.ToString());
                // Leaving an empty list makes the cache check at the top fail, so the next call
                // tries discovery again.
                device.Services = new List<IService>();
                throw;
            }
            finally
            {
                Log.Message("Leaving Discover Services.", device.ToString());
                
                _taskHelper.DisposeRegistrations(registrations);
                // Released last, after the registrations are disposed.
                DiscoverySemaphore.Release();
            }
        }
    }
}
