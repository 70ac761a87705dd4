using System.Runtime.CompilerServices;
using System.Text;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.TaskExtension;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using RENBEVIA.Plugin.BLE.Abstractions.EventArgs;
using RENBEVIA.Plugin.BLE.Abstractions.Exceptions;
using ICharacteristic = RENBEVIA.Plugin.BLE.Abstractions.Contracts.ICharacteristic;
using IDevice = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

namespace RENBEVIA.Foundation.Bluetooth.GattAccess
{
    /// <summary>
    ///     Class that handles subscriptions to characteristics, it updates the underlying plugin's subscriptions-count aka
    ///     handles subscribers.
    /// </summary>
    internal class Subscriptions: ISubscriptions
    {
        private IDevice Device { get; }
        /// <summary>
        /// Key present means notifications were started for that characteristic; the list holds app
        /// handlers, possibly empty.
        /// </summary>
        public IDictionary<IBleCharacteristic, List<EventHandler<CharacteristicEventArgs>>> Listeners { get;
            internal set; }
        public List<ICharacteristic> NativeCharacteristics { get; internal set; }

        /// <summary>
        /// Guards Listeners and NativeCharacteristics in the methods that take it; SemaphoreSlim is
        /// not re-entrant, so those methods must not call each other while holding it.
        /// </summary>
        private SemaphoreSlim DictionarySemaphore { get; } = new(1, 1);
        /// <summary>
        /// Serialises subscribe and unsubscribe so start and stop updates are never interleaved.
        /// </summary>
        private SemaphoreSlim SubscriptionsSemaphore { get; } = new(1, 1);
        private readonly ICharacteristicsConverter _characteristicsConverter;
        private EventHandler<CharacteristicUpdatedEventArgs> NotificationReceivedEventHandler { get; }

        public Subscriptions(IDevice device, 
                             EventHandler<CharacteristicUpdatedEventArgs> eventHandler,
                             ICharacteristicsConverter characteristicsConverter)
        {
            _characteristicsConverter = characteristicsConverter;
            Device = device;
            NotificationReceivedEventHandler = eventHandler;
            Listeners = new Dictionary<IBleCharacteristic, List<EventHandler<CharacteristicEventArgs>>>();
            NativeCharacteristics = new List<ICharacteristic>();
        }
        
        /// <summary>
        ///     Cleans up the local caches and subscription maps, required when a
        ///     device is e.g. disposed.
        /// </summary>
        public void CleanUp()
        {
            // Blocks synchronously; calling this while DictionarySemaphore is held on the same
            // path would deadlock.
            DictionarySemaphore.Wait();

            try
            {
                // Returns early, but the finally still clears Listeners even when there are no
                // native characteristics.
                if (NativeCharacteristics.Count == 0) return;
                
                var log = new StringBuilder("Removing ValueUpdated callback for: ");
                
                // Iterates a copy so the loop is unaffected by changes to the list.
                foreach (var nativeCharacteristic in NativeCharacteristics.ToList())
                {
                    log.Append(_characteristicsConverter.ToBleCharacteristic(nativeCharacteristic).Description + "; ");
                    nativeCharacteristic.ValueUpdated -= NotificationReceivedEventHandler;
                    nativeCharacteristic.ValueUpdated += null;
                }

                Log.Message(log.ToString(), Device.ToString());
            }
            catch (Exception e)
            {
                Log.Exception(e, null, default, Settings.ToHeader(Device.Id));
            }
            finally
            {
                // Caches are cleared even if unhooking failed, so the object is always left empty.
                NativeCharacteristics?.Clear();
                Listeners?.Clear();
                DictionarySemaphore.Release();
            }
        }
        
