/*
 * Wraps a BLE plugin device in the foundation's own device type by handing it the Bluetooth,
 * bonding, connection, GATT, lifecycle and tracking services it needs. The services arrive once
 * through the constructor and are kept in readonly fields. Each later call to Create shares those
 * same instances with the new device.
 */
using RENBEVIA.Foundation.Bluetooth.Discovery;
using RENBEVIA.Foundation.Bluetooth.GapAccess;
using RENBEVIA.Foundation.Bluetooth.GattAccess;
using RENBEVIA.Foundation.Bluetooth.Tracking;
using RENBEVIA.Foundation.LifeCycle;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using RENBEVIA.Foundation.Persistency.Abstractions;

namespace RENBEVIA.Foundation.Bluetooth.Device;

/// <summary>
/// Holds one reference to each injected service so that every device it builds is wired to the same
/// collaborators.
/// </summary>
internal class DeviceFactory : IDeviceFactory
{
    private readonly IBluetoothLE _bluetoothLe;
    private readonly IBondingService _bondingService;
    private readonly ICharacteristicAccess _characteristicAccess;
    private readonly ICharacteristicsConverter _characteristicConverter;
    private readonly IDiscoveryInformation _discoveryInformation;
    private readonly IGapService _gapService;
    private readonly IGattDiscoveryService _gattDiscoveryService;
    private readonly IHearingAidProfileService _hearingAidProfileService;
    private readonly ILifeCycleManager _lifecycleManager;
    private readonly IManualConnectionService _manualConnectionService;
    private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
    private readonly INativeConnectionService _nativeConnectionService;
    private readonly ITrackHelper _trackHelper;
    /// <summary>
    /// Only stores the services in fields and does not check them for null, so a null argument is
    /// kept as it is.
    /// </summary>
    public DeviceFactory(
        ICharacteristicAccess characteristicAccess,
        IBondingService bondingService,
        INativeConnectionService nativeConnectionService,
        ILifeCycleManager lifecycleManager,
        IDiscoveryInformation discoveryInformation,
        IBluetoothLE bluetoothLe,
        ITrackHelper trackHelper,
        IGapService gapService,
        IGattDiscoveryService gattDiscoveryService,
        ICharacteristicsConverter characteristicConverter,
        IHearingAidProfileService hearingAidProfileService,
        IManualConnectionService manualConnectionService,
        IHearingInstrumentParameterChecker hearingInstrumentParameterChecker,
        IGattDiscoveryService gat)
    {
        _characteristicAccess = characteristicAccess;
        _bondingService = bondingService;
        _nativeConnectionService = nativeConnectionService;
        _lifecycleManager = lifecycleManager;
        _discoveryInformation = discoveryInformation;
        _bluetoothLe = bluetoothLe;
        _trackHelper = trackHelper;
        _gapService = gapService;
        _gattDiscoveryService = gattDiscoveryService;
        _characteristicConverter = characteristicConverter;
        _hearingAidProfileService = hearingAidProfileService;
        _manualConnectionService = manualConnectionService;
        _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
    }

    /// <summary>
    /// Builds a new Device on every call and caches nothing, so calling it twice with the same
    /// plugin device gives two separate wrappers. The plugin device comes first, then the services
    /// in the order the Device constructor takes them, which is not the order of this constructor's
    /// parameters: the GATT discovery service, for example, goes last here.
    /// </summary>
    public IDevice Create(RENBEVIA.Plugin.BLE.Abstractions.Contracts.IDevice pluginDevice)
    {
        return new Device(
            pluginDevice,
            _characteristicAccess,
            _bondingService,
            _nativeConnectionService,
            _lifecycleManager,
            _discoveryInformation,
            _bluetoothLe,
            _trackHelper,
            _gapService,
            _characteristicConverter,
            _hearingAidProfileService,
            _manualConnectionService,
            _hearingInstrumentParameterChecker,
            _gattDiscoveryService);
    }
}
