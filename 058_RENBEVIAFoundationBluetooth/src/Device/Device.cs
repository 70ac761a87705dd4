/*
 * Wraps one plugin BLE device and drives its life cycle: discovery reads, selection with bonding,
 * GATT characteristic access, notification routing and automatic reconnection. A caller first runs
 * ReadDiscoveryInformationAsync, which connects and fills Side, Name, the identifiers and
 * Platform. SelectAsync then attaches adapter, app life cycle and ACL handlers and bonds, and
 * DeselectAsync detaches them again. Once selected, adapter connect, disconnect and
 * connection-lost events are serialized through one semaphore and deduplicated by
 * LastInvokedEventType, and every loss path ends in CleanUp followed by a manual reconnect
 * attempt. SetConnectionDetails is the one place that moves ConnectionStatus, which in turn
 * decides whether incoming notifications reach subscribers, while reads, writes and subscriptions
 * are refused in high performance mode unless the characteristic is on a fixed allow list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.ProgrammingService;
using RENBEVIA.Foundation.Bluetooth.Discovery;
using RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.GapAccess;
using RENBEVIA.Foundation.Bluetooth.GattAccess;
using RENBEVIA.Foundation.Bluetooth.GattServices.BondingService;
using RENBEVIA.Foundation.Bluetooth.GattServices.DeviceInformation;
using RENBEVIA.Foundation.Bluetooth.GattServices.HiService;
using RENBEVIA.Foundation.Bluetooth.GattServices.ProgrammingService;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Tracking;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.LifeCycle;
using RENBEVIA.Foundation.LifeCycle.Foundation.Core.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using RENBEVIA.Plugin.BLE.Abstractions.EventArgs;

namespace RENBEVIA.Foundation.Bluetooth.Device
{
    internal class Device : IDevice
    {
        /// <summary>
        /// Starting MTU, and the value CleanUp resets Mtu to; 23 is the default ATT MTU of the
        /// Bluetooth LE specification.
        /// </summary>
        private const int DefaultMtu = 23;
        /// <summary>
        /// Bytes of each packet taken by the protocol header; subtracted from Mtu in PackageSize.
        /// </summary>
        private const int HeaderSize = 3;
        /// <summary>
        /// Upper cap on PackageSize, however large the negotiated MTU is.
        /// </summary>
        private const int MaxBlePackageSize = 155;
        private readonly IBluetoothLE _bluetoothLe;
        private readonly IBondingService _bondingService;
        private readonly ICharacteristicsConverter _characteristicConverter;
        private readonly IDiscoveryInformation _discoveryInformation;
        private readonly IGapService _gapService;
        private readonly IGattDiscoveryService _gattDiscoveryService;
        private readonly IHearingAidProfileService _hearingAidProfileService;
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly ILifeCycleManager _lifeCycleManager;
        private readonly IManualConnectionService _manualConnectionService;
        private readonly INativeConnectionService _nativeConnectionService;
        private readonly ITrackHelper _trackHelper;
        /// <summary>
        /// Holds 0 to 254, because the upper bound of Random.Next is exclusive. ToString prints it
        /// so that log lines from two instances with the same address and side can be told apart.
        /// </summary>
        private byte _randomIdentifier;
        /// <summary>
        /// Source behind the latest manual connection attempt. ConnectManualAsync replaces it on
        /// every attempt and CancelManualConnection cancels whichever attempt is current. It is
        /// null until the first attempt, hence the null-conditional cancel.
        /// </summary>
        private CancellationTokenSource _manualConnectionCancellationTokenSource;

        /// <summary>
        /// Every dependency after characteristicAccess defaults to null, but the methods that use
        /// them dereference them without checks, so a caller must supply each service that the
        /// paths it uses need. pluginDevice must not be null, because AdvertisementRecords and
        /// Address read it directly.
        /// </summary>
        public Device(RENBEVIA.Plugin.BLE.Abstractions.Contracts.IDevice pluginDevice,
            ICharacteristicAccess characteristicAccess,
            IBondingService bondingService = null,
            INativeConnectionService nativeConnectionService = null,
            ILifeCycleManager lifecycleManager = null,
            IDiscoveryInformation discoveryInformation = null,
            IBluetoothLE bluetoothLe = null,
            ITrackHelper trackHelper = null,
            IGapService gapService = null,
            ICharacteristicsConverter characteristicConverter = null,
            IHearingAidProfileService hearingAidProfileService = null,
            IManualConnectionService manualConnectionService = null,
            IHearingInstrumentParameterChecker hearingInstrumentParameterChecker = null,
            IGattDiscoveryService gattDiscoveryService = null)
        {
            PluginDevice = pluginDevice;
            Name = PluginDevice?.Name ?? string.Empty;
            AdvertisementRecords = PluginDevice.AdvertisementRecords;
            _bluetoothLe = bluetoothLe;
            _bondingService = bondingService;
            _nativeConnectionService = nativeConnectionService;
            _lifeCycleManager = lifecycleManager;
            _discoveryInformation = discoveryInformation;
            _trackHelper = trackHelper;
            _gapService = gapService;
            _characteristicConverter = characteristicConverter;
            _hearingAidProfileService = hearingAidProfileService;
            _manualConnectionService = manualConnectionService;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            _gattDiscoveryService = gattDiscoveryService;
            CharacteristicAccess = characteristicAccess;
            // Subscriptions gets NotificationReceived as its callback, so each notification from a
            // subscribed characteristic passes this class's status check before it reaches
            // listeners.
            Subscriptions = new Subscriptions(this, NotificationReceived, _characteristicConverter);
            // Derived once from the plugin Id; the property is get-only, so it never changes
            // afterwards.
            Address = Settings.ToAddress(pluginDevice.Id);
            _randomIdentifier = (byte) new Random().Next(0, 255);
            Log.Message("Created a new device", ToString(), LogChannels.Bluetooth);
        }

        public IList<AdvertisementRecord> AdvertisementRecords { get; set; }

        /// <summary>
        /// Asked from the bonding service on every read, not cached.
        /// </summary>
        public BondState BondState => _bondingService.GetBondState(this);

        public Brand Brand { get; set; }

        /// <summary>
        /// Connects through the GAP service. On failure it still runs DisconnectAsync, so that
        /// CleanUp resets MTU, services, characteristics and subscriptions and reports Disconnected
        /// before false is returned.
        /// </summary>
        public async Task<bool> ConnectAsync(CancellationToken cancellationToken, bool ignoreAsha = false)
        {
            bool connectionSuccessfull = await _gapService.ConnectAsync(this, cancellationToken);
            if (!connectionSuccessfull)
            {
                await DisconnectAsync(cancellationToken);
                return connectionSuccessfull;
            }

            return connectionSuccessfull;
        }

        public event EventHandler<ConnectionDetails> ConnectionDetailsChanged;
        public event EventHandler<bool> ConnectionLost;

        /// <summary>
        /// Returns at once if not selected, so repeated calls are harmless. Handlers are detached
        /// before the disconnect, so the disconnect it causes never reaches OnDeviceDisconnected
        /// and starts no manual reconnect. The pending manual attempt is cancelled for the same
        /// reason.
        /// </summary>
        public async Task DeselectAsync(CancellationToken cancellationToken)
        {
            if (!Selected)
            {
                Log.Message($"No need to deselect - is not selected.", ToString(), LogChannels.Bluetooth);
                return;
            }

            Log.Message($"Deselecting.", ToString(), LogChannels.Bluetooth);
            _bluetoothLe.Adapter.DeviceConnected -= OnDeviceConnected;
            _bluetoothLe.Adapter.DeviceDisconnected -= OnDeviceDisconnected;
            _bluetoothLe.Adapter.DeviceConnectionLost -= OnDeviceConnectionLost;
            _bluetoothLe.StateChanged -= OnAdapterStateChange;
            _lifeCycleManager.AppStateChanged -= OnAppStateChanged;
            _nativeConnectionService.AclConnected -= OnAclConnected;
            Selected = false;
            CancelManualConnection();
            await _gapService.DisconnectAsync(this, cancellationToken);
            // Runs whatever the GAP disconnect returned, because that result is not used here.
            CleanUp();
            Log.Message($"Deselected.", ToString(), LogChannels.Bluetooth);
        }


        /// <summary>
        /// Runs CleanUp after the GAP disconnect whether or not it succeeded, so local state is
        /// reset even when the link could not be closed cleanly.
        /// </summary>
        public async Task<bool> DisconnectAsync(CancellationToken cancellationToken)
        {
            bool disconnectSuccessful = await _gapService.DisconnectAsync(this, cancellationToken);
            CleanUp();
            return disconnectSuccessful;
        }

        /// <summary>
        /// The guards throw when the device is not connected or has no discovered services. The
        /// service match only decides whether a lookup runs, because the service itself is not
        /// passed on. For every pair of equal discovered-service id and requested id,
        /// CharacteristicAccess is asked again, and the first success wins. Example: a service with
        /// ids A and B, on a device exposing both, triggers up to two lookups. If nothing matches,
        /// or every lookup reports not found, it throws CharacteristicNotFoundException with the
        /// characteristic's description.
        /// </summary>
        public async Task<ICharacteristic> GetCharacteristicAsync(IBleService service, IBleCharacteristic characteristic, CancellationToken cancellationToken)
        {
            Throw.NotConnected(this);
            Throw.NoServices(this);

            foreach (var discoveredServices in Services)
            {
                foreach (var serviceId in service.Ids)
                {
                    if (!discoveredServices.Id.Equals(serviceId))
                    {
                        continue;
                    }

                    try
                    {
                        return await CharacteristicAccess.GetCharacteristicAsync(characteristic, this, cancellationToken);
                    }
                    catch (CharacteristicNotFoundException)
                    {
                        // ignore if not found, and search for alternative
                    }
                }
            }

            throw new CharacteristicNotFoundException(characteristic.Description);
        }

        /// <summary>
        /// Reading IsConnected may itself raise a synthesized connection-lost event (see
        /// IsDeviceConnected). Any failure of the RSSI update is logged and mapped to a result of
        /// 0.
        /// </summary>
        public async Task<int> GetRssiAsync(CancellationToken cancellationToken)
        {
            if (!IsConnected)
            {
                throw new HearingAidNotConnectedException(Side);
            }

            try
            {
                await PluginDevice.UpdateRssiAsync();
                var rssi = PluginDevice.Rssi;
                Log.Message($"RSSI is {rssi}");
                return rssi;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return 0;
            }
            
        }

        /// <summary>
        ///     Checks whether the device has a specific characteristic.
        /// </summary>
        /// <param name="service">The <see cref="IBleService" /> where the characteristic should reside.</param>
        /// <param name="characteristic">The <see cref="IBleCharacteristic" /> to look for.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <returns>Returns whether the device has the given characteristic or not.</returns>
        public async Task<bool> HasCharacteristicAsync(IBleService service, IBleCharacteristic characteristic, CancellationToken cancellationToken)
        {
            Throw.NotConnected(this);
            Throw.NoServices(this);

            // Same matching as GetCharacteristicAsync, except that a not-found result becomes
            // false instead of an exception. The connection and service guards above still throw.
            foreach (var discoveredServices in Services)
            {
                foreach (var serviceId in service.Ids)
                {
                    if (!discoveredServices.Id.Equals(serviceId))
                    {
                        continue;
                    }

                    try
                    {
                        await CharacteristicAccess.GetCharacteristicAsync(characteristic, this, cancellationToken);
                        return true;
                    }
                    catch (CharacteristicNotFoundException)
                    {
                        // ignore not found characteristic
                    }
                }
            }

            return false;
        }

        /// <summary>
        ///     Checks whether the device has a specific characteristic.
        /// </summary>
        /// <param name="service">The <see cref="IBleService" /> where the characteristic should reside.</param>
        /// <param name="characteristic">The <see cref="IBleCharacteristic" /> to look for.</param>
        /// <param name="characteristicId">The ID of the characteristic</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <returns>Returns whether the device has the given characteristic or not.</returns>
        public async Task<bool> HasCharacteristicAsync(IBleService service, IBleCharacteristic characteristic, Guid characteristicId, CancellationToken cancellationToken)
        {
            Throw.NotConnected(this);
            Throw.NoServices(this);

            foreach (var discoveredServices in Services)
            {
                foreach (var serviceId in service.Ids)
                {
                    if (!discoveredServices.Id.Equals(serviceId))
                    {
                        continue;
                    }

                    try
                    {
                        // Besides a successful lookup, the returned characteristic's Id must equal
                        // characteristicId. A mismatch moves on to the remaining service-id pairs
                        // and can end in false.
                        var c = await CharacteristicAccess.GetCharacteristicAsync(characteristic, this, cancellationToken);
                        if (c.Id.Equals(characteristicId))
                        {
                            return true;
                        }
                    }
                    catch (CharacteristicNotFoundException)
                    {
                        // ignore not found characteristic
                    }
                }
            }

            return false;
        }

        /// <summary>
        ///     Checks whether the device provides this service
        /// </summary>
        /// <param name="service">The service to check for</param>
        public bool HasServiceAsync(IBleService service)
        {
            Throw.NotConnected(this);
            Throw.NoServices(this);

            // True when any discovered service id equals any of the service's ids. Runs
            // synchronously over the cached Services list and does no GATT discovery.
            return Services.Any(discoveredServices => service.Ids.Any(serviceId => discoveredServices.Id.Equals(serviceId)));
        }

        public bool HearingProfileInUse { get; internal set; }

        public event EventHandler<HighPerformanceState> HighPerformanceModeStateChange;

        /// <summary>
        /// Guid.Empty when there is no plugin device. The adapter and ACL handlers compare incoming
        /// ids against this value.
        /// </summary>
        public Guid Id => PluginDevice?.Id ?? Guid.Empty;


        public byte[] Identifiers { get; set; }

        /// <summary>
        /// Not a plain getter: each read can raise a synthesized connection-lost event through
        /// CheckIfConnectionLostEventWasMissed.
        /// </summary>
        public bool IsConnected => IsDeviceConnected();

        public bool IsConnectingManually { get; set; }
        /// <summary>
        /// Limited counts as disconnected. For any plugin state other than Connected, Disconnected
        /// and Limited, both IsConnected and IsDisconnected are false.
        /// </summary>
        public bool IsDisconnected => IsDeviceDisconnected();

        public string Name { get; set; }
        public string ShortName { get; set; }
        /// <summary>
        /// Largest payload per packet: MTU minus the 3-byte header, capped at 155. Example: the
        /// default MTU of 23 gives min(20, 155) = 20, and an MTU of 247 gives min(244, 155) = 155.
        /// </summary>
        public int PackageSize => Math.Min(Mtu - HeaderSize, MaxBlePackageSize);

        public bool IsPartnerCrosSender { get; set; }

        public Platform Platform { get; set; }

        public RENBEVIA.Plugin.BLE.Abstractions.Contracts.IDevice PluginDevice { get; }
        public ProgrammingState ProgrammingState { get; set; }

        /// <summary>
        /// The guard runs before the read. While high performance mode is active, reading a
        /// characteristic that is not allowed throws HighPerformanceModeActiveException instead of
        /// returning a result.
        /// </summary>
        public async Task<GattAccess.CharacteristicAccess.ReadResult> ReadAsync(IBleCharacteristic characteristic, CancellationToken cancellationToken, string memberName = "")
        {
            ThrowIfHighPerformanceModeIsActive(characteristic);
            return await CharacteristicAccess.ReadAsync(this, characteristic, cancellationToken, memberName);
        }

        /// <summary>
        /// Connects, then reads discovery data in a fixed order and returns true only when every
        /// step passes. An Unknown side, an empty HiId or an empty serial number throws into the
        /// catch below, which logs, reports the error to tracking and returns false. A CrosSender
        /// returns false early, is not tracked as an error, and leaves Name and the later fields
        /// unread.
        /// </summary>
        public async Task<bool> ReadDiscoveryInformationAsync(CancellationToken cancellationToken)
        {
            try
            {
                bool connectionSuccessfull = await _gapService.ConnectAsync(this, cancellationToken);
                if (!connectionSuccessfull)
                {
                    Log.Warning("Cannot connect to discover device", ToString(), LogChannels.Bluetooth);
                    return false;
                }

                // The GATT cache check runs only when the native layer flags that a refresh may be
                // needed. It reads Side itself, and Side is then read again below.
                if (_nativeConnectionService.PossiblyRequiresGattRefresh)
                {
                   await ValidateGattServices(cancellationToken);
                }

                Side = await _discoveryInformation.ReadSideAsync(this, cancellationToken);
                if (Side == Side.Unknown)
                {
                    throw new ValueIsInvalidException("Side is unknown.");
                }

                var crosSenderType = await _discoveryInformation.GetCrosSenderInformationAsync(this, cancellationToken);
                if (crosSenderType == CrosSenderType.CrosSender)
                {
                    return false;
                }

                Name = await _discoveryInformation.ReadDeviceNameAsync(this, cancellationToken);
                HiId = await _discoveryInformation.ReadHiIdAsync(this, cancellationToken);

                if (HiId == string.Empty)
                {
                    throw new ValueIsInvalidException("Hi ID is empty.");
                }

                PartnerId = await _discoveryInformation.ReadPartnerIdAsync(this, cancellationToken);
                SerialNumber = await _discoveryInformation.ReadSerialNumberAsync(this, cancellationToken);

                if (SerialNumber == string.Empty)
                {
                    throw new ValueIsInvalidException("Serial Number is empty.");
                }

                Platform = await _discoveryInformation.GetPlatformAsync(this, cancellationToken);
                Brand = await _discoveryInformation.ReadBrandInformation(this, cancellationToken);

                return true;
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, LogChannels.Bluetooth, ToString());
                // AsFireAndForget lets the catch return false without waiting for the tracking
                // call to finish.
                _trackHelper.TrackDiscoveredHearingAidError(this, ex.Message, cancellationToken).AsFireAndForget();
                return false;
            }
        }

        /// <summary>
        /// Refreshes the GATT cache only when NeedsRefreshCache answers true; the refresh result is
        /// not checked here.
        /// </summary>
        private async Task ValidateGattServices(CancellationToken cancellationToken)
        {
            if(await NeedsRefreshCache(cancellationToken))
            {
                await RefreshCacheAsync(cancellationToken);
            }
        }

        /// <summary>
        /// Decides whether the GATT cache is stale by comparing the firmware version stored for
        /// this side and device Id with the one read now. Every failure answers true, so doubt
        /// always leads to a refresh: an unreadable side, an Unknown side, a failed read or a parse
        /// error.
        /// </summary>
        private async Task<bool> NeedsRefreshCache(CancellationToken cancellationToken)
        {
            try
            {
                Side = await _discoveryInformation.ReadSideAsync(this, cancellationToken);
            }
            catch (Exception ex)
            {
                Log.Message($"Side could not be read so something is wrong, we will refresh the cache.\n{ex.Message}.", ToString(), LogChannels.Bluetooth);
                return true;
            }

            Version firmwareVersion;
            try
            {
                if (Side == Side.Unknown)
                {
                    Log.Message($"Side is invalid, refresh cache.", ToString(), LogChannels.Bluetooth);
                    return true;
                } 
                var key = HearingInstrumentParameterKeys.FirmwareVersion(Side, Id);
                // The stored value is fetched before the new version is written. The comparison
                // below therefore sees the previously stored version, while the store already
                // holds the current one for the next call. Example: stored 1.2.0 and read 1.3.0
                // stores 1.3.0 and returns true; the next call finds them equal and returns false.
                var checkResult = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync<string>(key, cancellationToken);

                var firmwareVersionBytes = (await ReadAsync(FirmwareRevision.Characteristic, cancellationToken)).Data;
                // The bytes are decoded as UTF-8 and then parsed; a parse failure lands in the
                // catch and forces a refresh.
                firmwareVersion = FirmwareVersionParser.GetFirmwareVersion(Encoding.UTF8.GetString(firmwareVersionBytes, 0, firmwareVersionBytes.Length));
                await _hearingInstrumentParameterChecker.SetValueAsync(key, new HearingInstrumentParameter<string>(firmwareVersion.ToString(), 0), cancellationToken);
                
                // An empty stored entry forces a refresh even though the current version has just
                // been written.
                if (string.IsNullOrEmpty(checkResult.Parameter.Value))
                {
                    Log.Message($"No Firmware Version cached, so let's refresh cache.", ToString(), LogChannels.Bluetooth);
                    return true;
                }

                // new Version throws on a malformed stored string, and the catch turns that into a
                // refresh.
                var cachedVersion = new Version(checkResult.Parameter.Value);
                if (!cachedVersion.Equals(firmwareVersion))
                {
                    Log.Message($"Cached firmware version {cachedVersion} is different than the current {firmwareVersion}, so refresh the cache.", ToString(), LogChannels.Bluetooth);
                    return true;
                }
                
            }
            catch (Exception ex)
            {
                Log.Message($"Firmware could not be parsed so something is wrong, we will refresh the cache.\n{ex.Message}.", ToString(), LogChannels.Bluetooth);
                return true;
            }

            Log.Message($"Firmware version did not change {firmwareVersion}, no need to refresh cache.", ToString(), LogChannels.Bluetooth);
            return false;
        }
        
        /// <summary>
        /// Asks the plugin to drop its GATT cache, then rediscovers services. It returns false
        /// without touching state when the device is not connected or the plugin refresh fails. Any
        /// exception also gives false.
        /// </summary>
        public async Task<bool> RefreshCacheAsync(CancellationToken cancellationToken)
        {
            try
            {
                // Sanity Check: Connection needs to be established
                if (!IsConnected)
                {
                    Log.Message("Cannot refresh cache since device is not connected.", ToString(), LogChannels.Bluetooth);
                    return false;
                }

                bool refreshResult = PluginDevice.RefreshDeviceCache();
                Log.Message(refreshResult ? "Cache refreshed." : "Failed to refresh cache.", ToString(), LogChannels.Bluetooth);

                if (!refreshResult)
                {
                    return false;
                }

                // A copy is kept so that a failed rediscovery can put the old service list back.
                // Services is emptied first so that discovery starts from nothing.
                var servicesBackup = new List<IService>(Services);

                Services = new List<IService>();

                var discoveryResult = await _gattDiscoveryService.DiscoverServicesAsync(this, cancellationToken);
                Log.Message(discoveryResult ? "Services were discovered after refresh GATT." : "Failed discover services after GATT refresh, restoring Backup.", ToString(), LogChannels.Bluetooth);

                if (!discoveryResult)
                {
                    Services = new List<IService>(servicesBackup); //revert
                }
                else
                {
                    // After a successful discovery the cached characteristic objects belong to the
                    // old service list. They are dropped, and existing subscriptions are
                    // registered again against the new ones.
                    Characteristics.Clear();
                    await Subscriptions.RestoreSubscriptionsAsync(cancellationToken);
                }

                return discoveryResult;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return false;
            }
        }

        public void RemoveBond()
        {
            _bondingService.RemoveBond(this);
        }

        /// <summary>
        /// Returns true at once if already selected. Otherwise handlers are attached before
        /// bonding, so connection events during bonding are seen. The finally block detaches them
        /// again whenever Selected ends up false: after a failed bond, after a caught exception, or
        /// after a throwing profile wait.
        /// </summary>
        public async Task<bool> SelectAsync(CancellationToken cancellationToken)
        {
            try
            {
                if (Selected)
                {
                    Log.Message($"No need to select - already selected.", ToString(), LogChannels.Bluetooth);
                    return true;
                }

                Log.Message($"Selecting.", ToString(), LogChannels.Bluetooth);
                _bluetoothLe.Adapter.DeviceConnected += OnDeviceConnected;
                _bluetoothLe.Adapter.DeviceDisconnected += OnDeviceDisconnected;
                _bluetoothLe.Adapter.DeviceConnectionLost += OnDeviceConnectionLost;
                _bluetoothLe.StateChanged += OnAdapterStateChange;
                _lifeCycleManager.AppStateChanged += OnAppStateChanged;
                _nativeConnectionService.AclConnected += OnAclConnected;

                // Captured before BondAsync, because bonding changes BondState. Only a bond
                // created in this call can trigger the disconnect below.
                var wasBondedBefore = BondState == BondState.Bonded;

                var isBonded = await BondAsync(cancellationToken);

                if (!isBonded)
                {
                    Log.Message($"Cannot be selected - bond failed.", ToString(), LogChannels.Bluetooth);
                    return false;
                }

                // An exception from this wait reaches the catch, so Selected stays false and the
                // handlers are detached.
                await _hearingAidProfileService.WaitForProfileAsync(this, false, cancellationToken);

                if (!wasBondedBefore)
                {
                    var requiresDisconnect = _hearingAidProfileService.RequiresDisconnectAfterBonding(this);
                    if (requiresDisconnect)
                    {
                        // This disconnect runs CleanUp and reports Disconnected. The handlers
                        // attached above stay in place, so the adapter events that follow are
                        // still handled.
                        await DisconnectAsync(cancellationToken);
                    }
                }

                // Only a link that is already open is reported as Established here; otherwise
                // OnConnected sets it later.
                if (IsConnected)
                {
                    SetConnectionDetails(ConnectionDetails.Established);
                }

                Log.Message($"Selected.", ToString(), LogChannels.Bluetooth);
                // Set last, so that the finally block sees false on every earlier exit.
                Selected = true;
                return true;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                Selected = false;
                return false;
            }
            finally
            {
                if (!Selected)
                {
                    _bluetoothLe.Adapter.DeviceConnected -= OnDeviceConnected;
                    _bluetoothLe.Adapter.DeviceDisconnected -= OnDeviceDisconnected;
                    _bluetoothLe.Adapter.DeviceConnectionLost -= OnDeviceConnectionLost;
                    _bluetoothLe.StateChanged -= OnAdapterStateChange;
                    _lifeCycleManager.AppStateChanged -= OnAppStateChanged;
                    _nativeConnectionService.AclConnected -= OnAclConnected;
                }
            }
        }

        public bool Selected { get; private set; }


        /// <summary>
        /// Moves ConnectionDetails, updates ConnectionStatus for Established and Disconnected, and
        /// raises ConnectionDetailsChanged. An equal value, or a Connecting report while not
        /// Disconnected, is dropped without being stored. The two later filters do store the new
        /// value but return before the log, the status change and the event. Example: Disconnected
        /// to Connecting is stored silently. So is NotUsable to Established, which leaves
        /// ConnectionStatus unchanged, so notifications keep being ignored.
        /// </summary>
        public void SetConnectionDetails(ConnectionDetails connectionDetails)
        {
            if (ConnectionDetails == connectionDetails)
            {
                return;
            }

            //ignore connecting event if we were already connected. It can happen under some conditions
            if (connectionDetails == ConnectionDetails.Connecting &&
                ConnectionDetails != ConnectionDetails.Disconnected)
            {
                return;
            }

            var oldConnectionDetails = ConnectionDetails;
            ConnectionDetails = connectionDetails;

            //connected at the beginning via quick reconnection. Trying to set it from Unsupported to Connected is not good
            if ((oldConnectionDetails == ConnectionDetails.NotUsable
                 || oldConnectionDetails == ConnectionDetails.ForceClosed) &&
                ConnectionDetails == ConnectionDetails.Established)
            {
                return;
            }

            if (oldConnectionDetails == ConnectionDetails.Disconnected &&
                (ConnectionDetails == ConnectionDetails.Connecting || ConnectionDetails == ConnectionDetails.Connected))
            {
                return;
            }

            Log.Message($"Connection Details changed from {oldConnectionDetails} to {ConnectionDetails}.",
                ToString(), LogChannels.Bluetooth);

            // Only these two values change ConnectionStatus. Established also records Connected as
            // the last invoked event, so a following adapter connect event is skipped in
            // OnConnected.
            switch (connectionDetails)
            {
                case ConnectionDetails.Established:
                    SetConnectionStatus(ConnectionStatus.Connected);
                    LastInvokedEventType = EventType.Connected;
                    break;
                case ConnectionDetails.Disconnected:
                    SetConnectionStatus(ConnectionStatus.Disconnected);
                    break;
            }

            // Raised after the status update, so handlers see a matching ConnectionStatus.
            ConnectionDetailsChanged?.InvokeAsyncSafe(this, ConnectionDetails);
        }

        /// <summary>
        /// An equal state causes no log and no event. Otherwise the state is stored and
        /// HighPerformanceModeStateChange is raised.
        /// </summary>
        public void SetHighPerformanceState(HighPerformanceState highPerformanceState)
        {
            if (HighPerformanceState == highPerformanceState)
            {
                return;
            }

            Log.Message($"High Performance State changed from {HighPerformanceState} to {highPerformanceState}.",
                ToString(), LogChannels.Bluetooth);

            HighPerformanceState = highPerformanceState;
            HighPerformanceModeStateChange.InvokeAsyncSafe(this, HighPerformanceState);
        }

        /// <summary>
        /// Logs and stores the state only; no event is raised. CleanUp and OnDeviceConnectionLost
        /// leave Changing in place.
        /// </summary>
        public void SetProgrammingState(ProgrammingState programmingState)
        {
            if (ProgrammingState == programmingState)
            {
                return;
            }

            Log.Message($"Programming State changed from {ProgrammingState} to {programmingState}.",
                ToString(), LogChannels.Bluetooth);

            ProgrammingState = programmingState;
        }

        /// <summary>
        /// Same pattern as SetProgrammingState: logs and stores only on a change, and raises
        /// nothing.
        /// </summary>
        public void SetTaltalinProgrammingServiceMode(TaltalinProgrammingServiceMode taltalinProgrammingServiceMode)
        {
            if (TaltalinProgrammingServiceMode == taltalinProgrammingServiceMode)
            {
                return;
            }

            Log.Message($"Taltalin Programming Service Mode changed from {TaltalinProgrammingServiceMode} to {taltalinProgrammingServiceMode}.",
                ToString(), LogChannels.Bluetooth);

            TaltalinProgrammingServiceMode = taltalinProgrammingServiceMode;
        }

        public TaltalinProgrammingServiceMode TaltalinProgrammingServiceMode { get; private set; }

        /// <summary>
        ///     Subscribes to the Notifications / Indications of the given charactersitic,
        ///     which is provided for you by default when you register at CharacteristicUpdated.
        /// </summary>
        /// <param name="characteristic"></param>
        /// <param name="handler"></param>
        /// <param name="cancellationToken"></param>
        public async Task<GattAccess.CharacteristicAccess.UpdatesResult> StartUpdatesAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicUpdatedEventArgs> handler, CancellationToken cancellationToken)
        {
            // Passes the handler straight to CharacteristicAccess, without the high performance
            // guard or the Subscriptions bookkeeping that SubscribeAsync uses.
            return await CharacteristicAccess.StartUpdatesAsync(this, characteristic, handler, cancellationToken);
        }

        /// <summary>
        ///     Unsubscribes from the Notifications / Indications of the given charactersitic,
        ///     which is provided for you by default when you register at CharacteristicUpdated.
        /// </summary>
        /// <param name="characteristic"></param>
        /// <param name="handler"></param>
        /// <param name="cancellationToken"></param>
        public async Task<GattAccess.CharacteristicAccess.UpdatesResult> StopUpdatesAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicUpdatedEventArgs> handler, CancellationToken cancellationToken)
        {
            return await CharacteristicAccess.StopUpdatesAsync(this, characteristic, handler, cancellationToken);
        }

        /// <summary>
        ///     Subscribes to the Notifications / Indications of the given characteristic.
        ///     As this operation also subscribes the Notifications / Indications graceful
        ///     of the GATT Client Configuration of the BLE Peripheral the operation is
        ///     async and extended by a CancellationToken.
        /// </summary>
        /// <param name="characteristic">Characteristic to subscribe to.</param>
        /// <param name="listener">EventHandler to write updates to.</param>
        /// <param name="token">CancellationToken to cancel a currently progressing subscription. <see cref="CancellationToken" /></param>
        /// <param name="memberName">Name of the caller to log the subscription. <see cref="CallerMemberNameAttribute" /></param>
        /// <returns>Whether the subscription succeeded.</returns>
        public async Task<bool> SubscribeAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicEventArgs> listener, CancellationToken token, [CallerMemberName] string memberName = "")
        {
            // The connection and high performance guards sit outside the try, so their exceptions
            // reach the caller. Only failures inside Subscriptions are logged and turned into
            // false.
            Throw.NotConnected(this);
            ThrowIfHighPerformanceModeIsActive(characteristic);

            try
            {
                return await Subscriptions.SubscribeAsync(characteristic, listener, token, memberName);
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Bluetooth, ToString());
                return false;
            }
        }

        /// <summary>
        ///     Object to manage all active subscriptions for this device.
        /// </summary>
        public ISubscriptions Subscriptions { get; }

        public bool RefreshCacheOnReconnection { get; set; }

        /// <summary>
        /// Format is [BLE|side|address|random id]; side shows Unknown until discovery has read it.
        /// </summary>
        public override string ToString()
        {
            return $"[BLE|{Side}|{Address}|{_randomIdentifier}]";
        }

        public async Task<bool> UnsubscribeAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicEventArgs> eventHandler, CancellationToken cancellationToken, [CallerMemberName] string memberName = "")
        {
            // There is no connection guard here, unlike SubscribeAsync. The high performance guard
            // still throws to the caller, before the try.
            ThrowIfHighPerformanceModeIsActive(characteristic);

            try
            {
                return await Subscriptions.UnsubscribeAsync(characteristic, eventHandler, cancellationToken, memberName);
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Bluetooth, ToString());
                return false;
            }
        }

        /// <summary>
        /// Applies the guard, then delegates; CharacteristicAccess decides the bool result.
        /// </summary>
        public async Task<bool> WriteAsync(IBleCharacteristic characteristic, byte[] data, CancellationToken cancellationToken, string memberName = "")
        {
            ThrowIfHighPerformanceModeIsActive(characteristic);
            return await CharacteristicAccess.WriteAsync(this, characteristic, data, cancellationToken, memberName);
        }

        /// <summary>
        /// Callback wired into Subscriptions. A null or empty payload is logged as an error and
        /// dropped. A payload that arrives while ConnectionStatus is not Connected, that is before
        /// SetConnectionDetails reached Established, is logged and dropped too. Everything else
        /// goes to the listeners, tagged with this device's Side. Exceptions are logged and
        /// swallowed, because the caller is an event.
        /// </summary>
        internal void NotificationReceived(object sender, CharacteristicUpdatedEventArgs args)
        {
            try
            {
                var characteristic = args.Characteristic;
                // Converted only so that the log lines can name the characteristic by its
                // description.
                var characteristicNotified = _characteristicConverter.ToBleCharacteristic(args.Characteristic);

                if (characteristic.Value == null || characteristic.Value.Length == 0)
                {
                    Log.Error($"Received {(characteristic.Value == null ? "null" : "empty")} notification from [{characteristicNotified.Description}]. ", ToString(), LogChannels.Bluetooth);

                    return;
                }

                if (ConnectionStatus != ConnectionStatus.Connected)
                {
                    Log.Message($"Ignore Notification from {characteristicNotified.Description}: ({characteristic.Value.Length}) {BitConverter.ToString(characteristic.Value)} ID = {characteristic.Id}", ToString(), LogChannels.Bluetooth);
                    return;
                }

                Log.Message($"Notification from {characteristicNotified.Description}: ({characteristic.Value.Length}) {BitConverter.ToString(characteristic.Value)} ID = {characteristic.Id}", ToString(), LogChannels.Bluetooth);
                Subscriptions.InvokeListeners(new CharacteristicEventArgs(Side, characteristic.Id, characteristic.Value));
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Bluetooth, ToString());
            }
        }



        /// <summary>
        /// Maps any bonding exception to false, so SelectAsync treats a throwing bond like a failed
        /// one.
        /// </summary>
        private async Task<bool> BondAsync(CancellationToken cancellationToken)
        {
            try
            {
                return await _bondingService.BondAsync(this, cancellationToken);
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return false;
            }
        }

        private void CancelManualConnection()
        {
            _manualConnectionCancellationTokenSource?.Cancel();
        }

        /// <summary>
        /// Catches a link that the plugin already reports as Disconnected while this class still
        /// holds Connected. It feeds a synthesized connection-lost event, with the missed-event
        /// error code, into the normal handler. That handler is async void, so the caller does not
        /// wait for its cleanup.
        /// </summary>
        private void CheckIfConnectionLostEventWasMissed()
        {
            if (State == DeviceState.Disconnected && ConnectionStatus == ConnectionStatus.Connected)
            {
                Log.Message($"Check State: Device is {State}; Connection Status is {ConnectionStatus}", ToString(), LogChannels.Bluetooth);
                var args = new DeviceErrorEventArgs
                {
                    Device = PluginDevice,
                    ErrorCode = Settings.MissedConnectionLostEventErrorCode,
                    ErrorMessage = "Device is Disconnected, No connection lost event received."
                };
                OnDeviceConnectionLost(this, args);
            }
        }

        /// <summary>
        /// Resets per-connection state: MTU back to 23, an empty service list and characteristic
        /// cache, and cleared subscriptions. ProgrammingState becomes Unknown unless it is
        /// Changing, so a running programming change survives a disconnect. It ends with
        /// Disconnected, which sets ConnectionStatus to Disconnected and raises
        /// ConnectionDetailsChanged unless already Disconnected.
        /// </summary>
        private void CleanUp()
        {
            Mtu = DefaultMtu;
            Services = new List<IService>();
            Characteristics.Clear();
            Subscriptions.CleanUp();

            Log.Message($"Clean up done. MTU = {Mtu}, Service Count = {Services.Count}, Characteristics Count = {Characteristics.Count}", ToString(), LogChannels.Bluetooth);

            if (ProgrammingState != ProgrammingState.Changing)
            {
                SetProgrammingState(ProgrammingState.Unknown);
            }

            SetConnectionDetails(ConnectionDetails.Disconnected);
        }

        /// <summary>
        /// Each attempt gets a fresh token source, so cancelling an earlier source no longer
        /// affects this attempt.
        /// </summary>
        private async Task ConnectManualAsync()
        {
            _manualConnectionCancellationTokenSource = new CancellationTokenSource();
            await _manualConnectionService.ConnectAsync(this, _manualConnectionCancellationTokenSource.Token);
        }

        /// <summary>
        /// Path for an adapter disconnect or a link ended by the remote side: close GATT, reset
        /// state, then try to reconnect.
        /// </summary>
        private async Task DeviceDisconnected()
        {
            Log.Message("Disconnected.", ToString(), LogChannels.Bluetooth);
            _nativeConnectionService.CloseGatt(this);
            CleanUp();

            await ConnectManualAsync();
        }

        /// <summary>
        /// The side effect runs before the state test; see CheckIfConnectionLostEventWasMissed.
        /// </summary>
        private bool IsDeviceConnected()
        {
            CheckIfConnectionLostEventWasMissed();
            return State == DeviceState.Connected;
        }

        private bool IsDeviceDisconnected()
        {
            return State == DeviceState.Disconnected ||
                   State == DeviceState.Limited;
        }

        /// <summary>
        /// Only an ACL event carrying this device's Id starts a manual connect.
        /// </summary>
        private async void OnAclConnected(object sender, Guid e)
        {
            if (!e.Equals(Id))
            {
                return;
            }

            await ConnectManualAsync();
        }

        /// <summary>
        /// On starts a manual connect straight away. Off closes GATT, cancels any manual attempt
        /// and feeds a synthetic connection-lost event with the adapter error code, so the loss
        /// goes through the same cleanup as a real one. That handler still skips it if the plugin
        /// reports Connected.
        /// </summary>
        private async void OnAdapterStateChange(object sender, BluetoothStateChangedArgs state)
        {
            try
            {
                Log.Message($"Adapter state changed from {state.OldState} to {state.NewState}", ToString(), LogChannels.Bluetooth);
                switch (state.NewState)
                {
                    case BluetoothState.On:
                        await ConnectManualAsync();
                        break;
                    case BluetoothState.Off:
                        _nativeConnectionService.CloseGatt(this);
                        CancelManualConnection();
                        var eventArgs = new DeviceErrorEventArgs
                        {
                            Device = PluginDevice,
                            ErrorMessage = "Adapter was switched off.",
                            ErrorDomain = string.Empty,
                            ErrorCode = Settings.AdapterErrorCode
                        };
                        OnDeviceConnectionLost(this, eventArgs);
                        break;
                }
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Bluetooth, ToString());
            }
        }

        /// <summary>
        /// Foreground and Headless restart the manual connection only when the device is
        /// Disconnected or Limited. Background cancels the pending attempt, and other states are
        /// ignored.
        /// </summary>
        private async void OnAppStateChanged(object sender, LifeCycleState lifecycle)
        {
            try
            {
                switch (lifecycle)
                {
                    case LifeCycleState.Foreground:
                    case LifeCycleState.Headless:
                        if (IsDisconnected)
                        {
                            await ConnectManualAsync();
                        }

                        break;
                    case LifeCycleState.Background:
                        CancelManualConnection();
                        break;
                }
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Bluetooth, ToString());
            }
        }

        /// <summary>
        /// Shares EventInvokedSemaphore with the disconnect and loss handlers, so the three never
        /// interleave, and a second connect event in a row is skipped. Established is set only when
        /// the GAP configuration update succeeds. LastInvokedEventType is already Connected by
        /// then, so a repeated connect event does not run the update again.
        /// </summary>
        private async Task OnConnected(Guid id)
        {
            if (!id.Equals(Id))
            {
                return;
            }

            await EventInvokedSemaphore.WaitAsync();
            try
            {
                if (LastInvokedEventType == EventType.Connected)
                {
                    return;
                }

                LastInvokedEventType = EventType.Connected;
                Log.Message("Connected.", ToString(), LogChannels.Bluetooth);

                // CancellationToken.None: the update is not tied to any caller's cancellation.
                if (await _gapService.UpdateConnectionConfigurationAsync(this, CancellationToken.None))
                {
                    SetConnectionDetails(ConnectionDetails.Established);
                }
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Bluetooth, ToString());
            }
            finally
            {
                EventInvokedSemaphore.Release();
            }
        }

        /// <summary>
        /// async void adapter handler; the Id filter and the exception handling live in
        /// OnConnected.
        /// </summary>
        private async void OnDeviceConnected(object sender, DeviceEventArgs e)
        {
            var deviceId = e.Device.Id;
            await OnConnected(deviceId);
        }

        /// <summary>
        /// Serialized with the other adapter handlers. Ignored while the plugin still reports
        /// Connected, or when the last handled event was already a loss.
        /// </summary>
        private async void OnDeviceConnectionLost(object sender, DeviceErrorEventArgs e)
        {
            if (!e.Device.Id.Equals(Id))
            {
                return;
            }

            await EventInvokedSemaphore.WaitAsync();
            try
            {
                if (State == DeviceState.Connected)
                {
                    Log.Warning($"Received connection lost event but State is {State}", ToString(), LogChannels.Bluetooth);
                    return;
                }

                Log.Warning($"Lost Connection because of '{e.ErrorCode}: {e.ErrorMessage} {e.ErrorDomain}'.", ToString(), LogChannels.Bluetooth);

                if (LastInvokedEventType == EventType.ConnectionLost)
                {
                    Log.Message($"Last invoked event type was already connection lost!", ToString(), LogChannels.Bluetooth);
                    return;
                }

                // These codes take the disconnect path instead: no ConnectionLost event, no
                // tracking and no high performance reset. LastInvokedEventType is not set to
                // ConnectionLost, so a later loss event is still handled.
                switch (e.ErrorCode)
                {
                    case 19:  // remote-initiated
                    case 22:  // remote powered down
                        Log.Message($"Connection was terminated by the hearing aid ({e.ErrorCode}). So close gatt, disabled auto connect and try to reconnect.", ToString(), LogChannels.Bluetooth);
                        await DeviceDisconnected();
                        return;
                }

                LastInvokedEventType = EventType.ConnectionLost;

                // Order: the error is recorded, the manual attempt cancelled, and ConnectionLost
                // raised and tracked while the old state is still in place. CleanUp then resets
                // state and a fresh manual attempt starts.
                _nativeConnectionService.AddErrorDescription(e);
                CancelManualConnection();
                ConnectionLost?.InvokeAsyncSafe(this, true);

                _trackHelper.TrackConnectionLostReason(e.ErrorCode, e.ErrorMessage, e.ErrorDomain, _bluetoothLe.IsOn);

                // High performance mode is kept while a programming change is running, the same
                // exception CleanUp makes for ProgrammingState.
                if (ProgrammingState != ProgrammingState.Changing)
                {
                    SetHighPerformanceState(HighPerformanceState.Deactivated);
                }

                CleanUp();

                await ConnectManualAsync();
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, LogChannels.Bluetooth, ToString());
            }
            finally
            {
                EventInvokedSemaphore.Release();
            }
        }

        /// <summary>
        /// Skips a repeated disconnect event. Otherwise it closes GATT, cleans up and starts a
        /// manual reconnect while holding the semaphore, so a concurrent connect or loss event
        /// waits until that call returns. OnDeviceConnectionLost likewise holds the semaphore
        /// through its reconnect call.
        /// </summary>
        private async void OnDeviceDisconnected(object sender, DeviceEventArgs e)
        {
            if (!e.Device.Id.Equals(Id))
            {
                return;
            }

            await EventInvokedSemaphore.WaitAsync();
            try
            {
                if (LastInvokedEventType == EventType.Disconnected)
                {
                    return;
                }

                LastInvokedEventType = EventType.Disconnected;
                await DeviceDisconnected();
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, LogChannels.Bluetooth, ToString());
            }
            finally
            {
                EventInvokedSemaphore.Release();
            }
        }

        /// <summary>
        /// Logs only a real change; equal values return without a log.
        /// </summary>
        private void SetConnectionStatus(ConnectionStatus connectionStatus)
        {
            if (ConnectionStatus == connectionStatus)
            {
                return;
            }

            var oldConnectionStatus = ConnectionStatus;
            ConnectionStatus = connectionStatus;
            Log.Message($"Connection Status changed from {oldConnectionStatus} to {ConnectionStatus}.",
                ToString(), LogChannels.Bluetooth);
        }

        /// <summary>
        /// Lets everything pass unless the mode is Activated. The allow list is matched by
        /// Description string, so any characteristic with an equal description also passes.
        /// Anything else throws HighPerformanceModeActiveException.
        /// </summary>
        private void ThrowIfHighPerformanceModeIsActive(IBleCharacteristic characteristic)
        {
            if (HighPerformanceState != HighPerformanceState.Activated)
            {
                return;
            }

            //Commands needed to activate and exit HPM mode
            if (characteristic.Description == DataRequest.Characteristic.Description ||
                characteristic.Description == DataResponse.Characteristic.Description ||
                characteristic.Description == ControlRequest.Characteristic.Description ||
                characteristic.Description == ControlResponse.Characteristic.Description ||
                //Commands needed for logging
                characteristic.Description == ActiveProgramInfo.Characteristic.Description ||
                characteristic.Description == HiState.Characteristic.Description ||
                characteristic.Description == SoftwareRevision.Characteristic.Description ||
                characteristic.Description == FirmwareRevision.Characteristic.Description ||
                //Reading Device Type
                characteristic.Description == DeviceTypeInput.Characteristic.Description
            )
            {
                return;
            }

            throw new HighPerformanceModeActiveException();
        }

        #region Class Members
        public CrosSenderType CrosSenderType { get; set; } = CrosSenderType.Unknown;
        public string HiId { get; set; } = string.Empty;
        public ulong HiType { get; set; } = Settings.InvalidHiType;

        public int Mtu { get; set; } = DefaultMtu;

        public string PartnerId { get; set; } = string.Empty;

        public string SerialNumber { get; set; } = string.Empty;
        /// <summary>
        /// CleanUp and RefreshCacheAsync assign a new list rather than changing this one, so a
        /// caller holding the old list keeps the old services.
        /// </summary>
        public IReadOnlyList<IService> Services { get; set; } = new List<IService>();
        public Side Side { get; set; } = Side.Unknown;
        /// <summary>
        /// Cache of resolved plugin characteristics, cleared whenever services are reset or
        /// rediscovered.
        /// </summary>
        public Dictionary<IBleCharacteristic, ICharacteristic> Characteristics { get; } = new Dictionary<IBleCharacteristic, ICharacteristic>();

        public ConnectionDetails ConnectionDetails { get; private set; } = ConnectionDetails.Undefined;
        /// <summary>
        /// Last adapter event handled, used to drop duplicates; it holds the enum's default until
        /// the first event.
        /// </summary>
        private EventType LastInvokedEventType { get; set; }
        public ConnectionStatus ConnectionStatus { get; internal set; } = ConnectionStatus.Disconnected;
        /// <summary>
        /// One permit, so connect, disconnect and connection-lost handling run one at a time.
        /// </summary>
        private SemaphoreSlim EventInvokedSemaphore { get; } = new SemaphoreSlim(1, 1);
        public string Address { get; }
        /// <summary>
        /// The value the plugin last holds; GetRssiAsync updates it before reading.
        /// </summary>
        public int Rssi => PluginDevice.Rssi;
        private ICharacteristicAccess CharacteristicAccess { get; }
        /// <summary>
        /// Read from the plugin on every access, never cached.
        /// </summary>
        private DeviceState State => PluginDevice.State;
        public HighPerformanceState HighPerformanceState { get; private set; } = HighPerformanceState.Undefined;
        #endregion
    }
}
