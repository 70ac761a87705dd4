// Stand-in for the BLE plugin's adapter (the phone's Bluetooth LE hardware): scans see the added devices'
// advertisements, connects and disconnects change the device's state, and a lost link is raised on request. The paired
// devices are the phone's bonded ones, in reach or not; a connect to a device out of reach fails once the radio gives
// up, after a few seconds. Stopping a scan while the phone's Bluetooth is off fails, as Android's LE scanner refuses it.
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using RENBEVIA.Plugin.BLE.Abstractions.EventArgs;
using RENBEVIA.Plugin.BLE.Abstractions.Exceptions;

namespace RENBEVIA.Plugin.BLE;

public class Adapter : IAdapter
{
    private static readonly TimeSpan ConnectTimeout = TimeSpan.FromSeconds(3);
    private readonly List<Device> _devices = new();
    private readonly Dictionary<string, Device> _outOfReach = new();
    private CancellationTokenSource _scan;

    public event EventHandler<DeviceEventArgs> DeviceAdvertised;
    public event EventHandler<DeviceEventArgs> DeviceConnected;
    public event EventHandler<DeviceEventArgs> DeviceDisconnected;
    public event EventHandler<DeviceErrorEventArgs> DeviceConnectionLost;

    public int ScanTimeout { get; set; } = 10000;

    public bool IsScanning => _scan != null;

    /// <summary>The devices within the radio's reach.</summary>
    public IReadOnlyList<Device> Devices
    {
        get { lock (_devices) return _devices.ToList(); }
    }

    /// <summary>Brings a device into reach; a running scan sees its advertisement at once.</summary>
    public void AddDevice(Device device)
    {
        lock (_devices) _devices.Add(device);
        if (IsScanning && device.AdvertisementRecords.Count > 0)
            DeviceAdvertised?.Invoke(this, new DeviceEventArgs { Device = device });
    }

    /// <summary>Takes a device out of reach; a link to it is lost.</summary>
    public void RemoveDevice(Device device)
    {
        lock (_devices) _devices.Remove(device);
        if (device.State == DeviceState.Connected)
            LoseConnection(device, 8, "Connection timeout");
    }

    public async Task StartScanningForDevicesAsync(Guid[] serviceUuids = null, CancellationToken cancellationToken = default)
    {
        _scan = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
        var scan = _scan;
        try
        {
            foreach (var device in Devices.Where(d => d.AdvertisementRecords.Count > 0))
                DeviceAdvertised?.Invoke(this, new DeviceEventArgs { Device = device });
            await Task.Delay(ScanTimeout, scan.Token);
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
            if (_scan == scan) _scan = null;
        }
    }

    public Task StopScanningForDevicesAsync()
    {
        if (!CrossBluetoothLE.Current.IsOn)
            throw new InvalidOperationException("BT Adapter is not turned ON");
        _scan?.Cancel();
        return Task.CompletedTask;
    }

    public async Task ConnectToDeviceAsync(IDevice device, ConnectParameters connectParameters = default, CancellationToken cancellationToken = default)
    {
        var own = (Device)device;
        cancellationToken.ThrowIfCancellationRequested();
        if (!Devices.Contains(own))
        {
            await Task.Delay(ConnectTimeout, cancellationToken);
            throw new DeviceConnectionException(new DeviceErrorEventArgs { Device = device, ErrorCode = 133, ErrorMessage = "Device is out of reach." });
        }
        own.State = DeviceState.Connected;
        DeviceConnected?.Invoke(this, new DeviceEventArgs { Device = device });
    }

    public Task DisconnectDeviceAsync(IDevice device)
    {
        ((Device)device).Disconnect();
        DeviceDisconnected?.Invoke(this, new DeviceEventArgs { Device = device });
        return Task.CompletedTask;
    }

    /// <summary>The link to a connected device drops, as when it goes out of reach or is switched off.</summary>
    public void LoseConnection(Device device, int errorCode, string errorMessage = "Connection lost")
    {
        device.State = DeviceState.Disconnected;
        DeviceConnectionLost?.Invoke(this, new DeviceErrorEventArgs { Device = device, ErrorCode = errorCode, ErrorMessage = errorMessage, ErrorDomain = string.Empty });
    }

    /// <summary>The phone's bonded devices: the one in reach with the address, else the device known by address and name only.</summary>
    public IReadOnlyList<IDevice> GetPairedDevices() =>
        new Android.Bluetooth.BluetoothManager().Adapter.BondedDevices
            .Select(bonded => Devices.FirstOrDefault(d => d.NativeDevice.Address == bonded.Address) ?? OutOfReach(bonded)).ToList();

    private Device OutOfReach(Android.Bluetooth.BluetoothDevice bonded)
    {
        lock (_outOfReach)
        {
            if (!_outOfReach.TryGetValue(bonded.Address, out var device))
                _outOfReach[bonded.Address] = device = new Device(new Guid([.. new byte[10], .. bonded.Address.Split(':').Select(b => Convert.ToByte(b, 16))]), bonded.Name);
            return device;
        }
    }

    public IReadOnlyList<IDevice> GetSystemConnectedOrPairedDevices(Guid[] services = null) =>
        Devices.Where(d => (d.Bonded || d.State == DeviceState.Connected)
                           && (services == null || d.Services.Any(s => services.Contains(s.Id))))
               .ToList();
}
