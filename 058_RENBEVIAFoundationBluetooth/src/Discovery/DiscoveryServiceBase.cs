/*
 * Finds hearing aids over BLE by running two searches side by side: a scan whose advertisements
 * are merged per device and filtered through a blacklist and a watchlist, and a poll of
 * system-paired devices that connects to each one and reads it out. Devices that pass are kept in
 * AvailableDevices and passed to the caller's found callback. A lost connection removes the device
 * and triggers the disappeared callback. One semaphore makes advertisement and lost-link handling
 * take turns, because both read and change the shared sets. A second method looks up known devices
 * by id, and platform subclasses supply the native lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Converter;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.GapAccess;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using RENBEVIA.Plugin.BLE.Abstractions.EventArgs;
using IDevice = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

namespace RENBEVIA.Foundation.Bluetooth.Discovery
{
    internal abstract class DiscoveryServiceBase : IDiscoveryService
    {
        #region Private Fields

        /// <summary>
        /// Allows one advertisement or lost link at a time, so the blacklist, watchlist and
        /// AvailableDevices checks and updates for one device finish before the next event reads
        /// them. The bonded poll does not take it: it would hold advertisements back for each
        /// bonded aid out of reach until its connect times out.
        /// </summary>
        private readonly SemaphoreSlim _deviceDiscoverySemaphoreSlim = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Parser and factory are shared by the scan and the bonded poll: the parser reads
        /// advertisement records, and the factory wraps plugin devices as IDevice.
        /// </summary>
        private readonly IHearingAidProfileService _hearingAidProfileService;
        private readonly IAdvertisingDataParser _advertisingDataParser;
        private readonly IDeviceFactory _deviceFactory;

        /// <summary>
        /// Set by the discovery methods and read by the event handlers, so they must be assigned
        /// before scanning starts.
        /// </summary>
        private Action<IDevice>? _onAvailableDeviceDisconnected;
        private Action<IDevice>? _onAvailableDeviceFound;

        /// <summary>
        /// The token of the current discovery run, kept in a field so event handlers can pass it to
        /// the connects and reads they start.
        /// </summary>
        protected CancellationToken FindHearingAidsToken;

        private readonly IAdapter _adapter;

        #endregion

        #region Settings

        /// <summary>
        /// An advertisement whose RSSI is strictly below this value puts the device on the
        /// watchlist; for example, -201 is watched and -200 is not.
        /// </summary>
        private static int RssiThreshold => -200;

        /// <summary>
        /// Assigned to the adapter before each scan; the scan itself ends only through the
        /// cancellation token.
        /// </summary>
        private static int ScanTimeout => 250000000;

        #endregion

        #region Native Methods

        /// <summary>
        /// Platform hooks: count of paired aids, the bonded check for an id, turning a discovered
        /// device's collected records into a list, and looking up a plugin device by id.
        /// </summary>
        protected internal abstract int GetNumberOfSystemPairedHearingAidsNative();

        protected internal abstract bool IsPairedNative(Guid id);

        protected internal abstract IList<AdvertisementRecord> GetTranslatedAdvertisementRecord(IDiscoveredDevice device);

        protected internal abstract Task<RENBEVIA.Plugin.BLE.Abstractions.Contracts.IDevice?> GetBlePluginDeviceAsyncNative(Guid id);

        #endregion

        #region Protected Internal Properties

        /// <summary>
        /// The result set, matched by Id and SerialNumber. Both discovery methods clear it when
        /// they start.
        /// </summary>
        protected internal HashSet<RENBEVIA.Foundation.Bluetooth.Device.IDevice> AvailableDevices { get; }

        /// <summary>
        /// Entries are keyed by device id and neither discovery method clears this set, so a later
        /// advertisement for a known id reuses the existing entry.
        /// </summary>
        protected internal HashSet<IDiscoveredDevice> DiscoveredDevices { get; }

        #endregion

        #region Private Properties

        /// <summary>
        /// Prefix passed to Log calls for run-level messages.
        /// </summary>
        protected string Header => "[BleDiscovery]";

        /// <summary>
        /// BlackList contains all devices for which no further information should be considered.
        /// They will simply be ignored.
        /// </summary>
        private HashSet<RENBEVIA.Plugin.BLE.Abstractions.Contracts.IDevice> BlackList { get; }

        /// <summary>
        /// WatchList contains all devices which have not yet been decided 
        /// if they should be blaclisted or declared as Hearing Aids.
        /// </summary>
        private HashSet<RENBEVIA.Plugin.BLE.Abstractions.Contracts.IDevice> WatchList { get; }

        #endregion

        #region Constructor

        /// <summary>
        /// Starts ACL change tracking and subscribes the lost-connection handler once for the
        /// object's lifetime; the handler does nothing unless a discovery run is active.
        /// </summary>
        protected DiscoveryServiceBase(IBluetoothLE bluetoothLe,
                                       INativeConnectionService nativeConnectionService,
                                       IHearingAidProfileService hearingAidProfileService,
                                       IAdvertisingDataParser advertisingDataParser,
                                       IDeviceFactory deviceFactory)
        {
            nativeConnectionService.StartAclChanges();

            _hearingAidProfileService = hearingAidProfileService;
            _advertisingDataParser = advertisingDataParser;
            _deviceFactory = deviceFactory;

            _adapter = bluetoothLe.Adapter;
            _adapter.DeviceConnectionLost += OnDeviceConnectionLost;

            AvailableDevices = new HashSet<RENBEVIA.Foundation.Bluetooth.Device.IDevice>();
            DiscoveredDevices = new HashSet<IDiscoveredDevice>();
            BlackList = new HashSet<RENBEVIA.Plugin.BLE.Abstractions.Contracts.IDevice>();
            WatchList = new HashSet<RENBEVIA.Plugin.BLE.Abstractions.Contracts.IDevice>();
        }

        #endregion

        #region Public Methods

        #region DiscoverDevicesAsync

        /// <summary>
        /// Runs the bonded poll and the scan at the same time and completes when both have
        /// finished, which happens after the token is cancelled. IsDiscoveringDevices is reset in
        /// finally, even when a step throws.
        /// </summary>
        public async Task DiscoverDevicesAsync(Action<RENBEVIA.Foundation.Bluetooth.Device.IDevice> onHearingAidDiscovered, CancellationToken cancellationToken, Action<RENBEVIA.Foundation.Bluetooth.Device.IDevice> onHearingAidDisappeared)
        {
            try
            {
                // Native profiles are started before any shared state is reset or any search
                // begins.
                await _hearingAidProfileService.StartNativeProfiles();
                AvailableDevices.Clear();
                // Both callbacks are stored before either search starts, because advertisement and
                // connection-lost events read the fields, not the parameters.
                _onAvailableDeviceFound = onHearingAidDiscovered;
                _onAvailableDeviceDisconnected = onHearingAidDisappeared;

                IsDiscoveringDevices = true;
                FindHearingAidsToken = cancellationToken;

                // FindBondedDevicesAsync catches its own exceptions, so only a failing scan can
                // fault this wait and reach the caller.
                await Task.WhenAll(new List<Task>
                {
                    FindBondedDevicesAsync(cancellationToken),
                    ScanAsync(onHearingAidDiscovered, onHearingAidDisappeared, cancellationToken)
                });
            }
            finally
            {
                IsDiscoveringDevices = false;
            }
        }

        /// <summary>
        /// Completes only after the token is cancelled and the adapter has stopped scanning, or
        /// failed to. Until then, each advertisement is handled by OnDeviceDiscovered.
        /// </summary>
        private async Task ScanAsync(Action<RENBEVIA.Foundation.Bluetooth.Device.IDevice> onHearingAidDiscovered, Action<RENBEVIA.Foundation.Bluetooth.Device.IDevice> onHearingAidDisappeared, CancellationToken cancellationToken)
        {
            Log.Message("Find New Hearing Aid(s).", Header);

            // Default value, so the Dispose in finally does nothing harmful if an exception occurs
            // before Register runs.
            CancellationTokenRegistration scanCompletedRegistration = default(CancellationTokenRegistration);

            // An already-cancelled token throws here, before the lists are cleared or the adapter
            // is touched.
            cancellationToken.ThrowIfCancellationRequested();

            try
            {
                Log.Message("Start scanning for BLE devices.", Header);

                // Both lists are reset for each scan, so devices rejected in an earlier run are
                // checked again.
                BlackList.Clear();
                WatchList.Clear();

                var scanCompleted = new TaskCompletionSource<bool>();

                // The stop runs on the thread pool, so an async adapter call does not run inline
                // inside whatever thread calls Cancel. The scan task is only released after
                // scanning has actually stopped, or with the adapter's failure to stop it.
                scanCompletedRegistration = cancellationToken.Register(() => Task.Run(async () =>
                {
                    Log.Message("Stop Scanning for BLE Devices.", Header);
                    try
                    {
                        await _adapter.StopScanningForDevicesAsync();
                        scanCompleted.TrySetResult(true);
                    }
                    catch (Exception exception)
                    {
                        scanCompleted.TrySetException(exception);
                    }
                }));

                // Subscribed only after the stop registration exists. Cancellation therefore
                // always leads to a stop attempt that releases scanCompleted.
                _adapter.DeviceAdvertised += OnDeviceDiscovered;

                _adapter.ScanTimeout = ScanTimeout;
                // Not awaited. Its completion does not end ScanAsync; only the registered stop
                // does.
                _adapter.StartScanningForDevicesAsync(cancellationToken: cancellationToken).AsFireAndForget();

                await scanCompleted.Task;
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                // Rethrown so the Task.WhenAll in DiscoverDevicesAsync faults with the scan's
                // error.
                throw;
            }
            finally
            {
                // Unsubscribed on every exit path, so advertisements raised after the scan ends
                // are not handled. Handlers already running still finish.
                _adapter.DeviceAdvertised -= OnDeviceDiscovered;
                scanCompletedRegistration.Dispose();
            }
        }

        /// <summary>
        /// Handles each advertisement in turn. It drops known or blacklisted ids, merges the new
        /// records into the device's entry, and then runs, in order, the manufacturer check, the
        /// watchlist check, the streaming check and the CROS-sender check. A device that passes is
        /// either accepted directly when it advertises a HiId or connected and read out. As an
        /// async void handler, it must catch and log all its own exceptions.
        /// </summary>
        private async void OnDeviceDiscovered(object sender, DeviceEventArgs e)
        {
            // A missing device is dropped before the semaphore is taken.
            if (e.Device == null) { return; }

            try
            {
                await _deviceDiscoverySemaphoreSlim.WaitAsync();

                // Each device should not be checked twice.
                // * So return if the device is already found (and part of the result set) 
                //   => AvailableDevices.Any(d => d.Id == e.Device.Id)
                // * If the device is blacklisted and not part of the result set,
                //   because it is already checked before and no Hearing Aid
                //   => BlackList.Any(b => b.Id == e.Device.Id)
                if (BlackList.Any(b => b.Id == e.Device.Id)
                    || AvailableDevices.Any(d => d.Id == e.Device.Id)) { return; }

                // The paired state decides whether a device is watched and whether it is exempt
                // from the streaming blacklist.
                bool bonded = IsPairedNative(e.Device.Id);

                // Merges this advertisement into the device's persistent entry, so the parsing
                // below sees all records collected for this id so far.
                IDiscoveredDevice detectedDevice = GetDiscoveredDevice(e);
                IList<AdvertisementRecord> advertisingRecord = GetTranslatedAdvertisementRecord(detectedDevice);
                ManufacturerInformation manufacturerInformation = _advertisingDataParser.GetManufacturerInformation(advertisingRecord);
                bool advertisingAsHearingAid = _advertisingDataParser.AdvertisesAsHearingAid(advertisingRecord, detectedDevice.NumberOfRecords);
                var crosSenderType = _advertisingDataParser.GetCrosSenderType(advertisingRecord);
                Availability mfiUuidAvailability = _advertisingDataParser.GetMfiUuidAvailability(advertisingRecord);
                Availability connectedAudioStreamer = _advertisingDataParser.GetConnectedAudioStreamer(advertisingRecord);

                // The detail line is logged only until the device is first watchlisted. Watched
                // devices are still checked again on each advertisement, just without this log.
                if (IsNotOnWatchListYet(detectedDevice.Device))
                {
                    Log.Message($"[Discovered] [{Settings.ToAddress(detectedDevice.Id)}] {detectedDevice.Device.Name} Bonded = {bonded}, " +
                                $"ManufacturerInfo = {manufacturerInformation}, CrosSenderType = {crosSenderType}, Availability = {mfiUuidAvailability}, " +
                                $"ConnectedAudioStreamer = {connectedAudioStreamer}, " +
                                $"RSSI = {detectedDevice.Device.Rssi}, State = {detectedDevice.Device.State}, Advertising = {_advertisingDataParser.ToString(advertisingRecord)}", "");
                }

                // This check reads only the current advertisement's records, not the merged set,
                // and it runs before the watchlist check.
                if (MustBeBlackListed(e.Device, bonded))
                {
                    return;
                }
                else if (NeedToBeWatched(detectedDevice.Device, bonded, advertisingAsHearingAid))
                {
                    Log.Message($"[Discovered] [{Settings.ToAddress(detectedDevice.Device.Id)}] Added to Watchlist {detectedDevice.Device.Name}" +
                                $" - Waiting for complete advertisment records. Advertising = {_advertisingDataParser.ToString(detectedDevice.Device.AdvertisementRecords)}", Settings.ToAddress(detectedDevice.Device.Id));
                    return;
                }

                // Uses the current advertisement's records; bonded devices always pass this check.
                if (MustBeBlacklistedForStreaming(bonded, detectedDevice))
                    return;

                // Uses the merged records. A CROS sender is reported to the found callback here
                // but is never added to AvailableDevices.
                if (MustBeBlackListed(detectedDevice))
                {
                    return;
                }

                IDevice device = CreateDevice(detectedDevice, advertisingRecord, crosSenderType);


                Log.Message($"Checking {detectedDevice.Device.Name} LocalName = {device.Name} Bonded = {bonded}, AdvertisingHearingAid = {advertisingAsHearingAid}, Platform = {device.Platform}, " +
                            $"Brand = {device.Brand}, SerialNumber = {device.SerialNumber}, Side = {device.Side}, HiType = {device.HiType}, HiId = {device.HiId}, PartnerId = {device.PartnerId}; " +
                            $"ManufacturerInfo = {manufacturerInformation}, CrosSenderTypeFromHiType = {crosSenderType}, mfiUuidAvailability = {mfiUuidAvailability}, " +
                            $"ConnectedAudioStreamer = {connectedAudioStreamer}, " +
                            $"RSSI = {detectedDevice.Device.Rssi}, State = {detectedDevice.Device.State}, Advertising = {_advertisingDataParser.ToString(device.AdvertisementRecords)}", Settings.ToAddress(detectedDevice.Id));

                // A second address with the same serial number is blacklisted, so its later
                // advertisements are dropped at the first check.
                if (AvailableDevices.Any(h => h.SerialNumber == device.SerialNumber))
                {
                    Log.Message($"[Discovered]  Ignore {device.Name} - as we discovered already a device with the same SerialNumber but different address already.", device.ToString());
                    BlackList.Add(device.PluginDevice);
                }
                else if (!string.IsNullOrEmpty(device.HiId))
                {
                    AvailableDevices.Add(device);
                    device.ConnectAsync(FindHearingAidsToken).AsFireAndForget();
                    _onAvailableDeviceFound.InvokeAsFireAndForget(device);
                }
                else
                {
                    // Without a HiId, the device is connected and checked for the bonding service
                    // while the semaphore is held, so other advertisements wait until this
                    // finishes. A missing service throws, and the catch below logs it.
                    await ReadDeviceInformation(device, doNotReturnAsResult: false, FindHearingAidsToken);
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception, header: e.Device.ToString());
            }
            finally
            {
                _deviceDiscoverySemaphoreSlim.Release();
            }
        }

        /// <summary>
        /// Returns true, and blacklists the device, only for an unbonded device whose current
        /// advertisement is flagged as not supporting streaming. The D13Indication and D13Response
        /// ad versions return false before that flag is read.
        /// </summary>
        private bool MustBeBlacklistedForStreaming(bool bonded, IDiscoveredDevice discoveredDevice)
        {
            RENBEVIA.Plugin.BLE.Abstractions.Contracts.IDevice pluginDevice = discoveredDevice.Device;
            var manufacturerSpecificAdVersion = _advertisingDataParser.GetManufacturerSpecificAdVersion(pluginDevice.AdvertisementRecords);
            if (manufacturerSpecificAdVersion == ManufacturerSpecificAdVersion.D13Indication ||
                manufacturerSpecificAdVersion == ManufacturerSpecificAdVersion.D13Response)
                return false;

            bool doesNotSupportStreaming = _advertisingDataParser.DoesNotSupportStreaming(discoveredDevice.Device.AdvertisementRecords);

            if (!bonded && doesNotSupportStreaming)
            {
                Log.Message("[Discovered] [" + Settings.ToAddress(discoveredDevice.Device.Id) + "] Ignore " + discoveredDevice.Device.Name +
                            " - Device does not support streaming (e.g. lower price points). Advertising = " + _advertisingDataParser.ToString(discoveredDevice.Device.AdvertisementRecords), Settings.ToAddress(discoveredDevice.Device.Id));
                BlackList.Add(discoveredDevice.Device);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds an IDevice from the translated records. Platform, brand, serial number, side and
        /// HiType come from the parser. The parsed name goes to ShortName when the platform
        /// supports short names and to Name otherwise. SetPartnerIdHiId is called last and receives
        /// the filled device.
        /// </summary>
        private IDevice CreateDevice(IDiscoveredDevice discoveredDevice, IList<AdvertisementRecord> advertisingRecord, CrosSenderType crosSenderType)
        {
            IDevice device = _deviceFactory.Create(discoveredDevice.Device);
            device.AdvertisementRecords = advertisingRecord;
            device.Platform = _advertisingDataParser.GetPlatform(device.AdvertisementRecords);
            device.Brand = _advertisingDataParser.GetBrand(device.AdvertisementRecords);
            device.SerialNumber = _advertisingDataParser.GetSerialNumber(device.AdvertisementRecords);
            device.Side = _advertisingDataParser.GetSide(device.AdvertisementRecords);
            device.HiType = _advertisingDataParser.GetHiType(device.AdvertisementRecords);
            device.CrosSenderType = crosSenderType;

            string bleName = _advertisingDataParser.GetName(device);
            if (device.Platform.SupportsShortName())
            {
                device.ShortName = bleName;
            }
            else
            {
                device.Name = bleName;
            }

            _advertisingDataParser.SetPartnerIdHiId(device);

            return device;
        }

        /// <summary>
        /// On the first sighting of an id, a new entry is created and stored. Later sightings add
        /// the new records to the existing entry, and a log line is written only when
        /// TryAddAdvertisementRecord reports that something was added.
        /// </summary>
        private IDiscoveredDevice GetDiscoveredDevice(DeviceEventArgs e)
        {
            var discoveredDevice = DiscoveredDevices.FirstOrDefault(d => d.Id.Equals(e.Device.Id));

            if (discoveredDevice == null)
            {
                discoveredDevice = new DiscoveredDevice(e.Device);
                DiscoveredDevices.Add(discoveredDevice);
            }
            else
            {
                var addedAdvertisementRecord = discoveredDevice.TryAddAdvertisementRecord(e.Device.AdvertisementRecords);

                if (addedAdvertisementRecord)
                {
                    Log.Message($"[Discovered] [[{Settings.ToAddress(discoveredDevice.Id)}]] Adding data: {_advertisingDataParser.ToString(e.Device.AdvertisementRecords)}");
                }
            }
            return discoveredDevice;
        }

        private bool IsNotOnWatchListYet(RENBEVIA.Plugin.BLE.Abstractions.Contracts.IDevice device)
        {
            // Compares by Id rather than by instance, so a new plugin device object with the same
            // id still counts as watched.
            return !WatchList.Select(b => b.Id).Contains(device.Id);
        }

        /// <summary>
        /// Only a positive NotTaltalin result blacklists the device. An unknown or missing
        /// manufacturer lets the device through to the later checks.
        /// </summary>
        private bool MustBeBlackListed(RENBEVIA.Plugin.BLE.Abstractions.Contracts.IDevice device, bool bonded)
        {
            // Reads the raw records of the current advertisement, not the merged set.
            ManufacturerInformation manufacturerInformation = _advertisingDataParser.GetManufacturerInformation(device.AdvertisementRecords);

            if (manufacturerInformation == ManufacturerInformation.NotTaltalin)
            {
                Log.Message($"[Discovered]  Ignore [{Settings.ToAddress(device.Id)}|{device.Name}] - Manufacturer is available but other than RENBEVIA. Advertising = {_advertisingDataParser.ToString(device.AdvertisementRecords)}", Settings.ToAddress(device.Id));
                BlackList.Add(device);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Blacklists a device that advertises as a hearing aid with HiType marking it as a CROS
        /// sender. It still reports the device once through the found callback, typed CrosSender.
        /// Because the device is blacklisted, its later advertisements in the same scan are dropped
        /// before they reach this check.
        /// </summary>
        private bool MustBeBlackListed(IDiscoveredDevice discoveredDevice)
        {
            bool advertisingAsHearingAid = _advertisingDataParser.AdvertisesAsHearingAid(discoveredDevice.AdvertisementRecords, discoveredDevice.NumberOfRecords);

            CrosSenderType crosSenderType = _advertisingDataParser.GetCrosSenderType(discoveredDevice.AdvertisementRecords);

            if (advertisingAsHearingAid && crosSenderType == CrosSenderType.CrosSender)
            {
                Log.Message($"[Discovered] [{Settings.ToAddress(discoveredDevice.Id)}] Ignore {discoveredDevice.Device.Name} " +
                            $" - Is Cros Sender according to Hi Type. Advertising = {_advertisingDataParser.ToString(discoveredDevice.AdvertisementRecords)}");
                BlackList.Add(discoveredDevice.Device);
                _onAvailableDeviceFound.InvokeAsFireAndForget(CreateDevice(discoveredDevice, GetTranslatedAdvertisementRecord(discoveredDevice),
                    CrosSenderType.CrosSender));

                return true;
            }

            return false;
        }

        /// <summary>
        /// Example: at RSSI -60, an unbonded device that does not yet advertise as a hearing aid is
        /// watched, while the same device when bonded continues to the later checks. Every watched
        /// device is added to WatchList, which is cleared only when a new scan starts.
        /// </summary>
        private bool NeedToBeWatched(RENBEVIA.Plugin.BLE.Abstractions.Contracts.IDevice device, bool bonded, bool advertisingAsHearingAid)
        {
            if (device.Rssi < RssiThreshold)
            {
                WatchList.Add(device);
                return true;
            }
            else if (!bonded && !advertisingAsHearingAid)
            {
                WatchList.Add(device);
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region DiscoverKnownDevicesAsync

        /// <summary>
        /// For each id in the dictionary's values, looks the device up and reads it out until
        /// ReadDeviceInformation returns true or the token is cancelled. It then pauses one second
        /// before the next id. When no device is found, the lookup is retried without a pause.
        /// </summary>
        public async Task DiscoverKnownDevicesAsync(Action<IDevice> onDeviceDiscovered,
            CancellationToken cancellationToken, Dictionary<Side, Guid> guids)
        {
            var registration = default(CancellationTokenRegistration);

            try
            {
                await _hearingAidProfileService.StartNativeProfiles();

                Log.Message($"Find Known Hearing System: {Settings.ToIds(guids)}", Header);

                IsDiscoveringDevices = true;
                FindHearingAidsToken = cancellationToken;

                AvailableDevices.Clear();

                _onAvailableDeviceFound = onDeviceDiscovered;

                // Only logs the stop; the cancellation itself works through the loop checks and
                // Task.Delay.
                registration = cancellationToken.Register(() =>
                {
                    Log.Message($"Finding Known Hearing System was stopped by User.", Header);
                });

                // After Register, so an already-cancelled token logs the stop message before this
                // throws. This throw is outside the inner catch and so reaches the caller, while
                // cancellation during the loop returns quietly.
                cancellationToken.ThrowIfCancellationRequested();

                try
                {
                    foreach (var guid in guids.Values)
                    {
                        while (!cancellationToken.IsCancellationRequested)
                        {
                            RENBEVIA.Plugin.BLE.Abstractions.Contracts.IDevice? foundDevice = await GetBlePluginDeviceAsyncNative(guid);

                            if (foundDevice != null)
                            {
                                IDevice device = _deviceFactory.Create(foundDevice);

                                // With doNotReturnAsResult false, a successful read adds the
                                // device to AvailableDevices and invokes the found callback. An id
                                // already in AvailableDevices returns true at once.
                                if (await ReadDeviceInformation(device, doNotReturnAsResult: false, cancellationToken))
                                {
                                    break;
                                }
                            }

                        }
                        // A cancelled delay throws an OperationCanceledException, which the catch
                        // below turns into a quiet return.
                        await Task.Delay(1000, cancellationToken);
                    }
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                catch (Exception exception)
                {
                    Log.Exception(exception);
                }
            }
            finally
            {
                IsDiscoveringDevices = false;
                registration.Dispose();
            }
        }

        public int GetNumberOfSystemPairedHearingAids()
            => GetNumberOfSystemPairedHearingAidsNative();

        public bool IsPaired(Guid id) => IsPairedNative(id);

        /// <summary>
        /// Set true by both discovery methods and reset in their finally blocks;
        /// OnDeviceConnectionLost reads it to ignore links lost outside a run.
        /// </summary>
        public bool IsDiscoveringDevices { get; private set; }

        #endregion

        #endregion

        /// <summary>
        /// Reads the device information.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="doNotReturnAsResult">Do not promote as search result - just read information for internal house keeping</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        /// <exception cref="RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions.OperationFailedException">The hearing aid does not have a bonding service.</exception>
        private async Task<bool> ReadDeviceInformation(RENBEVIA.Foundation.Bluetooth.Device.IDevice device, bool doNotReturnAsResult, CancellationToken cancellationToken)
        {
            try
            {
                // An id already in the result set counts as success without connecting again.
                if (AvailableDevices.Any(d => d.Id.Equals(device.Id)))
                {
                    Log.Message($"Has already been identified as hearing aid.", device.ToString());
                    return true;
                }

                Log.Message($"Reading device information.", device.ToString());

                try
                {
                    // A failed or throwing connect returns false rather than throwing, so callers
                    // retry on their next pass.
                    if (!await device.ConnectAsync(cancellationToken)) return false;
                }
                catch (Exception exception)
                {
                    Log.Exception(exception);
                    return false;
                }

                // The device must expose one of these two service ids, the same ones the
                // system-device query at the end filters on.
                var hasBondingService = device.Services.Any(service =>
                    service.Id.Equals(Guid.Parse("0a23ae62-c4c2-43d1-87b1-e8c83839a063")) ||
                    service.Id.Equals(Guid.Parse("d61cb039-62dc-4426-90ab-2077c7e9205e")));

                // A device without the service is blacklisted and disconnected before the throw.
                // The outer catch logs the throw and rethrows it to the caller.
                if (!hasBondingService)
                {
                    Log.Message("Ignore - does not have bonding service.", device.ToString());
                    BlackList.Add(device.PluginDevice);
                    await device.DisconnectAsync(cancellationToken);
                    throw new OperationFailedException("The hearing aid does not have a bonding service.");
                }

                if (!await device.ReadDiscoveryInformationAsync(cancellationToken))
                {
                    return false;
                }

                // During the bonded poll, a D13 device is read but not added to AvailableDevices,
                // so ReadDevices connects to it and reads it again on every pass.
                if (doNotReturnAsResult && device.Platform == Shared.Abstractions.Models.Platform.D13)
                {
                    Log.Message("Found D13 in bonded hearing aids scan. Not returning as result", device.ToString());
                    return true;
                }

                AvailableDevices.Add(device);
                Log.Message($"Identified as hearing aid.", device.ToString());
                _onAvailableDeviceFound.InvokeAsFireAndForget(device);

                return true;
            }
            catch (Exception exception)
            {
                Log.Exception(exception, header: device.ToString());
                Log.Warning($"Did not identify as hearing aid.", device.ToString());
                throw;
            }
        }

        /// <summary>
        /// Handles a lost link only while a discovery run is active, and holds the semaphore so the
        /// removal does not interleave with advertisement handling. An empty result set returns
        /// without a callback. Otherwise the disappeared callback runs whether or not the id
        /// matched, so it can receive null.
        /// </summary>
        private async void OnDeviceConnectionLost(object sender, DeviceErrorEventArgs e)
        {
            try
            {
                if (!IsDiscoveringDevices) return;

                Guid id = e.Device.Id;

                await _deviceDiscoverySemaphoreSlim.WaitAsync();
                try
                {
                    if (AvailableDevices == null || AvailableDevices.Count == 0) return;

                    var lostDevice = AvailableDevices.FirstOrDefault(h => h.Id.Equals(id));

                    if (lostDevice != null)
                    {
                        AvailableDevices.Remove(lostDevice);
                    }

                    _onAvailableDeviceDisconnected?.InvokeAsFireAndForget(lostDevice);
                }
                finally
                {
                    _deviceDiscoverySemaphoreSlim.Release();
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception, header: e.Device.Id.ToString());
            }
        }

        /// <summary>
        /// ReadDevices keeps cycling over this list until cancellation, so the list fetched here is
        /// the one used for the whole run. An exception rethrown from ReadDeviceInformation is
        /// logged at the end and stops bonded polling for that run.
        /// </summary>
        private async Task FindBondedDevicesAsync(CancellationToken cancellationToken)
        {
            try
            {
                Log.Message("Finding bonded hearing aids.", Header);

                while (!cancellationToken.IsCancellationRequested)
                {
                    // Each entry is a new IDevice made by the factory from the system's connected
                    // or paired devices.
                    List<IDevice> foundDevices = GetPairedDevicesNative();

                    await ReadDevices(foundDevices, cancellationToken);
                }
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }

        /// <summary>
        /// Goes through the list one device at a time, awaiting each read-out, and then waits one
        /// second before the next pass. Ids already in AvailableDevices are skipped. The loop ends
        /// only on cancellation, or when a read-out or lookup throws.
        /// </summary>
        private async Task ReadDevices(List<IDevice> devices, CancellationToken cancellationToken)
        {
            Log.Message($"Found {devices.Count} bonded devices.", Header);

            while (!cancellationToken.IsCancellationRequested)
            {
                foreach (IDevice device in devices)
                {
                    if (AvailableDevices.Any(d => d.Id.Equals(device.Id)))
                    {
                        Log.Message($"Has already been read out.", device.ToString());
                        continue;
                    }

                    // Reading information should be "sync" to not overload the discovery device
                    IDevice bleDevice = GetPairedBleDevice(device.Id);

                    // With doNotReturnAsResult true, a D13 device is excluded from the results.
                    // Any other device that passes is added and reported just as in the scan.
                    await ReadDeviceInformation(bleDevice, doNotReturnAsResult: true, cancellationToken);
                }
                await Task.Delay(1000, cancellationToken);
            }
        }

        /// <summary>
        /// Returns the first device in the current system list whose Id equals the given id. It
        /// throws DeviceNotPairedException when there is no list or no match.
        /// </summary>
        private IDevice GetPairedBleDevice(Guid id)
        {
            List<IDevice>? devices = GetPairedDevicesNative();
            if (devices == null)
            {
                throw new DeviceNotPairedException();
            }

            foreach (IDevice foundDevice in devices.ToList())
            {
                if (id.Equals(foundDevice.Id))
                {
                    return foundDevice;
                }
            }

            throw new DeviceNotPairedException();
        }

        /// <summary>
        /// A new IDevice wrapper is created for each plugin device on every call, so wrappers from
        /// earlier calls are not reused.
        /// </summary>
        private List<IDevice> GetPairedDevicesNative()
        {
            var devices = new List<IDevice>();

            foreach (RENBEVIA.Plugin.BLE.Abstractions.Contracts.IDevice device in GetSystemConnectedOrPairedDevices())
            {
                devices.Add(_deviceFactory.Create(device));
            }

            return devices;
        }

        /// <summary>
        /// Asks the adapter for system-connected or paired devices, filtered by the two service ids
        /// that ReadDeviceInformation requires.
        /// </summary>
        private IReadOnlyList<RENBEVIA.Plugin.BLE.Abstractions.Contracts.IDevice> GetSystemConnectedOrPairedDevices()
            => _adapter.GetSystemConnectedOrPairedDevices(new[]
            {
                Guid.Parse("0a23ae62-c4c2-43d1-87b1-e8c83839a063"),
                Guid.Parse("d61cb039-62dc-4426-90ab-2077c7e9205e")
            });
    }
}
