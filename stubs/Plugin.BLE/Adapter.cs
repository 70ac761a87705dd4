// Stand-in for the BLE plugin's adapter (the phone's Bluetooth LE hardware): scans see the added devices'
// advertisements, connects and disconnects change the device's state, and a lost link is raised on request.
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using RENBEVIA.Plugin.BLE.Abstractions.EventArgs;
using RENBEVIA.Plugin.BLE.Abstractions.Exceptions;

namespace RENBEVIA.Plugin.BLE;

public class Adapter : IAdapter
{
    private readonly List<Device> _devices = new();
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
        _scan?.Cancel();
        return Task.CompletedTask;
    }

    public Task ConnectToDeviceAsync(IDevice device, ConnectParameters connectParameters = default, CancellationToken cancellationToken = default)
    {
        var own = (Device)device;
        cancellationToken.ThrowIfCancellationRequested();
        if (!Devices.Contains(own))
            throw new DeviceConnectionException(new DeviceErrorEventArgs { Device = device, ErrorCode = 133, ErrorMessage = "Device is out of reach." });
        own.State = DeviceState.Connected;
        DeviceConnected?.Invoke(this, new DeviceEventArgs { Device = device });
        return Task.CompletedTask;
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

    public IReadOnlyList<IDevice> GetPairedDevices() => Devices.Where(d => d.Bonded).ToList();

    public IReadOnlyList<IDevice> GetSystemConnectedOrPairedDevices(Guid[] services = null) =>
        Devices.Where(d => (d.Bonded || d.State == DeviceState.Connected)
                           && (services == null || d.Services.Any(s => services.Contains(s.Id))))
               .ToList();
}
