// The BLE plugin's contracts (this project's fork of Plugin.BLE): the members that 058 calls on the phone's
// Bluetooth LE radio, its adapter, the remote devices and their GATT services and characteristics.
using RENBEVIA.Plugin.BLE.Abstractions.EventArgs;

namespace RENBEVIA.Plugin.BLE.Abstractions.Contracts;

public enum BluetoothState
{
    Unknown,
    Unavailable,
    Unauthorized,
    TurningOn,
    On,
    TurningOff,
    Off
}

public enum DeviceState
{
    Disconnected,
    Connecting,
    Connected,
    /// <summary>Connected by the system but not by this app.</summary>
    Limited
}

[Flags]
public enum CharacteristicPropertyType
{
    Broadcast = 1,
    Read = 2,
    WriteWithoutResponse = 4,
    Write = 8,
    Notify = 16,
    Indicate = 32,
    AuthenticatedSignedWrites = 64,
    ExtendedProperties = 128
}

/// <summary>The phone's Bluetooth LE radio.</summary>
public interface IBluetoothLE
{
    event EventHandler<BluetoothStateChangedArgs> StateChanged;

    BluetoothState State { get; }

    bool IsAvailable { get; }

    bool IsOn { get; }

    IAdapter Adapter { get; }
}

public interface IAdapter
{
    event EventHandler<DeviceEventArgs> DeviceAdvertised;

    event EventHandler<DeviceEventArgs> DeviceConnected;

    event EventHandler<DeviceEventArgs> DeviceDisconnected;

    event EventHandler<DeviceErrorEventArgs> DeviceConnectionLost;

    /// <summary>Milliseconds after which a scan stops by itself.</summary>
    int ScanTimeout { get; set; }

    bool IsScanning { get; }

    Task StartScanningForDevicesAsync(Guid[] serviceUuids = null, CancellationToken cancellationToken = default);

    Task StopScanningForDevicesAsync();

    Task ConnectToDeviceAsync(IDevice device, ConnectParameters connectParameters = default, CancellationToken cancellationToken = default);

    Task DisconnectDeviceAsync(IDevice device);

    /// <summary>Devices bonded with the phone.</summary>
    IReadOnlyList<IDevice> GetPairedDevices();

    /// <summary>Devices connected to or bonded with the phone that offer one of the given services.</summary>
    IReadOnlyList<IDevice> GetSystemConnectedOrPairedDevices(Guid[] services = null);
}

public interface IDevice
{
    Guid Id { get; }

    string Name { get; }

    int Rssi { get; }

    DeviceState State { get; }

    /// <summary>The platform's own device object (Android: BluetoothDevice).</summary>
    object NativeDevice { get; }

    IList<AdvertisementRecord> AdvertisementRecords { get; }

    Task<IReadOnlyList<IService>> GetServicesAsync(CancellationToken cancellationToken = default);

    Task<int> RequestMtuAsync(int requestValue);

    Task<bool> UpdateRssiAsync();

    /// <summary>Drops the phone's cached GATT table so that the next discovery reads it anew.</summary>
    bool RefreshDeviceCache();
}

public interface IService
{
    Guid Id { get; }

    string Name { get; }

    IDevice Device { get; }

    Task<IReadOnlyList<ICharacteristic>> GetCharacteristicsAsync();
}

public interface ICharacteristic
{
    event EventHandler<CharacteristicUpdatedEventArgs> ValueUpdated;

    Guid Id { get; }

    string Name { get; }

    byte[] Value { get; }

    CharacteristicPropertyType Properties { get; }

    bool CanRead { get; }

    bool CanWrite { get; }

    bool CanUpdate { get; }

    IService Service { get; }

    Task<byte[]> ReadAsync(CancellationToken cancellationToken = default);

    Task<bool> WriteAsync(byte[] data, CancellationToken cancellationToken = default);

    Task StartUpdatesAsync(CancellationToken cancellationToken = default);

    Task StopUpdatesAsync(CancellationToken cancellationToken = default);
}