        /// <summary>
        ///     Restores the subscriptions by creating iterating through the Listeners-map & restoring the subscriptions by
        ///     calling SubscribeAsync.
        ///     This is mendatory if AutoReconnect is not active and the user wants to use PollingIntervalThreshold to limit
        ///     subscriptions countafter a time.
        /// </summary>
        /// <returns></returns>
        public async Task RestoreSubscriptionsAsync(CancellationToken cancellationToken)
        {
            //Create a copy of the Listenermap
            var originalListeners = new Dictionary<IBleCharacteristic, List<EventHandler<CharacteristicEventArgs>>>(Listeners);

            // After this every characteristic counts as unsubscribed, so SubscribeAsync starts
            // updates again for each one.
            CleanUp();

            //We iterate not through the Listeners-map, but through the copied map. 
            //If we would iterate through the Listeners-map, this would result in an infinite loop!
            foreach (var listener in originalListeners)
            {
                var characteristic = listener.Key;

                // Each handler is re-added one at a time; the first starts updates and the rest
                // are added to the list.
                foreach (var handler in listener.Value)
                {
                    //await of SubscribeAsync is intended. Sequential!
                    try
                    {
                        await SubscribeAsync(characteristic, handler, cancellationToken);
                    }
                    catch (Exception e)
                    {
                        Log.Exception(e, null, default);
                    }
                }
            }
        }
        
        /// <summary>
        /// Takes a snapshot under DictionarySemaphore and dispatches outside it, so changes made
        /// while dispatching do not affect the loop.
        /// </summary>
        public void InvokeListeners(CharacteristicEventArgs args)
        {
            //The updates were already received! InvokeAsyncSafe each subscriber
            // something like a Linq.ToImmutableList() could help to make this code easier (and thread safe)
            List<(IBleCharacteristic Key, List<EventHandler<CharacteristicEventArgs>> Handlers)> keys;
            DictionarySemaphore.Wait();
            try
            {
                keys = Listeners.Select(kv => (kv.Key, kv.Value.ToList())).ToList();
            }
            finally
            {
                DictionarySemaphore.Release();
            }
            foreach (var (key, listeners) in keys)
            {
                // Matches when any id of the characteristic equals the id of the update.
                if (!key.Ids.Any(id => id.Equals(args.Id)))
                {
                    continue; 
                }

                foreach (var listener in listeners.ToList())
                {
                    // Each handler runs through InvokeAsyncSafe; this method does not await or
                    // catch handler results.
                    listener.InvokeAsyncSafe(this, args);
                }
            }
        }
        
        public async Task<bool> SubscribeAsync(
            IBleCharacteristic characteristic,
            EventHandler<CharacteristicEventArgs> listener, 
            CancellationToken cancellationToken,
            [CallerMemberName] string memberName = "")
        {
            await SubscriptionsSemaphore.WaitAsync(cancellationToken);
            
            try
            {
                Log.Message(memberName + " subscribes to [" + characteristic.Description + "].", 
                            Device.ToString());

                //Characteristic is already subscribed, this means a notification was already sent!
                //If this is the case, just register the callback and warn the caller the characteristic hasn't just started notifying
                if (IsCharacteristicSubscribed(characteristic))
                {
                    Log.Message($"{characteristic.Description}] is already subscribed, add listener {listener.Target} {listener.GetHashCode()}.", Device.ToString());
                    AddListener(characteristic, listener);
                    return true;
                }
                
                //characteristics have not subscribed to notifications before.
                //add callback to start updates and listener map
                Log.Message($"[{characteristic.Description}] is not subscribed, we need to start updates first." +
                            $"  {listener.GetHashCode()}", Device.ToString());
                
                // Passes the shared handler to the device; app listeners are reached through
                // InvokeListeners.
                var result = await Device.StartUpdatesAsync(characteristic, NotificationReceivedEventHandler, cancellationToken);

                if (!result.Success)
                {
                    // On failure nothing is recorded, so a later call tries to start updates
                    // again.
                    return false;
                }
                
                // The characteristic must be added first, because AddListener throws for a
                // characteristic that is not subscribed.
                AddCharacteristic(characteristic, result.Characteristic);
                AddListener(characteristic, listener);
                return true;
            }
            catch (PluginBleException e)
            {
                throw new OperationFailedException(e.Message);
            }
            finally
            {
                SubscriptionsSemaphore.Release();
            }
        }
        
