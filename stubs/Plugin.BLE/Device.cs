// Stand-in for the BLE plugin's device, service and characteristic (a remote Bluetooth LE device): the GATT
// table is what was added to it; reads return the stored value, writes store it, and Notify sends a value.
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using RENBEVIA.Plugin.BLE.Abstractions.EventArgs;
using RENBEVIA.Plugin.BLE.Abstractions.Exceptions;

namespace RENBEVIA.Plugin.BLE;

public class Device : IDevice
{
    public Device(Guid id, string name, params AdvertisementRecord[] advertisementRecords)
    {
        Id = id;
        Name = name;
        AdvertisementRecords = advertisementRecords.ToList();
        var mac = id.ToString("N")[20..].ToUpperInvariant();
        NativeDevice = new Android.Bluetooth.BluetoothDevice(string.Join(":", Enumerable.Range(0, 6).Select(i => mac.Substring(2 * i, 2))), name);
    }

    public Guid Id { get; }
    public string Name { get; set; }
    public int Rssi { get; set; } = -60;
    public DeviceState State { get; set; }
    /// <summary>The phone's own record of the device; bonding goes through it.</summary>
    public Android.Bluetooth.BluetoothDevice NativeDevice { get; }
    object IDevice.NativeDevice => NativeDevice;
    public bool Bonded => NativeDevice.BondState == Android.Bluetooth.Bond.Bonded;
    public IList<AdvertisementRecord> AdvertisementRecords { get; }
    public List<Service> Services { get; } = new();

    public Service AddService(Guid id, string name = null)
    {
        var service = new Service(id, name ?? id.ToString(), this);
        Services.Add(service);
        return service;
    }

    public Task<IReadOnlyList<IService>> GetServicesAsync(CancellationToken cancellationToken = default)
    {
        if (State != DeviceState.Connected)
            throw new PluginBleException("Device is not connected.");
        return Task.FromResult<IReadOnlyList<IService>>(Services.ToList());
    }

    /// <summary>
    /// The requested size is granted exactly here. On a real link Android negotiates it and may
    /// answer with a smaller MTU.
    /// </summary>
    public Task<int> RequestMtuAsync(int requestValue) => Task.FromResult(requestValue);

    /// <summary>
    /// Rssi keeps its old value here, whereas the plug-in reads a fresh signal strength into it.
    /// </summary>
    public Task<bool> UpdateRssiAsync() => Task.FromResult(State == DeviceState.Connected);

    public bool RefreshDeviceCache() => true;

    public void Disconnect() => State = DeviceState.Disconnected;

    public void CloseGatt()
    {
    }

    public override string ToString() => Name;
}

public class Service : IService
{
    public Service(Guid id, string name, Device device)
    {
        Id = id;
        Name = name;
        Device = device;
    }

    public Guid Id { get; }
    public string Name { get; }
    public IDevice Device { get; }
    public List<Characteristic> Characteristics { get; } = new();

    public Characteristic AddCharacteristic(Guid id, CharacteristicPropertyType properties, byte[] value = null)
    {
        var characteristic = new Characteristic(id, properties, this) { Value = value ?? [] };
        Characteristics.Add(characteristic);
        return characteristic;
    }

    public Task<IReadOnlyList<ICharacteristic>> GetCharacteristicsAsync() =>
        Task.FromResult<IReadOnlyList<ICharacteristic>>(Characteristics.ToList());
}

public class Characteristic : ICharacteristic
{
    public Characteristic(Guid id, CharacteristicPropertyType properties, Service service)
    {
        Id = id;
        Properties = properties;
        Service = service;
    }

    public event EventHandler<CharacteristicUpdatedEventArgs> ValueUpdated;

    public Guid Id { get; }
    public string Name => Id.ToString();
    public byte[] Value { get; set; }
    public CharacteristicPropertyType Properties { get; }
    public bool CanRead => Properties.HasFlag(CharacteristicPropertyType.Read);
    public bool CanWrite => (Properties & (CharacteristicPropertyType.Write | CharacteristicPropertyType.WriteWithoutResponse)) != 0;
    public bool CanUpdate => (Properties & (CharacteristicPropertyType.Notify | CharacteristicPropertyType.Indicate)) != 0;
    public bool IsUpdating { get; private set; }
    public IService Service { get; }

    /// <summary>Every value written, oldest first.</summary>
    public List<byte[]> Written { get; } = new();

    /// <summary>The remote device's answer to a write, sent as a notification when updates are on.</summary>
    public Func<byte[], byte[]> OnWrite { get; set; }

    public Task<byte[]> ReadAsync(CancellationToken cancellationToken = default)
    {
        // CanRead is not checked here, nor CanWrite or CanUpdate below. The plug-in throws
        // InvalidOperationException on a characteristic that lacks the property.
        CheckConnected();
        return Task.FromResult(Value);
    }

    public Task<bool> WriteAsync(byte[] data, CancellationToken cancellationToken = default)
    {
        CheckConnected();
        Value = data;
        Written.Add(data);
        var answer = OnWrite?.Invoke(data);
        // An answer from OnWrite is notified inside WriteAsync, before its task returns. A real
        // device's notification arrives later, on another thread.
        if (answer != null) Notify(answer);
        return Task.FromResult(true);
    }

    public Task StartUpdatesAsync(CancellationToken cancellationToken = default)
    {
        CheckConnected();
        IsUpdating = true;
        return Task.CompletedTask;
    }

    public Task StopUpdatesAsync(CancellationToken cancellationToken = default)
    {
        IsUpdating = false;
        return Task.CompletedTask;
    }

    /// <summary>The remote device sends a new value; subscribers hear it while updates are on.</summary>
    public void Notify(byte[] value)
    {
        Value = value;
        if (IsUpdating) ValueUpdated?.Invoke(this, new CharacteristicUpdatedEventArgs(this));
    }

    private void CheckConnected()
    {
        if (Service.Device.State != DeviceState.Connected)
            throw new PluginBleException("Device is not connected.");
    }
}
