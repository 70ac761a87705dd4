// The BLE plugin's advertising types (this project's fork of Plugin.BLE): one record of an advertisement,
// connect options and the plugin's trace hook.
namespace RENBEVIA.Plugin.BLE.Abstractions;

/// <summary>Advertising data types as assigned by the Bluetooth SIG.</summary>
public enum AdvertisementRecordType
{
    Flags = 0x01,
    UuidsIncomple16Bit = 0x02,
    UuidsComplete16Bit = 0x03,
    UuidsIncomplete32Bit = 0x04,
    UuidCom32Bit = 0x05,
    UuidsIncomplete128Bit = 0x06,
    UuidsComplete128Bit = 0x07,
    ShortLocalName = 0x08,
    CompleteLocalName = 0x09,
    TxPowerLevel = 0x0A,
    ServiceData = 0x16,
    ManufacturerSpecificData = 0xFF,
    /// <summary>The name under which the platform reports an advertised device name.</summary>
    VdiAdvertisedDeviceName = 0x1000
}

public class AdvertisementRecord
{
    public AdvertisementRecord(AdvertisementRecordType type, byte[] data)
    {
        Type = type;
        Data = data;
    }

    public AdvertisementRecordType Type { get; }

    public byte[] Data { get; }

    public override string ToString() => $"Adv rec [Type {Type}; Data {BitConverter.ToString(Data ?? [])}]";
}

public readonly struct ConnectParameters
{
    public ConnectParameters(bool autoConnect = false, bool forceBleTransport = false)
    {
        AutoConnect = autoConnect;
        ForceBleTransport = forceBleTransport;
    }

    public bool AutoConnect { get; }

    public bool ForceBleTransport { get; }
}

/// <summary>The plugin's log hook: set by the app, called with a format message and its arguments.</summary>
public static class Trace
{
    public static Action<string, object[]> TraceImplementation { get; set; }

    public static void Message(string format, params object[] args) => TraceImplementation?.Invoke(format, args);
}