        public async Task<bool> UnsubscribeAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicEventArgs> listener, CancellationToken cancellationToken, [CallerMemberName] string memberName = "")
        {
            await SubscriptionsSemaphore.WaitAsync(cancellationToken);
            try
            {
                Log.Message($"{memberName} unsubscribes from [{characteristic.Description}] {listener.GetHashCode()}.", Device.ToString());
                // Throws CharacteristicIsNotSubscribedException when the characteristic was never
                // subscribed.
                RemoveListener(characteristic, listener);

                // Other handlers remain, so device notifications stay on.
                if (HasListeners(characteristic)) //have we removed all subscribers?
                {
                    return true;
                }
                
                
                // Stopping only after the last listener is gone keeps notifications running for
                // other listeners.
                var result = await Device.StopUpdatesAsync(characteristic, NotificationReceivedEventHandler, cancellationToken);
                if (result.Success)
                {
                    // On failure the now empty entry stays, so the characteristic still counts as
                    // subscribed with no listeners.
                    RemoveCharacteristic(characteristic);
                    UnsubscribeFromCallback(result.Characteristic);
                }

                return result.Success;
            }
            catch (PluginBleException e)
            {
                throw new OperationFailedException(e.Message);
            }
            finally
            {
                SubscriptionsSemaphore.Release();
            }
        }
        
        /// <summary>
        ///     Adds a <see cref="ICharacteristic"/> and <see cref="IBleCharacteristic"/> to the <see cref="Subscriptions.Listeners"/> and <see cref="Subscriptions.NativeCharacteristics"/> maps
        /// </summary>
        /// <param name="characteristic">A <see cref="IBleCharacteristic"/> to record as subscribed</param>
        /// <param name="iCharacteristic">A <see cref="ICharacteristic"/> to record as subscribed</param>
        /// <returns></returns>
        internal bool AddCharacteristic(IBleCharacteristic characteristic, ICharacteristic iCharacteristic)
        {
            // Blocks synchronously while SubscribeAsync holds SubscriptionsSemaphore; the two
            // locks are always taken in that order.
            DictionarySemaphore.Wait();
            try
            {
                // Always true: a duplicate is not an error, and the native characteristic is not
                // added a second time.
                if (IsCharacteristicSubscribed(characteristic)) //don't add characteristics twice, it's already subscribed!
                {
                    Log.Message(characteristic.Description + "] is already subscribed, do not add.", Device.ToString());
                    return true;
                }

                Listeners.Add(characteristic, new List<EventHandler<CharacteristicEventArgs>>());
                NativeCharacteristics.Add(iCharacteristic);
                Log.Message(
                    $"Characteristic [{characteristic.Description}] is now subscribed. ID = {iCharacteristic.Id}",
                    Device.ToString());
                return true;
            }
            finally
            {
                DictionarySemaphore.Release();
            }
        }
        
        /// <summary>
        /// Returns false for a duplicate handler; delegate equality compares target and method.
        /// </summary>
        internal bool AddListener(IBleCharacteristic characteristic, EventHandler<CharacteristicEventArgs> handler)
        {
            DictionarySemaphore.Wait();
            try
            {
                //if the characteristic is currently NOT subscribed, you cannot add a listener. If the user passed a wrong characteristic, this is an invalid operation
                if (!IsCharacteristicSubscribed(characteristic))
                {
                    Log.Error(
                        $"{characteristic.Description}] is not subscribed. Cannot add listener {handler} Handler = {handler.GetHashCode()}.",
                        Device.ToString());
                    throw new CharacteristicIsNotSubscribedException(characteristic.Description);
                }

                //add the listener, but only if it was not already added!
                if (!Listeners[characteristic].Any(h => h.Equals(handler)))
                {
                    Listeners[characteristic].Add(handler);
                    Log.Message(
                        $"Listener {handler.Target} was added for [{characteristic.Description}] Handler = {handler.GetHashCode()}.",
                        Device.ToString());
                    return true;
                }

                Log.Message(
                    $"Listener {handler.Target} was already added for [{characteristic.Description}] Handler = {handler.GetHashCode()}.",
                    Device.ToString());
                return false;
            }
            finally
            {
                DictionarySemaphore.Release();
            }
        }
        
