using System.Text;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.TaskExtension;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using RENBEVIA.Plugin.BLE.Abstractions.Exceptions;
using ICharacteristic = RENBEVIA.Plugin.BLE.Abstractions.Contracts.ICharacteristic;
using IService = RENBEVIA.Plugin.BLE.Abstractions.Contracts.IService;
using IDevice = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

namespace RENBEVIA.Foundation.Bluetooth.GattAccess
{
    /// <summary>
    /// Maps IBleCharacteristic objects to the plugin's ICharacteristic for a device and caches the
    /// result on the device.
    /// </summary>
    internal class NativeCharacteristicProvider: INativeCharacteristicProvider
    {
        private readonly ITaskHelper _taskHelper;

        private SemaphoreSlim GetCharacteristicSemaphore { get; } = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Milliseconds, so characteristic discovery for one service is abandoned after 25 seconds.
        /// </summary>
        private int RetrieveCharacteristicTimeout { get; } = 25000;
        
        public NativeCharacteristicProvider(ITaskHelper taskHelper)
        {
            _taskHelper = taskHelper;
        }
        
        /// <summary>
        ///     This methods gets the ICharacteristic used by the BLE plugin from <see cref="IBleCharacteristic" />
        ///     objects used in RENBEVIA.Foundation.
        ///     It will firstly check if the <see cref="ICharacteristic" /> object is in the local caches, if not then it will
        ///     retrieve it by:
        ///     <para>
        ///         1: if the service of the <see cref="IBleCharacteristic" /> is not in the cache, discover the services</para>
        ///     <para>
        ///         2: discover characteristics of the service and get the <see cref="ICharacteristic" /> we're after.
        ///     </para>
        /// </summary>
        /// <param name="characteristic">The <see cref="IBleCharacteristic" /> object to get ICharacteristic for.</param>
        /// <param name="device">The <see cref="IDevice" /> object where the characteristic is hosted.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">characteristic is <see langword="null" /></exception>
        /// <exception cref="DeviceIsNotConnectedException">device is not connected</exception>
        /// <exception cref="CharacteristicNotFoundException">characteristic is not part of the device</exception>
        /// <exception cref="ServicesNotDiscoveredException">device has no services</exception>
        /// <exception cref="OperationFailedException">Gatt error retrieving services or characteristics</exception>
        public async Task<ICharacteristic> GetCharacteristicAsync(IBleCharacteristic characteristic, IDevice device, CancellationToken cancellationToken)
        {
            // Taken before the try, so a cancelled wait does not reach the finally that releases
            // the semaphore.
            await GetCharacteristicSemaphore.WaitAsync(cancellationToken);
            
            try
            {
                cancellationToken.ThrowIfCancellationRequested();
                Throw.NotConnected(device);

                //Is the ICharacteristic already linked to the IBleCharacteristic locally?
                if (device.Characteristics.ContainsKey(characteristic))
                {
                    device.Characteristics.TryGetValue(characteristic, out var knownPluginCharacteristic);
                    return knownPluginCharacteristic;
                }

                // Services must already be discovered; this method does not discover them itself.
                Throw.NoServices(device);
                
                Log.Message("Getting ICharacteristic for [" + characteristic.Description + "].", device.ToString());

                // In case we did not find the INativeService locally, we need to ask the underlying
                // plugin to search for the INativeService as well.
                foreach (var serviceGuid in characteristic.Service.Ids)
                {
                    foreach (var pluginService in device.Services!)
                    {
                        if (!pluginService.Id.Equals(serviceGuid))
                        {
                            continue;
                        }

                        Log.Message($"Discovered Native Service for {characteristic.Service.Name}: {pluginService.Name} {pluginService.Id}.",
                                    device.ToString());

                        // A plugin exception here is not caught by the inner catch; it goes to the
                        // outer catch and ends the whole search.
                        var nativeCharacteristics = await DiscoverNativeCharacteristics(device,pluginService, cancellationToken);
                        try
                        {
                            // A match also stores the pair in the device cache, so later calls
                            // take the cache path.
                            return FindNativeCharacteristic(characteristic, device, nativeCharacteristics);
                        }
                        catch (CharacteristicNotFoundException)
                        {
                            //CharacteristicNotFound will be thrown when the target charactersitic is not part of the service.
                            //Do nothing, continue with the loop!
                        }
                    }
                }

                //Any Exception has occurred & no characteristics were found
                Throw.NotConnected(device);
                // Reached when no matching service held the characteristic; the NotConnected check
                // just before reports a lost connection instead.
                throw new CharacteristicNotFoundException(characteristic.Description);
            }
            catch (PluginBleException e)
            {
                throw new OperationFailedException(e.Message);
            }
            finally
            {
                GetCharacteristicSemaphore.Release();
            }
        }

