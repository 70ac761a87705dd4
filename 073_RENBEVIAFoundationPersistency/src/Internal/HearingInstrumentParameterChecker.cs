/*
 * Keeps hearing-instrument parameter values in an in-memory dictionary, optionally backed by a
 * configuration service, and reports on each read whether the value matches the currently active
 * checksum. A read checks the dictionary first, then loads from the service and caches the result,
 * and otherwise falls back to the key's default value. Writes update the dictionary and then the
 * service, and deletes remove from both. A single-slot semaphore serializes every dictionary
 * change, and the active checksum is read from that same dictionary under a special key, so it
 * only counts once it has been stored or loaded through this class.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Persistency.Internal
{
    internal class HearingInstrumentParameterChecker : IHearingInstrumentParameterChecker
    {
        #region Properties
        /// <summary>
        /// The services log header.
        /// </summary>
        private const string Header = "[Persistency]";
        
        /// <summary>
        /// The key-value semaphore.
        /// </summary>
        private readonly SemaphoreSlim _keyValueAccessSemaphore;

        /// <summary>
        /// The internal cache for <see cref="HearingInstrumentParameter{T}"/>s based on their keys.
        /// </summary>
        private readonly IDictionary<HearingInstrumentParameterKey<object>, HearingInstrumentParameter<object>> _internalCache;

        /// <summary>
        /// Optional; when it is null, values live only in the dictionary of this instance and reads
        /// that miss fall back to key defaults.
        /// </summary>
        private readonly IConfigurationService? _configurationService;

        /// <summary>
        /// Every ConfigurationKey this class builds pairs this name with key.Id.
        /// </summary>
        public string ServiceName => "Foundation_Persistency";

        /// <summary>
        /// Checksum that would not be present.
        /// </summary>
        private const int InvalidChecksum = -1;
        #endregion

        public HearingInstrumentParameterChecker(IConfigurationService? configurationService = null)
        {
            _internalCache = new Dictionary<HearingInstrumentParameterKey<object>, HearingInstrumentParameter<object>>();
            // One slot, so at most one caller works on the dictionary at a time; SemaphoreSlim is
            // not reentrant, so code running while it is held, such as GetChecksum, must not wait
            // on it again.
            _keyValueAccessSemaphore = new SemaphoreSlim(1, 1);
            _configurationService = configurationService;
            if (_configurationService == null)
            {
                Log.Warning($"{Header} No IConfigurationService available.");
            }
        }
        
        #region Validation and Get Values
        /// <inheritdoc />
        public async ValueTask<HearingInstrumentParameterAvailability<T>> GetValueAvailabilityAsync<T>(
            HearingInstrumentParameterKey<T> key,
            CancellationToken cancellationToken)
        {
            // Cancellation and CheckKey run before the semaphore and the try block, so a null key
            // throws ArgumentNullException to the caller instead of becoming an unavailable
            // result.
            cancellationToken.ThrowIfCancellationRequested();

            /*** Argument Checks ***/
            CheckKey(key);
            /*** Get ***/
            await EnterKeyValueSemaphore(cancellationToken);
            // The wait sits outside this try, so if it is cancelled, the finally does not release
            // a slot that was never taken.
            try
            {
                /*** Current active checksum ***/
                int checksum = GetChecksum(key.Side, key.Guid, cancellationToken);

                // Availability is true when the stored value has no checksum, or when an active
                // checksum is cached and equals it; e.g. active 42 with stored 42 gives true,
                // stored 41 gives false, and with no active checksum (-1) only checksum-free
                // values are available.
                if (_internalCache.ContainsKey(key))
                {
                    var value = (HearingInstrumentParameter<T>)_internalCache[key];
                    Log.Message($"{Header} From Cache: {key.Key} - {key.Guid} - {value.Value} - {key.ProgramSlot} - {(value.Checksum != null ? value.Checksum.ToString() : "Independent")}.");

                    /*** Build content ***/
                    return new HearingInstrumentParameterAvailability<T>((value.Checksum == null || checksum != InvalidChecksum && Equals(checksum, value.Checksum)), value);
                } 
                
                if (_configurationService != null)
                {
                    /*** Load from ConfigurationService ***/
                    var configKey = new ConfigurationKey<HearingInstrumentParameter<T>>(ServiceName, key.Id, key.DefaultValue);
                    HearingInstrumentParameter<T> value = await _configurationService.GetConfiguration(configKey);
                    Log.Message($"{Header} From Service: {key.Key} - {key.Guid} - {value.Value} - {key.ProgramSlot} - {(value.Checksum != null ? value.Checksum.ToString() : "Independent")}.");
                    // Caching the loaded value lets later reads of this key skip the service; the
                    // ContainsKey miss above, taken under the semaphore, keeps Add from meeting a
                    // duplicate.
                    _internalCache.Add(key, value);

                    /*** Build content ***/
                    return new HearingInstrumentParameterAvailability<T>((value.Checksum == null || checksum != InvalidChecksum && Equals(checksum, value.Checksum)), value);
                }
                
                // Without a service, the default is returned but not cached, so each such read
                // repeats this path.
                Log.Message($"{Header} From Default: {key.Key} - {key.Guid} - {key.DefaultValue.Value} - {key.ProgramSlot} - {(key.DefaultValue.Checksum != null ? key.DefaultValue.Checksum.ToString() : "Independent")}.");

                /*** Build content ***/
                return new HearingInstrumentParameterAvailability<T>(
                    (key.DefaultValue.Checksum == null ||
                     checksum != InvalidChecksum && Equals(checksum, key.DefaultValue.Checksum)), key.DefaultValue);
            }
            catch (OperationCanceledException)
            {
                // Cancellation propagates instead of being logged and swallowed by the general
                // catch below.
                throw;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                // Any other failure, including a stored checksum that is not an int in
                // GetChecksum, yields the key's default marked unavailable.
                return new HearingInstrumentParameterAvailability<T>(false, key.DefaultValue);
            }
            finally
            {
                LeaveKeyValueSemaphore();
            }
        }
        
        #endregion
        
        #region Store

        /// <summary>
        /// Stores a <see cref="HearingInstrumentParameter{T}"/> in the cache and, if available, in the configuration service.
        /// </summary>
        /// <param name="key">The <see cref="HearingInstrumentParameterKey{T}"/> to store the value for.</param>
        /// <param name="value">The <see cref="HearingInstrumentParameter{T}"/> to store.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to observe.</param>
        /// <typeparam name="T">The generic used.</typeparam>
        /// <returns>Whether the value was stored.</returns>
        public async Task<bool> SetValueAsync<T>(HearingInstrumentParameterKey<T> key, HearingInstrumentParameter<T> value, CancellationToken cancellationToken)
        {
            // The null checks run before the semaphore is taken, so invalid arguments throw to the
            // caller without touching the cache.
            cancellationToken.ThrowIfCancellationRequested();

            /*** Checks ***/
            CheckKey(key);
            CheckValue(value);

            /*** Set ***/
            await EnterKeyValueSemaphore(cancellationToken);
            try
            {
                if (_internalCache.ContainsKey(key))
                {
                    Log.Message($"{Header} Update Cache: {key.Key} - {key.Guid} - {value.Value} - {key.ProgramSlot} - {(value.Checksum != null ? value.Checksum.ToString() : "Independent")}.");
                    _internalCache[key] = value;
                }
                else
                {
                    Log.Message($"{Header} Add to Cache: {key.Key} - {key.Guid} - {value.Value} - {key.ProgramSlot} - {(value.Checksum != null ? value.Checksum.ToString() : "Independent")}.");
                    _internalCache.Add(key, value);
                }

                // Without a service, the cached value is the only copy and the call reports
                // success.
                if (_configurationService == null)
                    return true;
                
                Log.Message($"{Header} Update Service: {key.Key} - {key.Guid} - {value.Value} - {key.ProgramSlot} - {(value.Checksum != null ? value.Checksum.ToString() : "Independent")}.", "", 0);
                var configKey = new ConfigurationKey<HearingInstrumentParameter<T>>(ServiceName, key.Id, key.DefaultValue);
                // The service write happens while the semaphore is still held, so other cache
                // operations wait for it; if it throws, the dictionary already holds the new value
                // while false is returned.
                await _configurationService.SetConfiguration(configKey, value);
                
                return true;
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return false;
            }
            finally
            {
                LeaveKeyValueSemaphore();
            }
        }

        /// <summary>
        /// The cache removal takes the semaphore, awaited without the token, so the token is not
        /// checked. A null key is not rejected here; the exception it causes is logged and swallowed.
        /// </summary>
        public async Task DeleteValueAsync<T>(HearingInstrumentParameterKey<T> key, CancellationToken cancellationToken)
        {
            try
            {
                await EnterKeyValueSemaphore(CancellationToken.None);
                try
                {
                    if (_internalCache.ContainsKey(key))
                    {
                        Log.Message($"{Header} Delete Cache: {key.Key} - {key.Guid} - {key.ProgramSlot}.");
                        _internalCache.Remove(key);
                    }
                }
                finally
                {
                    LeaveKeyValueSemaphore();
                }

                // The semaphore is already released here, so the service calls below are not
                // serialized with other cache operations.
                if (_configurationService == null)
                    return;
                
                var configKey = new ConfigurationKey<HearingInstrumentParameter<T>>(ServiceName, key.Id, key.DefaultValue);

                // Only an entry the service reports as present is deleted; otherwise just a
                // message is logged.
                if (await _configurationService.ContainsConfiguration(configKey))
                {
                    await _configurationService.DeleteConfiguration(configKey);
                    Log.Message($"{Header} Deleted: {key.Key} - {key.Guid} - {key.ProgramSlot}.");
                }
                else
                {
                    Log.Message($"{Header} No need to delete [{key.Key} - {key.Guid} - {key.ProgramSlot}] as it does not exist.");
                }
            }
            catch (Exception e)
            {
                // Every failure, service errors included, is logged and swallowed, so callers
                // cannot tell from this method whether the delete happened.
                Log.Exception(e);
            }
        }

        #endregion
        
        #region Checks
        /// <summary>
        /// Checks if a <see cref="HearingInstrumentParameterKey{T}"/> is valid.
        /// </summary>
        /// <param name="key">The <see cref="HearingInstrumentParameterKey{T}"/> to check.</param>
        /// <typeparam name="T">The generic used.</typeparam>
        private static void CheckKey<T>(HearingInstrumentParameterKey<T> key)
        {
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key), $"Parameter key is null");
            }
        }
        
        /// <summary>
        /// Checks if a <see cref="HearingInstrumentParameter{T}"/> is valid.
        /// </summary>
        /// <param name="value">The <see cref="HearingInstrumentParameter{T}"/> to check.</param>
        /// <typeparam name="T">The generic used.</typeparam>
        private static void CheckValue<T>(HearingInstrumentParameter<T> value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value), "Value is null");
            }
        }
        #endregion

        #region Mutex
        /// <summary>
        /// 'Entering' the key-value semaphore.
        /// </summary>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to observe.</param>
        private async Task EnterKeyValueSemaphore(CancellationToken cancellationToken)
        {
            // A cancelled wait throws OperationCanceledException without taking the slot, which is
            // why callers enter before their try blocks.
            await _keyValueAccessSemaphore.WaitAsync(cancellationToken);
        }

        /// <summary>
        /// Attempts to get the current checksum from the in-memory cache.
        /// </summary>
        private int GetChecksum(Side side, Guid guid, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            // The active checksum is an ordinary dictionary entry keyed per side and guid; it is
            // only ever read from the dictionary, never fetched from the service here.
            var checksumKey = HearingInstrumentParameterKeys.CurrentlyActiveChecksum(side, guid);
            if (_internalCache.ContainsKey(checksumKey))
            {
                // The cast throws if the stored Value is not an int, and GetValueAvailabilityAsync
                // catches that.
                return (int)_internalCache[checksumKey].Value;
            }
            
            Log.Message($"{Header} No Checksum cached.");
            // Same value as InvalidChecksum, which callers compare against to treat the checksum
            // as unknown.
            return -1;
        }

        /// <summary>
        /// 'Freeing' the key-value semaphore.
        /// </summary>
        internal void LeaveKeyValueSemaphore()
        {
            try
            {
                // Releasing beyond the single slot throws SemaphoreFullException; it is logged
                // rather than rethrown, so the calling finally block does not replace the method's
                // own result or exception.
                _keyValueAccessSemaphore.Release();
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }
        #endregion
    }
}