        /// <summary>
        ///     Determines whether or not the <see cref="IBleCharacteristic" /> has subscribers.
        /// </summary>
        /// <param name="characteristics">The <see cref="IBleCharacteristic" /></param>
        /// <returns>
        ///     <see langword="true" /> if the characteristic has one or more subscribers, <see langword="false" /> otherwise.
        /// </returns>
        internal bool HasListeners(IBleCharacteristic characteristics)
        {
            // A characteristic that is not subscribed counts as having no listeners instead of
            // throwing.
            if (!IsCharacteristicSubscribed(characteristics))
            {
                return false;
            }

            var hasListeners = Listeners[characteristics].Count > 0;
            if (hasListeners)
            {
                Log.Message(characteristics.Description + " has listeners.", Device.ToString());
            }

            return hasListeners;
        }

        /// <summary>
        ///     Whether or not the characteristic has been subscribed to yet on a device.
        /// </summary>
        /// <param name="characteristic"><see cref="IBleCharacteristic"/> to check</param>
        /// <returns>bool</returns>
        internal bool IsCharacteristicSubscribed(IBleCharacteristic characteristic)
        {
            return Listeners.ContainsKey(characteristic);
        }

        internal bool IsListenerSubscribed(IBleCharacteristic characteristic, EventHandler<CharacteristicEventArgs> handler)
        {
            if (!IsCharacteristicSubscribed(characteristic)) //throw exception because this may be due to a user calling the sdk incorrectly!
            {
                throw new CharacteristicIsNotSubscribedException(characteristic.Description);
            }
            
            var isSubscribed = Listeners[characteristic].Contains(handler);

            if (!isSubscribed)
            {
                Log.Message(
                    $"{handler.Target} was not subscribed to [{characteristic.Description}] Handler = {handler.GetHashCode()}.",
                    Device.ToString());
            }

            return isSubscribed;
        }

        /// <summary>
        /// Removes only the Listeners entry; the native list is cleaned up separately by
        /// UnsubscribeFromCallback.
        /// </summary>
        internal bool RemoveCharacteristic(IBleCharacteristic characteristic)
        {
            if (!IsCharacteristicSubscribed(characteristic)) //already unsubscribed, no need to remove it
            {
                return true;
            }

            DictionarySemaphore.Wait();
            try
            {
                Listeners.Remove(characteristic);
            }
            finally
            {
                DictionarySemaphore.Release();
            }
            return !IsCharacteristicSubscribed(characteristic);
        }
        
        /// <summary>
        /// Takes DictionarySemaphore only for the removal and relies on the caller holding
        /// SubscriptionsSemaphore.
        /// </summary>
        internal bool RemoveListener(IBleCharacteristic characteristic, EventHandler<CharacteristicEventArgs> handler)
        {
            if (!IsCharacteristicSubscribed(characteristic)) //throw exception because this may be due to a dev calling the sdk incorrectly!
            {
                throw new CharacteristicIsNotSubscribedException(characteristic.Description);
            }
            
            // Returns false when the handler is absent; the caller still checks whether any
            // listeners remain.
            if (!IsListenerSubscribed(characteristic, handler)) //already unsubscribed, no need to remove it
            {
                return false;
            }
            
            DictionarySemaphore.Wait();
            try
            {
                Listeners[characteristic].Remove(handler);
            }
            finally
            {
                DictionarySemaphore.Release();
            }
            Log.Message(
                $"{handler.Target} was removed from [{characteristic.Description}] Handler = {handler.GetHashCode()}.",
                Device.ToString());
            
            if (!HasListeners(characteristic))
            {
                Log.Message($"No one is listening to [{characteristic.Description}] anymore.", Device.ToString());
            }

            return true;
        }
        
        /// <summary>
        /// Unhooks every cached native characteristic with the same id, then removes the given
        /// instance from the list.
        /// </summary>
        private void UnsubscribeFromCallback(ICharacteristic characteristic)
        {
            var log = new StringBuilder();
            log.Append("Removing ValueUpdated callback for: ");
            
            // Lazy query; it is enumerated before the Remove below changes the list.
            var chars = NativeCharacteristics.Where(c => c.Id.Equals(characteristic.Id));

            foreach (var c in chars)
            {
                log.Append(_characteristicsConverter.ToBleCharacteristic(characteristic).Description + " ;");
                c.ValueUpdated -= NotificationReceivedEventHandler;
                c.ValueUpdated += null;
            }
            
            NativeCharacteristics.Remove(characteristic);
            Log.Message(log.ToString(), Device.ToString());
        }
    }
}
