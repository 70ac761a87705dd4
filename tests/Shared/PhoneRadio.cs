using System.Text;
using DryIoc;
using RENBEVIA.Foundation.Locator.DryIoc;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE;
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;

/// <summary>
/// 058's Bluetooth layer over the phone's radio stand-in, started once per process as the app's
/// bootstrapper starts it: Bluetooth.Init on a container built with the app's rules, then the
/// locator-initialized listeners.
/// </summary>
internal static class PhoneRadio
{
    private static readonly Lazy<DryIocLocatorAdapter> Instance = new(() =>
    {
        var container = new Container(rules => rules.WithoutThrowOnRegisteringDisposableTransient()
            .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)
            .With(FactoryMethod.ConstructorWithResolvableArguments));
        var locator = new DryIocLocatorAdapter(container);
        RENBEVIA.Foundation.Bluetooth.Droid.Bluetooth.Init(locator, locator);
        foreach (var listener in locator.GetAllOnInitializedListener())
            listener(locator);
        return locator;
    });

    public static T Resolve<T>() where T : class => Instance.Value.Resolve<T>();

    public static BluetoothLE Radio => (BluetoothLE)CrossBluetoothLE.Current;
}

/// <summary>
/// A D13 hearing aid as the phone's radio stand-in sees it: its advertisement (the right side by
/// default, binaural id 300 or 0 for a monaural aid, serial AB12CD34E and a running digit) and the
/// GATT services the tests talk to.
/// </summary>
internal sealed class HearingAid
{
    private const string Letters = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ ";
    private static int _count;

    public HearingAid(Side side = Side.Right, int binauralId = 300)
    {
        var number = Interlocked.Increment(ref _count);
        Serial = $"AB12CD34E{number % 10}";
        // Ten letters of six bits each, the first in the highest bits, sent little-endian.
        var serial = BitConverter.GetBytes(Serial.Select((c, i) => (long)Letters.IndexOf(c) << (54 - 6 * i)).Sum());
        byte[] manufacturerData = [0x95, 0x02, 0x10, 20, 0, 0, 0, 0, 0, 0, 0, .. serial, 0, (byte)((int)side << 6 | 0x20), (byte)(binauralId >> 8), (byte)binauralId];
        // The phone knows a device by its address 00:11:22:33:44:nn in the last six bytes of its id.
        Radio = new RENBEVIA.Plugin.BLE.Device(new Guid([.. new byte[10], 0x00, 0x11, 0x22, 0x33, 0x44, (byte)number]), "HA",
            new AdvertisementRecord(AdvertisementRecordType.ManufacturerSpecificData, manufacturerData),
            new AdvertisementRecord(AdvertisementRecordType.CompleteLocalName, "HA"u8.ToArray()));
        var hi = Radio.AddService(Guid.Parse("c8f777d0-21b2-45b8-87f8-bd49a13eff49"));
        BasicControl = hi.AddCharacteristic(Guid.Parse("c8f747ac-21b2-45b8-87f8-bd49a13eff49"), CharacteristicPropertyType.Write);
        // What the phone reads on a reconnect: side, own and partner id (none when monaural), name, serial and maker.
        hi.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000010001"), CharacteristicPropertyType.Read, [(byte)side]);
        hi.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000010002"), CharacteristicPropertyType.Read, Encoding.UTF8.GetBytes($"HI{number:0000}"));
        hi.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000010003"), CharacteristicPropertyType.Read, binauralId == 0 ? [] : Encoding.UTF8.GetBytes($"PA{binauralId:0000}"));
        Radio.AddService(Guid.Parse("00001800-0000-1000-8000-00805f9b34fb"))
            .AddCharacteristic(Guid.Parse("00002a00-0000-1000-8000-00805f9b34fb"), CharacteristicPropertyType.Read, "HA"u8.ToArray());
        var information = Radio.AddService(Guid.Parse("0000180a-0000-1000-8000-00805f9b34fb"));
        information.AddCharacteristic(Guid.Parse("00002a25-0000-1000-8000-00805f9b34fb"), CharacteristicPropertyType.Read, Encoding.UTF8.GetBytes(Serial));
        information.AddCharacteristic(Guid.Parse("00002a29-0000-1000-8000-00805f9b34fb"), CharacteristicPropertyType.Read, "Maker"u8.ToArray());
        Radio.AddService(Guid.Parse("0a23ae62-c4c2-43d1-87b1-e8c83839a063"));
        var fapi = Radio.AddService(Guid.Parse("d1d4dc2a-215f-44d2-b44c-0f4de3c91af2"));
        FapiRequest = fapi.AddCharacteristic(Guid.Parse("c8f723da-21b2-45b8-87f8-bd49a13eff49"), CharacteristicPropertyType.Write);
        FapiResponse = fapi.AddCharacteristic(Guid.Parse("c8f7690c-21b2-45b8-87f8-bd49a13eff49"), CharacteristicPropertyType.Notify);
        var programming = Radio.AddService(Guid.Parse("00000000-0000-4000-8000-000000020000"));
        ControlRequest = programming.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000020001"), CharacteristicPropertyType.Write);
        ControlResponse = programming.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000020002"), CharacteristicPropertyType.Notify);
        DataRequest = programming.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000020003"), CharacteristicPropertyType.Write);
        DataResponse = programming.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000020004"), CharacteristicPropertyType.Notify);
    }

    public string Serial { get; }
    public RENBEVIA.Plugin.BLE.Device Radio { get; }
    public Characteristic BasicControl { get; }
    public Characteristic FapiRequest { get; }
    public Characteristic FapiResponse { get; }
    public Characteristic ControlRequest { get; }
    public Characteristic ControlResponse { get; }
    public Characteristic DataRequest { get; }
    public Characteristic DataResponse { get; }
}
