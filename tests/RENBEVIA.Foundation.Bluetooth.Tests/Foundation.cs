using DryIoc;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Locator.DryIoc;
using RENBEVIA.Plugin.BLE;
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;

// The phone's radio (CrossBluetoothLE.Current) is process-wide, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENBEVIA.Foundation.Bluetooth.Tests;

/// <summary>
/// Bluetooth.Init as the app's bootstrapper runs it, once per process, on a container built with the
/// app's rules; then the locator-initialized listeners run.
/// </summary>
internal static class Foundation
{
    private static readonly Lazy<DryIocLocatorAdapter> Instance = new(() =>
    {
        var container = new Container(rules => rules.WithoutThrowOnRegisteringDisposableTransient()
            .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)
            .With(FactoryMethod.ConstructorWithResolvableArguments));
        var locator = new DryIocLocatorAdapter(container);
        Droid.Bluetooth.Init(locator, locator);
        foreach (var listener in locator.GetAllOnInitializedListener())
            listener(locator);
        return locator;
    });

    public static T Resolve<T>() where T : class => Instance.Value.Resolve<T>();

    public static BluetoothLE Radio => (BluetoothLE)CrossBluetoothLE.Current;
}

/// <summary>
/// A right-side D13 hearing aid as the radio sees it: its advertisement (binaural id 300, serial
/// AB12CD34E and a running digit) and the GATT services the tests talk to.
/// </summary>
internal sealed class HearingAid
{
    private const string Letters = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ ";
    private static int _count;

    public HearingAid()
    {
        var number = Interlocked.Increment(ref _count);
        var address = $"00:11:22:33:44:{number:X2}";
        Serial = $"AB12CD34E{number % 10}";
        // Ten letters of six bits each, the first in the highest bits, sent little-endian.
        var serial = BitConverter.GetBytes(Serial.Select((c, i) => (long)Letters.IndexOf(c) << (54 - 6 * i)).Sum());
        byte[] manufacturerData = [0x95, 0x02, 0x10, 20, 0, 0, 0, 0, 0, 0, 0, .. serial, 0, 0x60, 0x01, 0x2C];
        Radio = new Plugin.BLE.Device(address.ToGuid(), "HA",
            new AdvertisementRecord(AdvertisementRecordType.ManufacturerSpecificData, manufacturerData),
            new AdvertisementRecord(AdvertisementRecordType.CompleteLocalName, "HA"u8.ToArray()));
        var hi = Radio.AddService(Guid.Parse("c8f777d0-21b2-45b8-87f8-bd49a13eff49"));
        BasicControl = hi.AddCharacteristic(Guid.Parse("c8f747ac-21b2-45b8-87f8-bd49a13eff49"), CharacteristicPropertyType.Write);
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
    public Plugin.BLE.Device Radio { get; }
    public Characteristic BasicControl { get; }
    public Characteristic FapiRequest { get; }
    public Characteristic FapiResponse { get; }
    public Characteristic ControlRequest { get; }
    public Characteristic ControlResponse { get; }
    public Characteristic DataRequest { get; }
    public Characteristic DataResponse { get; }
}