        /// <summary>
        /// Add throws on a duplicate key; that is logged as a warning and the existing entry is
        /// kept.
        /// </summary>
        internal void AddCharacteristic(IDevice device, IBleCharacteristic characteristic, ICharacteristic iCharacteristic)
        {
            try
            {
                device.Characteristics.Add(characteristic, iCharacteristic);
            }
            catch (Exception e)
            {
                Log.Warning(e.Message, device.ToString());
            }
        }
        
        /// <summary>
        ///     Get's all the characteristics the service exposes aka provides from the plugin.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="nativeService"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        private async Task<IReadOnlyList<ICharacteristic>> DiscoverNativeCharacteristics(IDevice device, IService nativeService, CancellationToken cancellationToken)
        {
            IList<CancellationTokenRegistration>? registrations = null;
            
            // Holds the global GATT lock, so this discovery also waits for other GATT users across
            // devices.
            await GattSemaphore.WaitAsync(device.Id, cancellationToken, nameof(DiscoverNativeCharacteristics));
            try
            {
                Log.Message(
                    $"Discovering Native Characteristics for Native Service [{nativeService.Id}].",
                    device.ToString());

                var tcs = new TaskCompletionSource<IReadOnlyList<ICharacteristic>>();
                registrations = _taskHelper.RegisterCancellation(tcs, cancellationToken, RetrieveCharacteristicTimeout,
                                                                 name: nameof(DiscoverNativeCharacteristics));
                
                // Checked after the registrations are made; if it throws, the finally still
                // disposes them and releases the lock.
                Throw.NotConnected(device);
                // Throws OperationCanceledException or a timeout error when the tcs completes
                // first.
                var nativeCharacteristics = await _taskHelper.WhenAny(nativeService.GetCharacteristicsAsync(), tcs);
                
                var sb = new StringBuilder();
                foreach (var c in nativeCharacteristics)
                    sb.AppendLine($"Name: {c.Name}, Id: {c.Id}, Properties: {c.Properties}");
                Log.Message(
                    $"Discovered {nativeCharacteristics.Count} Native Characteristics " +
                    $"for Native Service [{nativeService.Id}]: {sb}",
                    device.ToString());
                return nativeCharacteristics;
            }
            finally
            {
                //release the lock as fast as possible
                GattSemaphore.Release(device.Id, nameof(DiscoverNativeCharacteristics));
                                          
                //CTSRegistrations from a canceled task need to be disposed to not have memory leaks
                _taskHelper.DisposeRegistrations(registrations);
            }
        }
        
        /// <summary>
        /// Characteristic ids are tried in their own order, and the first native match is cached
        /// and returned.
        /// </summary>
        private ICharacteristic FindNativeCharacteristic(IBleCharacteristic characteristic, IDevice device, IReadOnlyList<ICharacteristic> nativeCharacteristics)
        {
            foreach (var id in characteristic.Ids)
            {
                foreach (var nativeCharacteristic in nativeCharacteristics)
                {
                    if (!nativeCharacteristic.Id.Equals(id))
                    {
                        continue;
                    }

                    Log.Message($"Got new ICharacteristic for [{characteristic.Description}].", device.ToString());

                    AddCharacteristic(device, characteristic, nativeCharacteristic);

                    return nativeCharacteristic;
                }
            }
            
            //Throw exception if it wasn't found in the above step
            Throw.NotConnected(device);
            // The caller catches this to move on to the next service.
            throw new CharacteristicNotFoundException(characteristic.Description);
        }
    }
}
